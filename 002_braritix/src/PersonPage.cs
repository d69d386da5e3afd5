/*
 * Person tab activity that switches between a signed-in layout hosting a message tab and a sign-in
 * layout offering account, Qq and Sina login. Every login path (typed credentials, a saved session
 * replayed in OnCreate, or a third-party token) sends an asynchronous GET whose response goes to
 * finish. finish parses the result, signs the user into BmobUserManager, saves the credentials
 * through LoginInfo for later launches, publishes the user into static fields here and on
 * MainActivity, and shows the signed-in layout. Third-party login runs OAuth on mController, and
 * OnComplete then fetches platform info through the Qq or Sina data listener.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Umeng.Analytics;
using Com.Umeng.Socialize;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Sso;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Exception;
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using CN.Bmob.IM;
using CN.Bmob.V3.Listener;

namespace braritix
{
    [Activity]
    public class PersonPage : Activity, TabHost.IOnTabChangeListener, SocializeListeners.IUMAuthListener, CallbackConfig.ICallbackListener
    {

        /// <summary>
        /// Static handle to the latest instance, set in OnCreate. mlam is the LocalActivityManager
        /// that runs the tab's activity; create, resume and pause are forwarded to it.
        /// </summary>
        public static PersonPage c;
        LocalActivityManager mlam;
        public static TabHost tb;
        public static RelativeLayout user_layout;
        public static LinearLayout person_tabview;
        private Com.Umeng.Socialize.Controller.IUMSocialService mController = Com.Umeng.Socialize.Controller.UMServiceFactory.GetUMSocialService("com.umeng.login");


        /// <summary>
        /// Static, so one progress dialog is shared by all instances. Each login path dismisses any
        /// existing dialog before showing a new one, and finish dismisses it when the response
        /// arrives.
        /// </summary>
        public static ProgressDialog dialog = null;
        /// <summary>
        /// These are the values finish saves and passes to BmobUserManager. For third-party logins
        /// they hold "qq"/"3" or "sina"/"2" rather than typed credentials.
        /// </summary>
        public string username;
        public string password;


        public static UserData userdata; //当前用户对象

        /// <summary>
        /// Limits TabHost setup in reLoad to a single run, since reLoad(true) is called from
        /// OnCreate, OnResume and finish.
        /// </summary>
        public bool initPage = false; //首次加载

        /// <summary>
        /// Shows the signed-in layout again whenever a saved username and password both exist,
        /// without contacting the server. OnResume also follows OnCreate, so a saved session calls
        /// reLoad(true) twice at launch; initPage keeps the tabs from being set up twice.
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
            UserInfo ret = LoginInfo.GetLoginInfo(this);
            if (!ret.username.Equals(""))
            {
                if (ret.password.Equals(""))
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
                mlam.DispatchPause(IsFinishing);
            }
        }

        public void OnTabChanged(string tabId)
        {
            tabId.Equals("msg");
        }

        public void OnCancel(Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
        {

            Toast.MakeText(this, "授权取消", ToastLength.Short).Show();
            Log.Debug("授权", "授权取消");
        }

        public string ssoType = "";

        QqIUMDataListener ql = new QqIUMDataListener();
        SinaIUMDataListener sinal = new SinaIUMDataListener();
        /// <summary>
        /// Called when OAuth finishes. ssoType, set by the button that started the flow, picks the
        /// platform. A Qq result goes straight to the platform-info lookup, while a Sina result
        /// needs a non-empty "uid" in the bundle; without one it is reported as a failure.
        /// </summary>
        public void OnComplete(Android.OS.Bundle p0, Com.Umeng.Socialize.Bean.SHARE_MEDIA p1)
        {
            Log.Debug("授权", "授权完成");
            if (ssoType.Equals("qq"))
            {
                Toast.MakeText(this, "授权完成", ToastLength.Short).Show();
                //获取相关授权信息
                mController.GetPlatformInfo(this, SHARE_MEDIA.Qq, ql);
            }
            else
            {
                if (p0 != null && !TextUtils.IsEmpty(p0.GetString("uid")))
                {
                    mController.GetPlatformInfo(this, SHARE_MEDIA.Sina, sinal);
                    Toast.MakeText(this, "授权完成", ToastLength.Short).Show();
                }else{
                    Toast.MakeText(this, "授权失败", ToastLength.Short).Show();
                }
            }



        }
        
        public void OnError(Com.Umeng.Socialize.Exception.SocializeException p0, Com.Umeng.Socialize.Bean.SHARE_MEDIA p1)
        {
            Toast.MakeText(this, "授权错误", ToastLength.Short).Show();
            Log.Debug("授权", "授权错误");
        }

        public void OnStart(Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
        {
            Toast.MakeText(this, "授权开始", ToastLength.Short).Show();
            Log.Debug("授权", "授权开始");
        }

        /// <summary>
        /// Sends the Qq login once token, screenName and photo are filled. It looks up the account
        /// and password fields, so the sign-in layout must be the current content view. The "3"
        /// stored as password matches type=3 in the request.
        /// </summary>
        public void QQLogin() {
            if (dialog != null)
            {
                dialog.Dismiss();
                dialog = null;
            }
            dialog = ProgressDialog.Show(this, null, "登录中...");

            TextView account = FindViewById<TextView>(Resource.Id.fd_account);
            TextView password = FindViewById<TextView>(Resource.Id.fd_password);
            // 隐藏软键盘
            InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.HideSoftInputFromWindow(account.WindowToken, 0);
            imm.HideSoftInputFromWindow(password.WindowToken, 0);

            username = "qq";
            this.password = "3";
            MobclickAgent.OnEvent(this, "点击登陆");
            PEngine.Network.HttpRequest.AsyncGet("http://api.solmerex.com.cn/thirdLogin.ashx?token="+token+"&screenname="+screenName+"&photo="+photo+"&type=3",
            new PEngine.Network.AsyncHttpCallback(this.finish), true);
        }

        /// <summary>
        /// 新浪登陆
        /// </summary>
        public void SinaLogin()
        {
            if (dialog != null)
            {
                dialog.Dismiss();
                dialog = null;
            }
            dialog = ProgressDialog.Show(this, null, "登录中...");

            TextView account = FindViewById<TextView>(Resource.Id.fd_account);
            TextView password = FindViewById<TextView>(Resource.Id.fd_password);
            // 隐藏软键盘
            InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.HideSoftInputFromWindow(account.WindowToken, 0);
            imm.HideSoftInputFromWindow(password.WindowToken, 0);

            username = "sina";
            this.password = "2";
            MobclickAgent.OnEvent(this, "点击登陆");
            PEngine.Network.HttpRequest.AsyncGet("http://api.solmerex.com.cn/thirdLogin.ashx?token="+token+"&screenname="+screenName+"&photo="+photo+"&type=2",
            new PEngine.Network.AsyncHttpCallback(this.finish), true);
        }

        //腾讯才会回调此方法
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Passes the result to the SSO handler registered for this request code so the OAuth
            // flow can finish; a code with no handler is ignored.
            base.OnActivityResult(requestCode, resultCode, data);

            //根据requestCode获取对应的SsoHandler
            UMSsoHandler ssoHandler = mController.Config.GetSsoHandler(requestCode);
            if (ssoHandler != null)
            {
                ssoHandler.AuthorizeCallBack(requestCode, (int)resultCode, data);
            }
        }

        /// <summary>
        /// Third-party profile fields, restored from LoginInfo in OnCreate and sent to the login
        /// endpoint. type is "1" for account login; otherwise it is the platform code used in the
        /// query.
        /// </summary>
        public string loginType = "";
        public string token = "";
        public string screenName = "";
        public string photo="";
        public string type="";

        /// <summary>
        /// Inflates both layouts once and keeps them in layout1 and layout2, so reLoad can switch
        /// content views without inflating again. With a saved username and password it replays the
        /// login: type "1" goes to the account endpoint with escaped credentials, and any other
        /// type goes to the third-party endpoint. reLoad runs right away, before that response
        /// arrives, so a saved session shows the signed-in layout immediately.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            c = this;
            mlam = new LocalActivityManager(this, false);
            mlam.DispatchCreate(savedInstanceState);


            Com.Umeng.Socialize.Sso.UMQQSsoHandler qqSsoHandler = new Com.Umeng.Socialize.Sso.UMQQSsoHandler(this, "YOUR_QQ_APP_ID", "YOUR_QQ_APP_KEY");
            qqSsoHandler.AddToSocialSDK();

            layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.PersonPage, null);
            layout2 = LayoutInflater.From(this).Inflate(Resource.Layout.PersonPageLogin, null);

            TextView forgetpassword = layout2.FindViewById<TextView>(Resource.Id.forget_password);

            TextView register = layout2.FindViewById<TextView>(Resource.Id.register);
            Button qqlogin = layout2.FindViewById<Button>(Resource.Id.qq);
            Button sinalogin = layout2.FindViewById<Button>(Resource.Id.sina);

            // Both pages are started with request code 0, so their results also pass through
            // OnActivityResult.
            forgetpassword.Click += delegate {
                Intent intent = new Intent(this, typeof(ForgetPage));
                StartActivityForResult(intent, 0);
            };
            register.Click += delegate {

                Intent intent = new Intent(this, typeof(RegisterPage));
                StartActivityForResult(intent, 0);
            };

            // The static loginPage records for the data listener which page started the flow, and
            // ssoType tells OnComplete which platform to query. Both must be set before
            // DoOauthVerify, because this activity is the auth listener.
            qqlogin.Click += delegate {
                QqIUMDataListener.loginPage = "person";
                ssoType = "qq";
                //直接进行授权操作
                mController.DoOauthVerify(this, SHARE_MEDIA.Qq, this); 
            };
            sinalogin.Click += delegate {
                SinaIUMDataListener.loginPage = "person";
                ssoType = "sina";
                mController.DoOauthVerify(this, SHARE_MEDIA.Sina, this); 
            };


            bool ret = false;
            UserInfo info = LoginInfo.GetLoginInfo(this);
            if (info.username.Equals("") || info.password.Equals(""))
            {
                ret = false;
            }
            else
            {
                ret = true;


                username = info.username;
          
  
                token = info.token;
                screenName = info.screenname;
                photo = info.photo;
                type = info.type;
                password = info.password;


                if (type.Equals("1"))
                {
                    PEngine.Network.HttpRequest.AsyncGet("http://api.solmerex.com.cn/Login.ashx?account=" + Uri.EscapeDataString(info.username) + "&password=" + Uri.EscapeDataString(info.password), new PEngine.Network.AsyncHttpCallback(this.finish), true);
                }
                else
                {
                    PEngine.Network.HttpRequest.AsyncGet("http://api.solmerex.com.cn/thirdLogin.ashx?token=" + token + "&screenname=" + screenName + "&photo=" + photo + "&type=" + type,
                         new PEngine.Network.AsyncHttpCallback(this.finish), true);
                }


            }
            reLoad(ret);
        }


        /// <summary>
        /// With loginRet true it shows layout1 and, on first use, sets up the TabHost: Setup() and
        /// then Setup(mlam) are needed before tabs can host activities by intent, and one "msg" tab
        /// running PersonPageMsg is added. With false it shows layout2 and attaches the focus and
        /// login handlers to its views.
        /// </summary>
        public void reLoad(bool loginRet)
        {
            if (loginRet)
            {
                SetContentView(layout1);
                if (!initPage)
                {
                    initPage = true;
                    user_layout = FindViewById<RelativeLayout>(Resource.Id.person);
                    tb = FindViewById<TabHost>(Resource.Id.tabhost);
                    tb.Setup();
                    tb.Setup(mlam);
                    tb.SetOnTabChangedListener(this);
                    CreateTab(typeof(PersonPageMsg), "msg", "", Resource.Drawable.user_setup);
                    person_tabview = FindViewById<LinearLayout>(Resource.Id.person_tabview);
                }

            }
            else
            {
                SetContentView(layout2);
                Button login = (Button)FindViewById(Resource.Id.loginButton);
                TextView account = FindViewById<TextView>(Resource.Id.fd_account);
                TextView password = FindViewById<TextView>(Resource.Id.fd_password);
               

                ScrollView sv = FindViewById<ScrollView>(Resource.Id.ScrollView1);

                // When the password field gains focus, the scroll view jumps to the bottom so the
                // field stays in view; any exception is swallowed.
                password.FocusChange += delegate(object sender, View.FocusChangeEventArgs args)
                {
                    if (args.HasFocus)
                    {
                        try
                        {
                            sv.FullScroll(FocusSearchDirection.Down);
                            password.Focusable = true;
                            password.RequestFocus();
                        }
                        catch (Exception exc)
                        {

                        }
                    }

                };




                // type is set to "1" so finish saves this as an account login. username and
                // password are captured before the request because finish reads them afterwards.
                login.Click += delegate
                {
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                        dialog = null;
                    }
                    dialog = ProgressDialog.Show(this, null, "登录中...");
                    type = "1";
                    // 隐藏软键盘
                    InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
                    imm.HideSoftInputFromWindow(account.WindowToken, 0);
                    imm.HideSoftInputFromWindow(password.WindowToken, 0);
                    MobclickAgent.OnEvent(this, "点击登陆");
                    username = account.Text;
                    this.password = password.Text;
                    PEngine.Network.HttpRequest.AsyncGet("http://api.solmerex.com.cn/Login.ashx?account=" + Uri.EscapeDataString(account.Text) + "&password=" + Uri.EscapeDataString(password.Text), new PEngine.Network.AsyncHttpCallback(this.finish), true);
                };
            }
        }
        public void finish_loginfailed(PEngine.Network.HttpResponse asynResult)
        {


        }
        public static bool isChannelAdmin = false;//无栏目权限
         /// <summary>
         /// Handles the response of every login request. A code of "0" means success:
         /// BmobUserManager is signed in with the returned UserID and the password field, then on
         /// the UI thread the session is saved, the profile published and the signed-in layout
         /// shown. Any other code shows the bad-credentials toast. The response data is disposed
         /// and closed at the end in both cases.
         /// </summary>
         public void finish(PEngine.Network.HttpResponse asynResult)
         {
             if (dialog != null)
             {
                 dialog.Dismiss();
                 dialog = null;
             }
           
             LoginData listData = JsonConvert.DeserializeObject<LoginData>(asynResult.ToString());

             if (listData.code.Equals("0"))
             {
                 BmobUserManager userManager = BmobUserManager.GetInstance(this);
                 userManager.Login(listData.data.UserID, password, new XSaveListener());
 
        
                 //一切OK 登陆成功
                 RunOnUiThread(() => 
                 {
                     LoginInfo.saveLoginInfo(this, username, password,screenName,photo,token,type);
                     // A hasChannel of null or "0" means no channel rights; any other value, such
                     // as "1", sets isChannelAdmin to true.
                     if (listData.data.hasChannel == null) { isChannelAdmin = false; }
                     else{
                         if(listData.data.hasChannel.Equals("0")){
                             isChannelAdmin = false;
                         }
                         else{
                             isChannelAdmin = true;
                         }
                     }

                     userdata = new UserData
                     {
                         UserID = listData.data.UserID,
                         Account = listData.data.Account,
                         ScreenName = listData.data.ScreenName,
                       
                         Photo = listData.data.Photo, 
                         Gender = listData.data.Gender,
                         Money = listData.data.Money ,
                         objectId= listData.data.objectId ,
                         hasChannel = listData.data.hasChannel
                     };
                     // MainActivity's static screenName, userId and isLogin are updated so they
                     // reflect this user.
                     MainActivity.screenName = userdata.ScreenName;
                     MainActivity.userId = listData.data.UserID;
                     MainActivity.isLogin = true;

                     // reLoad(true) runs before SetProfile because on a first success reLoad is
                     // what adds the tab hosting PersonPageMsg.
                     PEngine.Network.HttpRequest.synCookies(this,"http://api.solmerex.com.cn");
                     reLoad(true);
                     PersonPageMsg.c.SetProfile(userdata.ScreenName, userdata.Photo, userdata.Money);


                 }
                );
                
                 
             }
             else
             {
                 RunOnUiThread(() => {
                     Toast.MakeText(this, "帐号或密码错误，请重新输入", ToastLength.Short).Show();
                 }
                );

             }

             asynResult.Data.Dispose();
             asynResult.Data.Close();
         }

         private void eh()
         {
             Toast.MakeText(this, "帐号或密码错误，请重新输入", ToastLength.Short).Show();
         }

         /// <summary>
         /// Adds one tab whose content is the given activity launched by intent with NewTask, and
         /// whose indicator is an inflated person_icon view showing the label and drawable. The
         /// local layout1 here is that indicator view, not the field of the same name.
         /// </summary>
         private void CreateTab(Type activityType, String tag, String label, int drawableId)
         {
             Intent intent = new Intent(this, activityType);
             intent.AddFlags(ActivityFlags.NewTask);

             var tabHost = FindViewById<TabHost>(Resource.Id.tabhost);
             var spec = tabHost.NewTabSpec(tag);
             var drawableIcon = this.Resources.GetDrawable(drawableId);
             View layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.person_icon, null);



             TextView tagtext = (TextView)layout1.FindViewById(Resource.Id.person_icon_text);
             tagtext.SetText(label, null);

             ImageView img = (ImageView)layout1.FindViewById(Resource.Id.person_icon_image);
             img.SetImageDrawable(drawableIcon);
             spec.SetIndicator(layout1);
             spec.SetContent(intent);
             tabHost.AddTab(spec);
         }
         /// <summary>
         /// layout1 is the signed-in page and layout2 the sign-in page; both are inflated once in
         /// OnCreate and reused on every reLoad.
         /// </summary>
         View layout1;
         View layout2;
    }
}
