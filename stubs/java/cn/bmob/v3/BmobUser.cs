// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobUser: a bean that keeps its username
namespace cn.bmob.v3
{
	public class BmobUser : BmobObject
	{
		string username;

		public string getUsername () => username;

		public void setUsername (string username)
		{
			this.username = username;
		}
	}
}
