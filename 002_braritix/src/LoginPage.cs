/*
 * Signs a user in, either with an account and password typed on the page or through QQ or Sina
 * OAuth, and hands the server's answer to finish. Each path hides the keyboard, shows the shared
 * progress dialog and fires a GET whose callback is finish. On code "0", finish logs into the Bmob
 * user manager and fills the static user state in PersonPage and MainActivity. It then saves the
 * login info, refreshes the side menu's avatar and name, and closes the page.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using PEngine.Network;
using Newtonsoft.Json;
using CN.Bmob;
using CN.Bmob.IM;
using CN.Bmob.V3;
using CN.Bmob.V3.Listener;
using Android.Util;
using Android.Widget;
using Com.Umeng.Socialize.Controller;
using static Com.Umeng.Socialize.Controller.Listener.SocializeListeners;
using Android.Views.InputMethods;
using Android.Text;
using Android.Support.V7.App;
using Koush;
using Com.Umeng.Analytics;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Sso;

namespace braritix
{
	[Activity( Label = "LoginPage",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
	public class LoginPage : Activity ,IUMAuthListener
	{
		/// <summary>
		/// Static, so every login path and finish share one dialog; each path dismisses any earlier
		/// dialog before showing a new one.
		/// </summary>
		public static ProgressDialog dialog = null;

		public string loginType ="";
		public string token="";
		public string screenName="";
		public string photo="";
		/// <summary>
		/// Login type saved by finish: set to "1" by the account button, but QQLogin and SinaLogin
		/// put their type only in the URL.
		/// </summary>
		public string type="";

		/// <summary>
		/// Read by finish for the Bmob login and the saved login info; the QQ and Sina paths set
		/// fixed values instead of typed text.
		/// </summary>
		public string username,password;
		public static LoginPage c;

		/// <summary>
		/// Analytics page start and resume here are paired with the end and pause calls in OnPause.
		/// </summary>
		protected override void OnResume ()
		{
			base.OnResume ();
			MobclickAgent.OnPageStart ("LoginPage");			
			MobclickAgent.OnResume (this);
		
		}
		protected override void OnPause ()
		{
			base.OnPause ();
			MobclickAgent.OnPageEnd ("LoginPage"); 
			MobclickAgent.OnPause (this);
		}

		/// <summary>
		/// Callers must set token, screenName and photo before calling, because they go straight
		/// into the third-party login query.
		/// </summary>
		public void QQLogin(){
			if (dialog != null) {
				dialog.Dismiss ();
				dialog = null;
			}
			dialog = ProgressDialog.Show (this, null, "登录中...");
			var userAccount = FindViewById<TextView> (Resource.Id.userAccount);
			var userPassword = FindViewById<TextView> (Resource.Id.userPassword);
			InputMethodManager imm = (InputMethodManager)GetSystemService (Android.Content.Context.InputMethodService);
			imm.HideSoftInputFromWindow (userAccount.WindowToken, 0);
			imm.HideSoftInputFromWindow (userPassword.WindowToken, 0);
			username="qq";
			password="3";
			MobclickAgent.OnEvent (this, "点击登陆");
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/thirdLogin.ashx?token=" + token+"&screenname="+screenName+"&photo="+photo+"&type=3", finish);
		}
		public void SinaLogin(){
			if (dialog != null) {
				dialog.Dismiss ();
				dialog = null;
			}
			dialog = ProgressDialog.Show (this, null, "登录中...");
			var userAccount = FindViewById<TextView> (Resource.Id.userAccount);
			var userPassword = FindViewById<TextView> (Resource.Id.userPassword);
			InputMethodManager imm = (InputMethodManager)GetSystemService (Android.Content.Context.InputMethodService);
			imm.HideSoftInputFromWindow (userAccount.WindowToken, 0);
			imm.HideSoftInputFromWindow (userPassword.WindowToken, 0);
			username="sina";
			password="2";
			MobclickAgent.OnEvent (this, "点击登陆");
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/thirdLogin.ashx?token=" + token+"&screenname="+screenName+"&photo="+photo+"&type=2", finish);

		}

		/// <summary>
		/// OAuth results come back through this activity, so they are passed to the SSO handler
		/// registered for the request code, if there is one.
		/// </summary>
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			UMSsoHandler ssoHandler = mController.Config.GetSsoHandler (requestCode);
			if (ssoHandler != null) {
				ssoHandler.AuthorizeCallBack (requestCode, (int)resultCode, data);
			}
		}


		#region IUMAuthListener
		public void OnCancel (SHARE_MEDIA p0)
		{
			Toast.MakeText (this, "授权取消", ToastLength.Short).Show ();
			Log.Debug ("授权", "授权取消");
		}

		/// <summary>
		/// ssoType, set by the button that started OAuth, picks the branch; Sina also needs a
		/// non-empty "uid" in the bundle.
		/// </summary>
		public void OnComplete (Android.OS.Bundle p0, SHARE_MEDIA p1)
		{
			Log.Debug ("授权", "授权完成");
			if (ssoType.Equals ("qq")) {
				Toast.MakeText (this, "授权完成", ToastLength.Short).Show ();
				mController.GetPlatformInfo (this, SHARE_MEDIA.Qq, ql);
			}else{
				if (p0 != null && !TextUtils.IsEmpty (p0.GetString ("uid"))) {
					mController.GetPlatformInfo (this, SHARE_MEDIA.Sina, sinal);
					Toast.MakeText (this, "授权完成", ToastLength.Short).Show ();
				} else {
					Toast.MakeText (this, "授权失败", ToastLength.Short).Show ();

				}
			}


		}

		public void OnError (Com.Umeng.Socialize.Exception.SocializeException p0, SHARE_MEDIA p1)
		{
			Toast.MakeText (this, "授权错误", ToastLength.Short).Show ();
			Log.Debug ("授权", "授权错误");
		}

		public void OnStart (SHARE_MEDIA p0)
		{
			Toast.MakeText (this, "授权开始", ToastLength.Short).Show ();
			Log.Debug ("授权", "授权开始");
		}
		#endregion


        /// <summary>
        /// Social service that runs OAuth and fetches platform info; its config supplies SSO
        /// handlers to OnActivityResult.
        /// </summary>
        private IUMSocialService mController = UMServiceFactory.GetUMSocialService("com.umeng.login");
		private QqIUMDataListener ql = new QqIUMDataListener();
		private SinaIUMDataListener sinal = new SinaIUMDataListener();
		public string ssoType="";
		protected override void OnCreate(Android.OS.Bundle bundle)
		{

			base.OnCreate(bundle);
			// Static reference to the live page, kept so other classes can reach it.
			c = this;



			// The QQ SSO handler is added to the SDK before any QQ OAuth can start.
			UMQQSsoHandler qqSsoHandler = new UMQQSsoHandler (this, "YOUR_QQ_APP_ID", "YOUR_QQ_APP_KEY");
			qqSsoHandler.AddToSocialSDK ();


			SetContentView(Resource.Layout.LoginPage);


			var login = FindViewById<Button>(Resource.Id.login);
		

			var userAccount = FindViewById<TextView> (Resource.Id.userAccount);
			var userPassword = FindViewById<TextView> (Resource.Id.userPassword);
		
			// Account login: type "1", typed values kept in username and password, both escaped
			// for the query string.
			login.Click += delegate {
				if (dialog != null) {
					dialog.Dismiss ();
					dialog = null;
				}
				type="1";
				dialog = ProgressDialog.Show (this, null, "登录中...");
				InputMethodManager imm = (InputMethodManager)GetSystemService (Android.Content.Context.InputMethodService);
				imm.HideSoftInputFromWindow (userAccount.WindowToken, 0);
				imm.HideSoftInputFromWindow (userPassword.WindowToken, 0);
				MobclickAgent.OnEvent (this, "点击登陆");
				username=userAccount.Text;
				password=userPassword.Text;
				HttpRequest.AsyncGet ("http://api.solmerex.com.cn/Login.ashx?account="+Uri.EscapeDataString(userAccount.Text ?? "")+"&password="+Uri.EscapeDataString(userPassword.Text ?? ""), finish);
			};

			var show_forgetpwd = FindViewById<TextView> (Resource.Id.show_forgetpwd);
			var show_register = FindViewById<TextView> (Resource.Id.show_register);
			var qqLogin = FindViewById<Button> (Resource.Id.QQLogin);
			var sinLogin = FindViewById<Button> (Resource.Id.SinaLogin);

			// Both links open pages for a result with request code 0, which also reaches
			// OnActivityResult.
			show_forgetpwd.Click += delegate {

				var intent = new Android.Content.Intent(this, typeof(ForgetPage));
				StartActivityForResult(intent,0);
			};
			show_register.Click += delegate {
				var intent = new Android.Content.Intent(this, typeof(RegisterPage));
				StartActivityForResult(intent,0);
			};
			// The listener's loginPage flag and ssoType are set first so the later callbacks know
			// which flow they serve.
			qqLogin.Click += delegate {
				QqIUMDataListener.loginPage = "login";
				ssoType="qq";
				mController.DoOauthVerify(this, SHARE_MEDIA.Qq, this);
			};

			sinLogin.Click += delegate {
				SinaIUMDataListener.loginPage = "login";
				ssoType="sina";
				mController.DoOauthVerify(this, SHARE_MEDIA.Sina, this);
			};
		}

		void kw(){
			Toast.MakeText(this,"帐号或密码错误，请重新输入",ToastLength.Short).Show();
		}
		/// <summary>
		/// Shared callback for all three login requests; ret must hold JSON that maps to LoginData.
		/// </summary>
		public void finish(HttpResponse ret){
			{
				dialog.Dismiss ();
				var listData = JsonConvert.DeserializeObject<LoginData> (ret.ToString ());
			
				// Any code other than "0" shows the wrong account or password message.
				if (listData.code.Equals ("0")) {
				
					BmobUserManager userManger = BmobUserManager.GetInstance (this);
					userManger.Login(listData.data.UserID, password,new XSaveListener());
					// UI and shared static state are changed on the UI thread.
					RunOnUiThread (() => {
						// A null or "0" hasChannel means not a channel admin; any other value
						// means admin.
						if(listData.data.hasChannel==null || listData.data.hasChannel.Equals("0"))
						{
							PersonPage.isChannelAdmin=false;
						}else if(!listData.data.hasChannel.Equals("0"))
						{
							PersonPage.isChannelAdmin=true;
						}
						PersonPage.userdata = new UserData ();
						PersonPage.userdata.UserID = listData.data.UserID;
						PersonPage.userdata.Account = listData.data.Account;
						PersonPage.userdata.ScreenName = listData.data.ScreenName;
						MainActivity.screenName = listData.data.ScreenName;
						MainActivity.userId = listData.data.UserID;
						MainActivity.isLogin = true;
						PersonPage.userdata.Photo = listData.data.Photo;
						PersonPage.userdata.Gender = listData.data.Gender;
						PersonPage.userdata.Money = listData.data.Money;
						PersonPage.userdata.objectId = listData.data.objectId;
						PersonPage.userdata.hasChannel = listData.data.hasChannel;

						LoginInfo.saveLoginInfo (this, username, password, screenName, photo, token, type);
						ret.Data.Dispose ();
						ret.Data.Close ();
						// Copies cookies for the API host after a successful login.
						PEngine.Network.HttpRequest.synCookies (this, "http://api.solmerex.com.cn");
			
					
						// Updates the avatar and name in MainActivity's side menu, then closes
						// this page.
						ImageCircleView2 image = (ImageCircleView2)MainActivity.sm.FindViewById (Resource.Id.main_menu_person_img);
						TextView userName = MainActivity.sm.FindViewById<TextView> (Resource.Id.main_menu_person_txt_name);
						string s = "http://api.solmerex.com.cn/GetImage.ashx?url=" + listData.data.Photo + "&width=200";
						UrlImageViewHelper.SetUrlDrawable (image, s, Resource.Drawable.avator_default);
						userName.Text = listData.data.ScreenName;
						MainActivity.sm.Invalidate ();
						Finish ();
					});
				} else {
					RunOnUiThread (()=>{
						Toast.MakeText(this,"帐号或密码错误，请重新输入",ToastLength.Short).Show();
					});
				}
				ret.Data.Dispose ();
				ret.Data.Close ();
			}
		}
	}
}
