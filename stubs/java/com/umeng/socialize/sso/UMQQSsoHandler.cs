// Stand-in of the social SDK's Java class com.umeng.socialize.sso.UMQQSsoHandler: the QQ platform; keeps the title to share
namespace com.umeng.socialize.sso
{
	public class UMQQSsoHandler : UMTencentSsoHandler
	{
		/// <summary>The request code of QQ's sign-in screen (never started by the stand-in).</summary>
		public const int RequestCode = 10101;

		public UMQQSsoHandler (Android.App.Activity activity, string appId, string appKey) : base (activity, appId, appKey) { }

		public override string Platform => "QQ";

		public string Title { get; private set; }

		public void setTitle (string title)
		{
			Title = title;
		}

		public override int getRequstCode () => RequestCode;
	}
}
