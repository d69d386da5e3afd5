// Stand-in of the social SDK's Java class com.umeng.socialize.weixin.controller.UMWXHandler: the WeChat platform, or the WeChat friends' circle after setToCircle(true)
namespace com.umeng.socialize.weixin.controller
{
	public class UMWXHandler : com.umeng.socialize.sso.UMSsoHandler
	{
		public const int RequestCode = 10104;

		public Android.Content.Context Context { get; }
		public string AppId { get; }
		public string AppSecret { get; }
		public bool ToCircle { get; private set; }

		public UMWXHandler (Android.Content.Context context, string appId, string appSecret)
		{
			Context = context;
			AppId = appId;
			AppSecret = appSecret;
		}

		public override string Platform => ToCircle ? "WEIXIN_CIRCLE" : "WEIXIN";

		public void setToCircle (bool toCircle)
		{
			ToCircle = toCircle;
		}

		public override int getRequstCode () => RequestCode;
	}
}
