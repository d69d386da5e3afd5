// Example of the social sign-in/share SDK binding (005_Com): its user centre, social graph, alert dialog, LbsAgent and
// StatCommonHelper called once each through the binding and the JNI bridge (their Java side is a plain stand-in of the
// sign-in service: the stand-in user completes), and what each answers printed.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Tencent.Stat.Common;
using Com.Tencent.Tauth;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Controller;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Net.Utils;
using Com.Umeng.Socialize.View;
using Com.Umeng.Socialize.View.Controller;

/// <summary>
/// Calls each listener-based part of the binding once, in a fixed order, and prints what it
/// answers. Every callback goes to an Answer built with a purpose label, so each printed line says
/// which call it answers. The login dialog's callbacks go to Login instead. The user-centre service
/// object also serves the social-graph calls through a cast, and the UserCenterController gets its
/// status observer before it logs in.
/// </summary>
static class Program
{
	/// <summary>
	/// Answer derives from Java.Lang.Object so its instances can be handed to the Java side as
	/// listener objects, one class covering every listener interface used below.
	/// </summary>
	class Answer : Java.Lang.Object, SocializeListeners.ISocializeClientListener, SocializeListeners.IFetchUserListener,
		SocializeListeners.IFetchFriendsListener, SocializeListeners.IMulStatusListener, UserCenterController.IASYNCListener,
		UserCenterController.IOBListener, LbsAgent.IOnGetLocationListener
	{
		readonly string purpose;
		public Answer (string purpose) { this.purpose = purpose; }
		void Say (string result) => Console.WriteLine (purpose + ": " + result);
		/// <summary>
		/// Start callbacks print nothing; only the completion, end, status and location callbacks
		/// print a line.
		/// </summary>
		public void OnStart () { }
		public void OnComplete (int status, SocializeEntity entity) => Say ("status " + status);
		/// <summary>
		/// A null user is reported as "no user" rather than failing.
		/// </summary>
		public void OnComplete (int status, SocializeUser user) => Say ("status " + status + (user != null ? ", a user" : ", no user"));
		public void OnComplete (int status, IList<UMFriend> friends) => Say ("status " + status + ", " + friends.Count + " friends");
		/// <summary>
		/// The per-platform MultiStatus is not printed, only the overall status code.
		/// </summary>
		public void OnComplete (MultiStatus each, int status, SocializeEntity entity) => Say ("status " + status);
		/// <summary>
		/// Name() gives the Java enum constant's name, not its ordinal.
		/// </summary>
		public void OnEnd (UResponse.STATUS status) => Say (status.Name ());
		public void OnStatusChange (UserCenterController.USTATUS status) => Say (status.Name ());
		/// <summary>
		/// Signs are printed as they come, so a latitude of -33.9 prints as "-33.9 N".
		/// </summary>
		public void OnLocationUpdate (Android.Locations.Location fix) => Say (fix.Latitude + " N " + fix.Longitude + " E");
	}

	/// <summary>
	/// LoginListener is a class with overridable callbacks, so Login overrides them instead of
	/// implementing an interface; the member names are used as they stand.
	/// </summary>
	class Login : SocializeListeners.LoginListener
	{
		public override void LoginSuccessed (SHARE_MEDIA platform, bool signedIn) => Console.WriteLine ("LoginAgent dialog: " + platform.Name () + " signed in " + signedIn);
		public override void LoginFailed (int status) => Console.WriteLine ("LoginAgent dialog: failed " + status);
		public override void Dissmiss () => Console.WriteLine ("LoginAgent dialog: dismissed");
	}

	static void Main ()
	{
		// UTF-8 output keeps the non-ASCII dialog texts below intact on the console.
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		var context = new Android.App.Application ();

		IUserCenterService userCentre = UMServiceFactory.GetUMSocialService ("com.umeng.login");
		userCentre.Login (context, SHARE_MEDIA.Sina, new Answer ("user centre login on Sina"));
		// The cast throws InvalidCastException if the service object does not also implement
		// IUMSocialService.
		var social = (IUMSocialService) userCentre;
		social.GetUserInfo (context, new Answer ("social graph: user info"));
		// The account id to follow comes after the listener, as the trailing argument.
		social.Follow (context, SHARE_MEDIA.Sina, new Answer ("social graph: follow qq-user-1"), "qq-user-1");
		social.GetFriends (context, new Answer ("social graph: friends"), SHARE_MEDIA.Sina);
		userCentre.Loginout (context, new Answer ("user centre logout"));

		var agent = new LoginAgent (context, "com.umeng.login", new Login ());
		// The dialog is dismissed right after being shown, so Login's dismiss callback is the one
		// expected to print.
		agent.ShowLoginDialog ();
		agent.DismissLoginDialog ();

		var controller = new UserCenterController (context, "com.umeng.share");
		// Registering the observer before Login lets any status change that Login reports reach
		// it.
		controller.RegisterOB (new Answer ("UserCenterController status"));
		controller.Login (new Answer ("UserCenterController login"));
		// LoginAccount is only tested for null, so the line prints true or false, never the
		// account.
		Console.WriteLine ("UserCenterController: " + controller.SnsPlatforms.Count + " platforms, an account signed in " + (controller.LoginAccount != null));
		var centre = new UCenterView (context, controller, 0);
		centre.Work ();
		Console.WriteLine ("UCenterView worked: curtain " + centre.MCurtain.Visibility);

		var dialog = new SocializeAlertDialog.Builder (context).SetTitle ("分享到")
			.AddContentItem (new Android.Widget.TextView (context) { Text = "新浪微博" }, new Android.Views.ViewGroup.LayoutParams (-1, -2)).Create ();
		var alert = new SocializeAlertDialog (context, new Android.Widget.TextView (context) { Text = "确定解除绑定？" });
		// The event is the dialog's switch listener (SetmSwitchListener), which its Java side keeps for its show and dismiss.
		alert.Show += (s, e) => Console.WriteLine ("SocializeAlertDialog shown");
		// GetType().Name shows the runtime class that Create returned, which may be a subclass of
		// SocializeAlertDialog.
		Console.WriteLine ("SocializeAlertDialog.Builder made a " + dialog.GetType ().Name + "; the dialog keeps its switch listener: " + (alert.GetmSwitchListener () != null));

		var lbs = new LbsAgent ();
		Console.WriteLine ("LbsAgent registration code valid: " + lbs.VerifyRegCode ());
		lbs.RequestLocationUpdate (context, new Answer ("LbsAgent location"));
		lbs.RemoveUpdate ();

		// The operands are evaluated left to right, so NextSessionID is read after Md5sum and
		// GetDateFormat have run.
		Console.WriteLine ("StatCommonHelper: md5 of braritix " + StatCommonHelper.Md5sum ("braritix") + ", day " + StatCommonHelper.GetDateFormat (1718000000000)
			+ ", session " + StatCommonHelper.NextSessionID + ", network " + StatCommonHelper.IsNetworkAvailable (context));
	}
}
