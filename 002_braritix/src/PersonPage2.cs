/*
 * Shows either a logged-in profile screen with one tab or a login form, and handles sign-in by
 * account and password or by QQ or Sina through the Umeng social SDK. OnCreate inflates both
 * layouts once, wires the form's buttons and reads saved credentials from LoginInfo; if any are
 * found, it re-sends a login request, and reLoad swaps between the two views. Every login request
 * is an HTTP GET whose response goes to finish. finish parses LoginData, logs into Bmob, saves the
 * credentials and fills the static userdata shared with PersonPage and MainActivity. For QQ and
 * Sina, a button starts OAuth, and OnComplete asks the platform for user info through the matching
 * listener.
 */
namespace braritix
{
    using System;

    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using Android.Views;
    using Android.Util;
    using Android.App;
    using Newtonsoft.Json;
    using PEngine.Network;

    using Com.Umeng.Analytics;
    using Com.Umeng.Socialize.Bean;
    using Android.Text;
    using Com.Umeng.Socialize.Sso;
    using Android.Views.InputMethods;
    using Android.Graphics.Drawables;
    using CN.Bmob.V3.Listener;
    using CN.Bmob.IM;

    [Activity]
    public class PersonPage2 : Activity, Android.Widget.TabHost.IOnTabChangeListener, Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener
    {
		/// <summary>
		/// Static handle to the most recently created instance, assigned in OnCreate.
		/// </summary>
		public static PersonPage2 c;
        /// <summary>
        /// Hosts the tab's embedded activity; OnCreate, OnResume and OnPause forward lifecycle
        /// events to it.
        /// </summary>
        private LocalActivityManager mlam;

        /// <summary>
        /// One Umeng social service is used for OAuth, platform-info requests and SSO result
        /// callbacks.
        /// </summary>
        private Com.Umeng.Socialize.Controller.IUMSocialService mController = Com.Umeng.Socialize.Controller.UMServiceFactory.GetUMSocialService("com.umeng.login");
        private QqIUMDataListener ql = new QqIUMDataListener();
        private SinaIUMDataListener sinal = new SinaIUMDataListener();

        /// <summary>
        /// These statics stay null until reLoad shows the profile view for the first time.
        /// </summary>
        public static TabHost tb;
        public static RelativeLayout user_layout;
        public static LinearLayout person_tabview;

        /// <summary>
        /// Set by the QQ or Sina button just before OAuth starts; OnComplete reads it to pick the
        /// platform.
        /// </summary>
        public string ssoType = "";
        public string loginType = "";
        public string token = "";
        public string screenName = "";
        public string photo = "";
		/// <summary>
		/// "1" marks an account login; it is saved with the credentials and decides which endpoint
		/// OnCreate calls on the next launch.
		/// </summary>
		public string type = "";

        /// <summary>
        /// Held until finish saves them via LoginInfo; password is also the secret passed to the
        /// Bmob login.
        /// </summary>
        public string username;
        public string password;

        public static ProgressDialog dialog = null;
        public static UserData userdata;

        /// <summary>
        /// Reads and writes PersonPage's static, so both pages share one value.
        /// </summary>
        public static bool isChannelAdmin { get { return PersonPage.isChannelAdmin; } set { PersonPage.isChannelAdmin = value; } }

        /// <summary>
        /// Makes sure the tab host is set up only once, however often reLoad(true) runs.
        /// </summary>
        public bool initPage = false;

        /// <summary>
        /// Both layouts are inflated once in OnCreate and swapped by SetContentView in reLoad.
        /// </summary>
        private View layout1;
        private View layout2;

        /// <summary>
        /// Switches to the profile view only when the saved username and password are both
        /// non-empty. It sends no login request. With an empty username, the current view stays as
        /// it is.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            MobclickAgent.OnPageStart("PersonPage");
            MobclickAgent.OnResume(this);
            if (mlam != null)
            {
                mlam.DispatchResume();
            }
            UserInfo ui = LoginInfo.GetLoginInfo(this);
            if (!(ui.username.Equals("")))
            {
                // For example, username "a" with password "" returns here and leaves the login
                // form showing.
                if (ui.password.Equals(""))
                {
                    return;
                }
                reLoad(true);
                
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            MobclickAgent.OnPageEnd("PersonPage");
            MobclickAgent.OnPause(this);
            if (mlam != null)
            {
                // Passes IsFinishing so the embedded activity knows whether it is being torn down.
                mlam.DispatchPause(IsFinishing);
            }
        }

        public void OnTabChanged(String tabId)
        {
            tabId.Equals("msg");
        }

        public void OnCancel(SHARE_MEDIA p0)
        {
            Toast.MakeText(this, "授权取消", ToastLength.Short).Show();
            Log.Debug("授权", "授权取消");
        }


        /// <summary>
        /// For QQ, platform info is always requested. For Sina, it is requested only when the
        /// result bundle carries a non-empty "uid"; otherwise a failure toast is shown.
        /// </summary>
        public void OnComplete(Bundle p0, SHARE_MEDIA p1)
        {
            Log.Debug("授权", "授权完成");
            if (ssoType.Equals("qq"))
            {
                Toast.MakeText(this, "授权完成", ToastLength.Short).Show();
                mController.GetPlatformInfo(this, SHARE_MEDIA.Qq, ql);
                return;

            }
            if (p0 != null && !(TextUtils.IsEmpty(p0.GetString("uid"))))
            {
                mController.GetPlatformInfo(this, SHARE_MEDIA.Sina, sinal);
                Toast.MakeText(this, "授权完成", ToastLength.Short).Show();
				return;
            }
			
			Toast.MakeText(this, "授权失败", ToastLength.Short).Show();
        }

        public void OnError(Com.Umeng.Socialize.Exception.SocializeException p0, SHARE_MEDIA p1)
        {
            Toast.MakeText(this, "授权错误", ToastLength.Short).Show();
            Log.Debug("授权", "授权错误");
        }
        public void OnStart(SHARE_MEDIA p0)
        {
            Toast.MakeText(this, "授权开始", ToastLength.Short).Show();
            Log.Debug("授权", "授权开始");
        }

        /// <summary>
        /// Sends the third-party login using token, screenName and photo, so those fields must be
        /// filled first. Any previous dialog is dismissed first so only one progress dialog shows.
        /// </summary>
        public void QQLogin()
        {
            if (dialog != null)
            {
                dialog.Dismiss();
                dialog = null;
            }
            dialog = Android.App.ProgressDialog.Show(this, null, "登录中...");
            // These lookups search the current content view, so they find the fields only while
            // the login layout is set.
            TextView account = FindViewById<TextView>(Resource.Id.login_account);
            TextView password = FindViewById<TextView>(Resource.Id.login_pwd);
            InputMethodManager imm = (InputMethodManager)GetSystemService(Activity.InputMethodService);
            imm.HideSoftInputFromWindow(account.WindowToken, 0);
            imm.HideSoftInputFromWindow(password.WindowToken, 0);
            // finish saves these fixed values as the credentials and uses the password for the
            // Bmob login.
            this.username = "qq";
			this.password = "3";
            MobclickAgent.OnEvent(this, "点击登陆");
            HttpRequest.AsyncGet(@"http://api.solmerex.com.cn/thirdLogin.ashx?token=" + this.token + "&screenname=" + this.screenName + "&photo=" + this.photo+"&type=3", finish, true, null);
        }
        /// <summary>
        /// Does the same as QQLogin but for Sina: it stores "sina"/"2" as the credentials and sends
        /// type=2.
        /// </summary>
        public void SinaLogin()
        {
            if (dialog != null)
            {
                dialog.Dismiss();
                dialog = null;
            }
            dialog = Android.App.ProgressDialog.Show(this, null, "登录中...");
            TextView account = FindViewById<TextView>(Resource.Id.login_account);
            TextView password = FindViewById<TextView>(Resource.Id.login_pwd);
            InputMethodManager imm = (InputMethodManager)GetSystemService(Activity.InputMethodService);
            imm.HideSoftInputFromWindow(account.WindowToken, 0);
            imm.HideSoftInputFromWindow(password.WindowToken, 0);
            this.username = "sina";
            this.password = "2";
            MobclickAgent.OnEvent(this, "点击登陆");
            HttpRequest.AsyncGet(@"http://api.solmerex.com.cn/thirdLogin.ashx?token=" + this.token + "&screenname=" + this.screenName + "&photo=" + this.photo+"&type=2", finish, true, null);
        }
        /// <summary>
        /// Passes the activity result to the Umeng SSO handler registered for this request code so
        /// that QQ or Sina authorization can complete. When no handler matches, nothing more
        /// happens.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            /** 使用SSO授权必须添加如下代码 */
            UMSsoHandler ssoHandler = mController.Config.GetSsoHandler(requestCode);
            if (ssoHandler != null)
            {
                ssoHandler.AuthorizeCallBack(requestCode, (int)resultCode, data);
            }

        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
			c = this;
            // The second argument false turns off single-activity mode for the tab's embedded
            // activities.
            mlam = new Android.App.LocalActivityManager(this, false);
            
            
            mlam.DispatchCreate(savedInstanceState);
            // 添加QQ支持
            UMQQSsoHandler qqSsoHandler = new UMQQSsoHandler(this, "YOUR_QQ_APP_ID",
                    "YOUR_QQ_APP_KEY");
            // Registers QQ SSO with the SDK before any QQ button click can start OAuth.
            qqSsoHandler.AddToSocialSDK();
            
            layout1 = Android.Views.LayoutInflater.From(this).Inflate(Resource.Layout.person_layout2, null);
            layout2 = Android.Views.LayoutInflater.From(this).Inflate(Resource.Layout.login, null);

            // These views come from layout2 directly, so they can be wired before layout2 is
            // shown.
            TextView forget = (TextView)layout2.FindViewById(Resource.Id.TextView01);
            TextView register = (TextView)layout2.FindViewById(Resource.Id.TextView02);
            Button qqlogin = (Button)layout2.FindViewById(Resource.Id.loginqq);
            Button sinalogin = (Button)layout2.FindViewById(Resource.Id.loginsina);

            // The forgot-password and register pages are started with request code 0, so their
            // results also pass through OnActivityResult.
            forget.Click += delegate
            {
                Intent intent = new Intent(this, typeof(ForgetPage));
                StartActivityForResult(intent, 0);
            };

            register.Click += delegate
            {
                Intent intent = new Intent(this, typeof(RegisterPage));
                StartActivityForResult(intent, 0);
            };

            // loginPage tells the shared static listener which page started the login. ssoType
            // must be set before DoOauthVerify because OnComplete reads it.
            qqlogin.Click += delegate
            {
                QqIUMDataListener.loginPage = "person";
                this.ssoType = "qq";
                mController.DoOauthVerify(this, SHARE_MEDIA.Qq, this);
            };
            sinalogin.Click += delegate
            {
                SinaIUMDataListener.loginPage = "person";
                this.ssoType = "sina";
                mController.DoOauthVerify(this, SHARE_MEDIA.Sina, this);
            };


            bool isLogin = false;
            UserInfo ui = LoginInfo.GetLoginInfo(this);
            // Counts as logged in only when both saved values are non-empty.
            if (ui.username.Equals("") || ui.password.Equals(""))
            {
                isLogin = false;
            }
			else
            {
                isLogin = true;
				username = ui.username;
				token = ui.token;
				screenName = ui.screenname;
				photo = ui.photo;
				type = ui.type;
                password = ui.password;
                // An account login re-sends the escaped account and password; any other type
                // re-sends the saved token, screen name and photo with that type.
                if(type.Equals("1"))
                {
                    HttpRequest.AsyncGet(@"http://api.solmerex.com.cn/Login.ashx?account=" + Uri.EscapeDataString(ui.username) + "&password=" + Uri.EscapeDataString(ui.password), finish, true, null);
                }else{
                    HttpRequest.AsyncGet(@"http://api.solmerex.com.cn/thirdLogin.ashx?token=" + token+ "&screenname=" + screenName+ "&photo=" + photo+"&type="+type, finish, true, null);
                }
                

            }
            // The profile view is shown at once, before the server answers. finish later calls
            // reLoad(true) again, and initPage keeps the tab from being added twice.
            reLoad(isLogin);
        }
        /// <summary>
        /// With true, shows layout1 and sets up the tab host on first use. With false, shows
        /// layout2 and attaches handlers to its fields and login button.
        /// </summary>
        public void reLoad(bool loginRet)
        {
            if (loginRet)
            {
                SetContentView(layout1);
                if (!initPage)
                {
                    initPage = true;
                    user_layout = (RelativeLayout)FindViewById(Resource.Id.person_user_layout);
                    tb = (TabHost)FindViewById(Resource.Id.TabHost);
                    // The second Setup call, with the activity manager, lets tabs whose content is
                    // an Intent host an activity.
                    tb.Setup();
                    tb.Setup(mlam);
                    tb.SetOnTabChangedListener(this);

                    CreateTab(typeof(PersonPageMsg2), "msg", "", Resource.Drawable.personmsg);
                    person_tabview = (LinearLayout)FindViewById(Resource.Id.person_tabview);
                }
            }
            else
            {
                SetContentView(layout2);
                Button login = FindViewById<Button>(Resource.Id.Button01);
                EditText account = FindViewById<EditText>(Resource.Id.login_account);
                EditText password = FindViewById<EditText>(Resource.Id.login_pwd);
				ScrollView sv = FindViewById<ScrollView>(Resource.Id.sv);
                // When the password field gains focus, the scroll view jumps to its bottom so the
                // field stays visible. Any exception from this is ignored.
                password.FocusChange += (sender, args) =>
                {
                    if (args.HasFocus == true)
                    {
                        try
                        {
							sv.FullScroll(FocusSearchDirection.Down);
                            password.Focusable = true;
                            password.RequestFocus();

                        }
                        catch
                        {
                        }
                    }
                };
                // type is set to "1" and username and password are copied before the request
                // because finish saves these fields once the response arrives.
                login.Click += delegate
                {
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                        dialog = null;
                    }
                    dialog = Android.App.ProgressDialog.Show(this, null, "登录中...");
					type = "1";
                     InputMethodManager imm = (InputMethodManager)this.GetSystemService(Activity.InputMethodService);
                     imm.HideSoftInputFromWindow(account.WindowToken, 0);
                     imm.HideSoftInputFromWindow(password.WindowToken, 0);
                     MobclickAgent.OnEvent(this, "点击登陆");
                     username = account.Text;
                     this.password = password.Text;
                     HttpRequest.AsyncGet(@"http://api.solmerex.com.cn/Login.ashx?account=" + Uri.EscapeDataString(account.Text) + "&password=" + Uri.EscapeDataString(password.Text), finish, true, null);

                 };


            }
        }
        public void finish_loginfailed(HttpResponse asynResult)
        {
        }
        /// <summary>
        /// Dismisses the progress dialog, then parses the body as LoginData; code "0" means
        /// success. View and static-state changes are wrapped in RunOnUiThread so they run on the
        /// UI thread. The response data is disposed whatever the result.
        /// </summary>
        public void finish(HttpResponse asynResult)
        {
            if (dialog != null)
            {
                dialog.Dismiss();
                dialog = null;
            }

            LoginData listData = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginData>(asynResult.ToString());
            if (listData.code.Equals("0"))
            {
                BmobUserManager userManager = BmobUserManager.GetInstance(this);
                // Logs into Bmob with the server's UserID and the password field, which is the
                // typed password or "qq"/"sina" logins' fixed value.
                userManager.Login(listData.data.UserID, password, new XSaveListener());

                RunOnUiThread(() =>
                {
                    LoginInfo.saveLoginInfo(this,username, password, screenName, photo, token, type);
                    // A null hasChannel sets isChannelAdmin to false and any value other than "0"
                    // sets it to true; "0" leaves the earlier value in place.
                    if (listData.data.hasChannel == null)
                    {
                        isChannelAdmin = false;
                    }
                    else
                    {
                        if (!(listData.data.hasChannel.Equals("0")))
                        {
                            isChannelAdmin = true;
                        }
                    }
                    // PersonPage.userdata gets the same object, so both pages see the fields
                    // filled below.
                    userdata = PersonPage.userdata = new UserData();
                    userdata.UserID = listData.data.UserID;
                    userdata.Account = listData.data.Account;
                    userdata.ScreenName = listData.data.ScreenName;
                    MainActivity.screenName = userdata.ScreenName;
                    MainActivity.userId = listData.data.UserID;
                    MainActivity.isLogin = true;
                    userdata.Photo = listData.data.Photo;
                    userdata.Gender = listData.data.Gender;
                    userdata.Money = listData.data.Money;
                    userdata.objectId = listData.data.objectId;
                    userdata.hasChannel = listData.data.hasChannel;
                    // Copies the response's cookies for the API host via HttpRequest.synCookies.
                    HttpRequest.synCookies(this,"http://api.solmerex.com.cn");
                    reLoad(true);
                    PersonPageMsg2.c.SetProfile(userdata.ScreenName, userdata.Photo, userdata.Money);
                });
                
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "帐号或密码错误，请重新输入", ToastLength.Short).Show();
                });
                

            }
            asynResult.Data.Dispose();
            asynResult.Data.Close();
        }
        /// <summary>
        /// Builds the tab's indicator from the item_list layout with the given label and icon. Its
        /// content is an Intent for activityType, run inside the activity manager passed to the tab
        /// host in reLoad.
        /// </summary>
        private void CreateTab(Type activityType, string tag, string label, int drawableId)
        {
            Intent intent = new Intent(this, activityType);
            intent.AddFlags(ActivityFlags.NewTask);

            TabHost tabHost = (TabHost)FindViewById(Resource.Id.TabHost);
            TabHost.TabSpec spec = tabHost.NewTabSpec(tag);
            Drawable drawable = this.Resources.GetDrawable(drawableId);
            View layout = Android.Views.LayoutInflater.From(this).Inflate(Resource.Layout.item_list, null);//指定布局文件
            TextView text = (TextView)layout.FindViewById(Resource.Id.all_activity_item_adv_msg);//对布局文件里的文本赋值
            text.SetText(label, null);

            ImageView icon = (ImageView)layout.FindViewById(Resource.Id.all_activity_item_adv_pic);
            icon.SetImageDrawable(drawable);


            spec.SetIndicator(layout);
            spec.SetContent(intent);
            tabHost.AddTab(spec);
        }
    }
}
