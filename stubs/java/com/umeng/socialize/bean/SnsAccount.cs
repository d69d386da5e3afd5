// Stand-in of the social SDK's Java class com.umeng.socialize.bean.SnsAccount: a signed-in platform account (a bean of its platform, uid and name)
namespace com.umeng.socialize.bean
{
	public class SnsAccount
	{
		public string Platform { get; }
		public string Uid { get; }
		public string UserName { get; }

		public SnsAccount (string platform, string uid, string userName)
		{
			Platform = platform;
			Uid = uid;
			UserName = userName;
		}
	}
}
