// Stand-in of the social SDK's Java class com.umeng.socialize.bean.SocializeUser: the signed-in user (a bean of its account)
namespace com.umeng.socialize.bean
{
	public class SocializeUser
	{
		public SnsAccount LoginAccount { get; }

		public SocializeUser (SnsAccount loginAccount)
		{
			LoginAccount = loginAccount;
		}
	}
}
