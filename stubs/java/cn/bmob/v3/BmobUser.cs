// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobUser: a bean that keeps its username and the session token of a login
namespace cn.bmob.v3
{
	public class BmobUser : BmobObject
	{
		string username, sessionToken;

		public string getUsername () => username;

		public void setUsername (string username)
		{
			this.username = username;
		}

		public string getSessionToken () => sessionToken;

		public void setSessionToken (string sessionToken)
		{
			this.sessionToken = sessionToken;
		}
	}
}
