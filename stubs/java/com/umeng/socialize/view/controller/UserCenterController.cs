// Stand-in of the social SDK's Java class com.umeng.socialize.view.controller.UserCenterController: the user centre's platforms (QQ, Sina) and its login, which signs the stand-in user in on Sina through the descriptor's service; observers hear its status (SYNC while it works, then STABLE)
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using com.umeng.socialize.bean;

namespace com.umeng.socialize.view.controller
{
	public class UserCenterController
	{
		readonly Android.Content.Context context;
		readonly string descriptor;
		readonly List<object> observers = new List<object> ();

		public UserCenterController (Android.Content.Context context, string descriptor)
		{
			this.context = context;
			this.descriptor = descriptor;
		}

		public SnsAccount getLoginAccount () => socialize.controller.UMServiceFactory.getUMSocialService (descriptor).SignedIn;

		public List<object> getSnsPlatforms () => new List<object> { new SnsPlatform ("qq"), new SnsPlatform ("sina") };

		public void registerOB (object listener)
		{
			lock (observers)
				observers.Add (listener);
		}

		public void changeStatus (USTATUS status)
		{
			object [] to;
			lock (observers)
				to = observers.ToArray ();
			foreach (var o in to)
				JNIBridge.Invoke (o, "onStatusChange", "(Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;)V", status);
		}

		/// <summary>listener.onStart, the status SYNC, the sign-in, listener.onEnd (SUCCESS), the status STABLE; a null listener hears nothing.</summary>
		public void login (object listener)
		{
			if (listener != null)
				JNIBridge.Invoke (listener, "onStart", "()V");
			changeStatus (USTATUS.SYNC);
			var service = socialize.controller.UMServiceFactory.getUMSocialService (descriptor);
			service.login (context, SHARE_MEDIA.SINA, null);
			if (listener != null)
				JNIBridge.Invoke (listener, "onEnd", "(Lcom/umeng/socialize/net/utils/UResponse$STATUS;)V", service.SignedIn != null ? net.utils.UResponse.STATUS.SUCCESS : net.utils.UResponse.STATUS.FAIL);
			changeStatus (USTATUS.STABLE);
		}

		public sealed class USTATUS
		{
			public static readonly USTATUS STABLE = new USTATUS ("STABLE", 0);
			public static readonly USTATUS SYNC = new USTATUS ("SYNC", 1);

			readonly string constant;
			readonly int index;

			USTATUS (string constant, int index)
			{
				this.constant = constant;
				this.index = index;
			}

			public string name () => constant;
			public int ordinal () => index;
			public override string ToString () => constant;
		}
	}
}
