// Stand-in of the social SDK's Java class com.umeng.socialize.view.LoginAgent: its login dialog is answered at once by the stand-in user, who picks Sina and signs in through the descriptor's service
using Android.Runtime;
using com.umeng.socialize.bean;

namespace com.umeng.socialize.view
{
	public class LoginAgent
	{
		readonly Android.Content.Context context;
		readonly string descriptor;
		readonly object listener;

		public LoginAgent (Android.Content.Context context, string descriptor, object listener)
		{
			this.context = context;
			this.descriptor = descriptor;
			this.listener = listener;
		}

		/// <summary>Signs the stand-in user in on Sina: listener.loginSuccessed (SINA, true).</summary>
		public void showLoginDialog ()
		{
			var service = socialize.controller.UMServiceFactory.getUMSocialService (descriptor);
			service.login (context, SHARE_MEDIA.SINA, null);
			JNIBridge.Invoke (listener, "loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V", SHARE_MEDIA.SINA, service.SignedIn != null);
		}

		/// <summary>Closes the dialog: listener.dissmiss ().</summary>
		public void dismissLoginDialog () => JNIBridge.Invoke (listener, "dissmiss", "()V");
	}
}
