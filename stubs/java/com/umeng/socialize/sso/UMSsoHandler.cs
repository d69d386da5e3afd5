// Stand-in of the social SDK's Java class com.umeng.socialize.sso.UMSsoHandler: base of the platform handlers; keeps the link to share and adds itself to the SDK's config
namespace com.umeng.socialize.sso
{
	public abstract class UMSsoHandler
	{
		string targetUrl;

		/// <summary>The platform this handler is for, e.g. "QQ"; handlers of one platform replace each other.</summary>
		public virtual string Platform => GetType ().Name;

		public string TargetUrl => targetUrl;

		public void addToSocialSDK ()
		{
			com.umeng.socialize.bean.SocializeConfig.Global.Add (this);
		}

		public void setTargetUrl (string url)
		{
			targetUrl = url;
		}

		/// <summary>The request code of the platform's own sign-in screen, which the stand-in never starts.</summary>
		public abstract int getRequstCode ();

		/// <summary>The result of the platform's sign-in screen; the stand-in's sign-in answers at once, so there is none to take.</summary>
		public virtual void authorizeCallBack (int requestCode, int resultCode, Android.Content.Intent data)
		{
		}
	}
}
