// Stand-in of the social SDK's Java class com.umeng.socialize.sso.UMTencentSsoHandler: base of the QQ and QZone handlers; keeps the activity, app id and app key it was made with
namespace com.umeng.socialize.sso
{
	public abstract class UMTencentSsoHandler : UMSsoHandler
	{
		public Android.App.Activity Activity { get; }
		public string AppId { get; }
		public string AppKey { get; }

		protected UMTencentSsoHandler (Android.App.Activity activity, string appId, string appKey)
		{
			Activity = activity;
			AppId = appId;
			AppKey = appKey;
		}
	}
}
