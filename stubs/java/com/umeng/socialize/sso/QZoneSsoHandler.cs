// Stand-in of the social SDK's Java class com.umeng.socialize.sso.QZoneSsoHandler: the QZone platform
namespace com.umeng.socialize.sso
{
	public class QZoneSsoHandler : UMTencentSsoHandler
	{
		/// <summary>The request code of QZone's sign-in screen (never started by the stand-in).</summary>
		public const int RequestCode = 10102;

		public QZoneSsoHandler (Android.App.Activity activity, string appId, string appKey) : base (activity, appId, appKey) { }

		public override string Platform => "QZONE";

		public override int getRequstCode () => RequestCode;
	}
}
