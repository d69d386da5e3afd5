/*
 * Shows one full-screen WebView page picked by the static pageItem, which callers must set before
 * the activity starts. OnCreate maps pageItem.logintype to a local HTML file under FilesDir/html
 * or to a remote page, and appends a light=0/1 flag. Pages talk back by navigating to solmerex:
 * URLs, which iWebViewClient.ShouldOverrideUrlLoading parses to set the title, set up the header
 * button, open chat, reply, image or login screens, share, or start a payment. Those commands also
 * store postType, and es carries out that action when the header button is pressed. File inputs on
 * a page go through iWebViewChromeClient.openFileChooser, which saves a callback that
 * OnActivityResult later fills with a resized image.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text.RegularExpressions;
using Android.Webkit;
using PEngine.Network;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using CN.Bmob.IM.DB;
using CN.Bmob.IM.Bean;
using Android.Graphics;
using Com.Unionpay;
using Com.Alipay.Android.App;
using Android.Content.PM;
using Android.Provider;
using Java.Interop;
using File = Java.IO.File;
using FileNotFoundException = System.IO.FileNotFoundException;
using Path = System.IO.Path;
using Environment = Android.OS.Environment;
using BitmapFactory = Android.Graphics.BitmapFactory;
using BitmapFactory_Options = Android.Graphics.BitmapFactory.Options;
using Com.Umeng.Socialize.Sso;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Controller;
using Com.Umeng.Socialize.Media;
using Com.Umeng.Socialize.Weixin.Controller;
using Android.Graphics.Drawables;
using Com.Umeng.Socialize.Weixin.Media;
using Android.Util;

namespace braritix
{

    /// <summary>
    /// Most state is static because the nested WebView clients, being C# nested classes, hold no
    /// reference to an enclosing instance and reach the activity and its views through the class.
    /// Opening another instance replaces c and the static views.
    /// </summary>
    [Activity(ScreenOrientation=ScreenOrientation.Portrait )]
    public class ReadContextPage :Activity
    {
        /** WebView 对象 */
        private WebView context_web;
        /** 全局变量 */
        public static FindPageListDetail pageItem;
        /// <summary>
        /// HTML text whose placeholder comments http_finish replaces with template values.
        /// </summary>
        public static string templateData;
        /// <summary>
        /// Static so the WebViewClient can make the header visible again whenever it loads an
        /// ordinary link itself.
        /// </summary>
        public static RelativeLayout header;
        /// <summary>
        /// Title view; the set_title, set_group_title and set_business_title commands write their
        /// unescaped payload here.
        /// </summary>
        private static TextView maintext;
        /// <summary>
        /// The most recently created instance; the nested clients use it as their Context, to start
        /// activities, and to reach context_web.
        /// </summary>
        private static ReadContextPage c;
        /// <summary>
        /// Pending file-chooser callback. While it is non-null a pick is in progress and
        /// openFileChooser ignores new requests; OnActivityResult answers it and sets it back to
        /// null.
        /// </summary>
        private IValueCallback mUploadMessage;
        /// <summary>
        /// Path the camera intent was told to write to, set by createCameraIntent and read in
        /// OnActivityResult when the result carries no data URI.
        /// </summary>
        public static string mCameraFilePath;
        /// <summary>
        /// Header button on the right; its label, visibility and meaning are set by solmerex:
        /// commands, and es handles its clicks.
        /// </summary>
        public static Button post;
        /// <summary>
        /// Hidden until the user first steps back in the WebView history, then offers a direct way
        /// to close the activity.
        /// </summary>
        public static Button webclose;
        /// <summary>
        /// Chooses the branch es runs: "groupPost", "activesComment", "moreChannel", or a string of
        /// the form "share-&lt;title&gt;-&lt;url&gt;".
        /// </summary>
        public static string postType;
        /// <summary>
        /// Popup layout with four action icons, shown inside alertDialog1.
        /// </summary>
        private static View SearchView;
        private AlertDialog alertDialog1;
        public static PopupWindow popupWindow;
        public static View popReply;
        /** 获取图片路径 */
        private string GetPathToImage(Android.Net.Uri uri)
        {
            string path = null;
            // "_data" is the media store column holding a row's file system path.
            string[] projection = new[] { "_data" };
            using (var cursor = ManagedQuery(uri, projection, null, null, null))
            {
                // When the query yields no cursor the method returns null.
                if (cursor != null)
                {
                    var columnIndex = cursor.GetColumnIndexOrThrow("_data");
                    // Only the first row is read; a URI for one media item has one row.
                    cursor.MoveToFirst();
                    path = cursor.GetString(columnIndex);
                }
            }
            return path;
        }

        /** 调整图片及图片方向 */
        private Java.IO.File handleFile(Java.IO.File file)
        {
            // Decodes the image twice, first reading only its size and then decoding it scaled
            // down, and writes the result as upload.png under FilesDir/html, replacing any earlier
            // upload. Every picked or captured image therefore ends up at the same fixed path.
            DisplayMetrics metric=this.Resources.DisplayMetrics;
            BitmapFactory_Options opts = new BitmapFactory_Options();
            // In a bounds-only pass DecodeFile returns no bitmap and only fills OutWidth and
            // OutHeight.
            opts.InJustDecodeBounds = true;
            Bitmap bitmap = BitmapFactory.DecodeFile(file.AbsolutePath, opts);
            int imgSizeW = opts.OutWidth;
            int imgSizeH = opts.OutHeight;
            // Each ratio is the image side divided by 200 density-independent pixels. With density
            // 2.0 and a 1600x1200 photo: 1600/400 = 4 and 1200/400 = 3, with fractions truncated.
            int tempSizeW = (int)((float)imgSizeW / (metric.Density * 200f));
            int tempSizeH = (int)((float)imgSizeH / (metric.Density * 200f));
            // The larger ratio wins, so the example decodes at a sample size of 4, about 400x300.
            // An image smaller than 400 px on that screen gives 0, which the decoder treats like
            // 1, meaning no scaling.
            opts.InSampleSize = tempSizeW < tempSizeH ? tempSizeH : tempSizeW; //设置缩放比例
            opts.InJustDecodeBounds = false; // 注意这次要设置为 false

            // Second pass with InJustDecodeBounds off so a real, subsampled bitmap is returned.
            Bitmap bitmap2 = BitmapFactory.DecodeFile(file.AbsolutePath, opts);
            
            String dir = FilesDir.AbsolutePath+"/html";
            Java.IO.File f = null;
            try
            {
                // FileMode.Create truncates an existing upload.png; the html directory must
                // already exist.
                using (System.IO.FileStream stream = new System.IO.FileStream(dir + "/upload.png", System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    // PNG is lossless, so the quality value 100 has no effect on the output.
                    bitmap2.Compress(Bitmap.CompressFormat.Png, 100, stream);
                }
                // f stays null, and null is returned, when opening the stream throws
                // FileNotFoundException; other exceptions propagate to the caller.
                f = new Java.IO.File(dir, "/upload.png");
                
            }
            catch(FileNotFoundException)
            {
               
            }

            return f;
        }

        /// <summary>
        /// Receives results from every activity this page starts for a result: payment plugins,
        /// login, reply and post pages, and the file chooser. A pay_result of SUCCESS moves the
        /// page to the order list. In every other case the page reloads once the result has been
        /// handled, so it shows what changed in the started activity.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent intent)
        {
            // Any stored light value other than "0" yields light=1.
            String lightstr = "light=0";
            if (LoginInfo.GetLight(this).Equals("0"))
            {
                lightstr = "light=0";
            }
            else
            {
                lightstr = "light=1";
            }
            String dir=FilesDir.AbsolutePath+"/html/";
            bool isloade = false;

            if (intent != null)
            {
                // pay_result is compared after upper-casing, so "success" also matches.
                string str = intent.GetStringExtra("pay_result");
                if (str != null)
                {
                    str = str.ToUpper();

                    if (str.Equals("SUCCESS"))
                    {
                        String url1 = "file:///" + dir + "/person/order.html";
                        context_web.LoadUrl(url1 + "?" + lightstr);
                        isloade = true;
                    }

                }
            }

            // No file pick is waiting, so the result belongs to another activity and only the
            // reload, or the order page, applies.
            if (mUploadMessage == null)
            {
                if (!isloade)
                {
                    context_web.Reload();
                }
                return;
            }
            // result is the picked item's URI only for an Ok result that has an intent; a
            // cancelled or empty result gives null.
            Java.Lang.Object result = (intent == null || resultCode != Result.Ok) ? null : intent.Data;

            // Gallery branch: the content URI is resolved to a file path and a resized copy is
            // written before the callback is answered.
            if (result != null&&intent!=null&&resultCode == Result.Ok)
            {

                Android.Net.Uri uri = intent.Data;
                ContentResolver resolver = ContentResolver;
                String path = GetPathToImage(uri);
                Java.IO.File file = new Java.IO.File(path);

                // handleFile is called for its side effect of writing upload.png; the callback
                // then gets a Uri parsed from that fixed path instead of the returned file.
                Android.Net.Uri uri1 = Android.Net.Uri.FromFile(handleFile(file));
                String dir1 = FilesDir.AbsolutePath+"/html";
                string fileuri = dir1 + "/upload.png";
                Android.Net.Uri avaUri = Android.Net.Uri.Parse(fileuri);
                
                // Clearing the field lets openFileChooser accept the next request.
                mUploadMessage.OnReceiveValue(avaUri);
                mUploadMessage = null;
            }
            else if (result == null && resultCode == Result.Ok)
            {//使用相机拍照
                // An Ok result without a data URI means the camera was chosen, so the photo is
                // looked up at the path createCameraIntent stored.
                Java.IO.File cameraFile = new Java.IO.File(mCameraFilePath);
                
                if (cameraFile.Exists())
                {
                    result = Android.Net.Uri.FromFile(handleFile(cameraFile));
                    String dir2 = FilesDir.AbsolutePath+"/html";
                    string fileuri = dir2+ "/upload.png";
                    Android.Net.Uri avaUri = Android.Net.Uri.Parse(fileuri);
                    

                    mUploadMessage.OnReceiveValue(avaUri);
                    mUploadMessage = null;
                }
              
            }
            else
            {
                // Cancelled or failed pick: the callback receives null, which tells the page's
                // file input that nothing was chosen.
                mUploadMessage.OnReceiveValue(result);
                    mUploadMessage = null;
            }
            if (!isloade)
            {
                context_web.Reload();
            }
        }

        /** 程序入口 */
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Builds the header and popup, configures the WebView, then loads the page chosen by
            // pageItem.logintype. A logintype that matches no branch loads nothing, but the
            // loading dialog is still shown.
            base.OnCreate(savedInstanceState);
            
            /** 创建 WebView 对象 */
            this.SetContentView(Resource.Layout.content_view_page);
            // Must be set before any WebView callback runs, because the clients reach this
            // activity only through c.
            ReadContextPage.c = this;
            context_web = FindViewById<WebView>(Resource.Id.content_view_webview);
            post = (Button)FindViewById(Resource.Id.post);
            webclose = (Button)FindViewById(Resource.Id.webclose);
            webclose.Visibility = ViewStates.Invisible;
            // Inflated without a parent; each of its four icons hides the dialog and runs a named
            // JavaScript function of the current page by loading a javascript: URL.
            SearchView = LayoutInflater.Inflate(Resource.Layout.webviewpopup, null) ;
            ImageView webviewpopup_back = (ImageView)SearchView.FindViewById(Resource.Id.webviewpopup_back);
            ImageView sharea = (ImageView)SearchView.FindViewById(Resource.Id.sharearctive);
            ImageView storedesc = (ImageView)SearchView.FindViewById(Resource.Id.storedesc);
            ImageView callhis = (ImageView)SearchView.FindViewById(Resource.Id.callhis);
            // The icons are only clickable while alertDialog1 is showing them, so alertDialog1 is
            // assigned before any of these handlers can run.
            webviewpopup_back.Click += delegate(object param0, EventArgs param1) { 
            alertDialog1.Hide();
                context_web.LoadUrl("javascript:sendMsg()");
         
            };
            sharea.Click += delegate(object param0, EventArgs param1)
            {
                alertDialog1.Hide();
                context_web.LoadUrl("javascript:shareStore()");
            };
            storedesc.Click += delegate(object param0, EventArgs param1)
            {
                alertDialog1.Hide();
                context_web.LoadUrl("javascript:StoreDesc()");
            };
            callhis.Click += delegate(object param0, EventArgs param1)
            {
                alertDialog1.Hide();
                context_web.LoadUrl("javascript:CallShop()");
            };
            try
            {
                // The dialog uses an explicit dialog theme and is anchored to the bottom of the
                // screen. If building fails, alertDialog1 stays null and the "moreChannel" action
                // of es does nothing.
                AlertDialog.Builder builder = new AlertDialog.Builder(new ContextThemeWrapper(this, Resource.Style.Theme_AppCompat_Light_Dialog_Alert));
                builder.SetView(SearchView);
                alertDialog1 = builder.Create();
                var window = alertDialog1.Window;
                window.SetGravity(GravityFlags.Bottom);
            }
            catch
            {
            }

         
                // The button's action is decided when it is clicked, by es reading postType.
                post.Click += es;

            webclose.Click += delegate(object param0, EventArgs param1) { Finish(); };
            // Stays hidden until a page command sets postType and shows it, so postType is always
            // set whenever the button can be clicked.
            post.Visibility = ViewStates.Invisible;
            header = (RelativeLayout)FindViewById(Resource.Id.web_header);
           

            /** 获得数据库绝对路径 */
            String databasePath = ApplicationContext.GetDir("database", FileCreationMode.Private).Path;


            /** 设置我的浏览器中的基本属性信息 */
            context_web.Settings.SetGeolocationDatabasePath(databasePath);
            //启用数据库
            context_web.Settings.DatabaseEnabled = true;

            //启用JavaScript
            context_web.Settings.JavaScriptEnabled = true;

            //启用dom storeage
            context_web.Settings.DomStorageEnabled = true;

            //加载图片
            context_web.Settings.LoadsImagesAutomatically = true;
            context_web.Settings.AllowFileAccess = true;
            
            try
            {
                // Each group of settings sits in its own try block, so a setting that throws on a
                // device does not stop the rest of the setup.
                context_web.Settings.SetRenderPriority(global::Android.Webkit.WebSettings.RenderPriority.High);
                context_web.Settings.CacheMode = global::Android.Webkit.CacheModes.Default;

                // The WebView database and app cache both go to CacheDir plus "/webcache".
                string cacheDirPath = this.CacheDir.AbsolutePath+APP_CACAHE_DIRNAME;
               context_web.Settings.DatabasePath = cacheDirPath;

               context_web.Settings.SetAppCachePath(cacheDirPath);
               context_web.Settings.SetAppCacheEnabled(true);

            }catch
            {
                
            }

             try
             {
                 context_web.Settings.AllowFileAccessFromFileURLs = true;
             }
             catch
             {
                 
             }
            context_web.Settings.AllowContentAccess = true;
            try
            {
                context_web.Settings.AllowUniversalAccessFromFileURLs = true;
            }
            catch
            {
                
            }
            // 启动地理定位
            context_web.Settings.SetGeolocationEnabled(true);

            if ((int)Build.VERSION.SdkInt >= 16)
            {
                // 设置是否允许通过 file url 加载的 Javascript 读取其他的本地文件
                // 但是这个设置各项系统版本中，默认的值并一致
                context_web.Settings.AllowUniversalAccessFromFileURLs = true;
            }

            context_web.Settings.AllowFileAccess = true;
            String userAgent = context_web.Settings.UserAgentString;


            maintext = base.FindViewById<TextView>(Resource.Id.web_text);
            Button back = (Button)base.FindViewById<Button>(Resource.Id.header_btn_back);
            // Steps back through WebView history while there is some, showing webclose; with no
            // history it closes the activity.
            back.Click += delegate(object param0, EventArgs param1)
            {
                if (context_web.CanGoBack())
                {
                    webclose.Visibility = ViewStates.Visible;
                    context_web.GoBack();
                }
                else
                {
                    Finish();
                }
            };

           
            // The chrome client gets this activity for its dialogs and the file chooser; the view
            // client uses the static c instead.
            iWebViewChromeClient myWbc = new iWebViewChromeClient(this);
            context_web.SetWebChromeClient(myWbc);
            context_web.SetWebViewClient(new iWebViewClient());
            context_web.ScrollBarStyle = ScrollbarStyles.InsideOverlay;

            String lightstr = "light=0";
            if (LoginInfo.GetLight(this).Equals("0"))
            {
                lightstr = "light=0";
            }
            else
            {
                lightstr = "light=1";
            }
            String dir = FilesDir.AbsolutePath+"/html/";
            // Each branch builds the page URL from pageItem and appends the light flag, with "&"
            // when the URL already has a query and "?" when it does not. synCookies runs before
            // LoadUrl in every branch, so its cookies are in place for the first request.
            if (pageItem.logintype.Equals("actives"))
            {
                String url = "file:///" + dir + "/" + pageItem.templateId + "/actives.html?channelId=" + pageItem.channelId + "&id=" + pageItem.objectId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("actives_push"))
            {

                // pageItem.title carries a path relative to the html folder that already includes
                // a query, so the flag is joined with "&".
                String url = "file:///" + dir + pageItem.title;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("gg"))
            {
                String url = "file:///" + dir +"/gg/actives.html?id=" +pageItem.objectId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("channel"))
            {

                String url = "file:///" + dir + "/" + pageItem.templateId + "/index.html?channelId=" + pageItem.channelId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("groupTopic"))
            {
                String url = "file:///" + dir + "/" + pageItem.templateId + "/topic.html?groupId=" + pageItem.channelId + "&id=" + pageItem.objectId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("groupMain"))
            {
                String url = "file:///" + dir + "/" + pageItem.templateId + "/group.html?groupId=" + pageItem.channelId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);

            }
            else if (pageItem.logintype.Equals("picNews"))
            {
                String url = "file:///" + dir + "/" + pageItem.templateId + "/actives.html?id=" + pageItem.objectId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("mychannel"))
            {
                // Remote pages without a query of their own receive the flag after "?".
                String url = "http://api.solmerex.com.cn/admin_panel/menu.aspx";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("myMsg"))
            {
                String url = "file:///" + dir + "/person/msg.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);

            }
            else if (pageItem.logintype.Equals("shop"))
            {

                String url = "file:///" + dir + "/shop/index.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("appointment"))
            {

                String url = "file:///" + dir + "/person/appointment.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("order"))
            {

                String url = "file:///" + dir + "/person/order.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("sysmsg")){
                  String url = "file:///" + dir + "/person/system_msg.html";
                  PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                  context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("person"))
            {
                String url = "http://api.solmerex.com.cn/user_panel/editprofile.aspx";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("disclose"))
            {
                String url = "file:///" + dir + "/" + pageItem.templateId + "/index.html?id=" + pageItem.objectId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("services_1"))
            {
                // A fresh random t value makes each request URL different, and cookies are synced
                // for that exact URL rather than for the host.
                String url = "http://api.solmerex.com.cn/getServicesUrl.ashx?bizName=water&os=android&t=" +
                        (new System.Random()).Next();
                PEngine.Network.HttpRequest.synCookies(context_web.Context, url);
                context_web.LoadUrl(url + "&" + lightstr);

            }
            else if (pageItem.logintype.Equals("services_2"))
            {
                String url = "http://api.solmerex.com.cn/getServicesUrl.ashx?bizName=phoneRecharge&os=android&t=" +
                        (new System.Random()).Next();
                PEngine.Network.HttpRequest.synCookies(context_web.Context, url);
                context_web.LoadUrl(url + "&" + lightstr);

            }
            else if (pageItem.logintype.Equals("services_3"))
            {
                String url = "http://api.solmerex.com.cn/getServicesUrl.ashx?bizName=creditCard&os=android&t=" +
                        (new System.Random()).Next();
                PEngine.Network.HttpRequest.synCookies(context_web.Context, url);
                context_web.LoadUrl(url + "&" + lightstr);

            }
            else if (pageItem.logintype.Equals("services_5"))
            {
                String url = " http://api.solmerex.com.cn/getMoiveUrl.ashx?t=" +
                        (new System.Random()).Next();
                PEngine.Network.HttpRequest.synCookies(context_web.Context, url);
                context_web.LoadUrl(url + "&" + lightstr);

            }
            else if (pageItem.logintype.Equals("services_6"))
            {
                String url = " http://api.solmerex.com.cn/GetZFUrl.ashx?t=" +
                        (new System.Random()).Next();
                PEngine.Network.HttpRequest.synCookies(context_web.Context, url);
                context_web.LoadUrl(url + "&" + lightstr);

            }
            else if (pageItem.logintype.Equals("services_7"))
            {
                String url = " http://api.solmerex.com.cn/GetJZUrl.ashx?t=" +
                        (new System.Random()).Next();
                PEngine.Network.HttpRequest.synCookies(context_web.Context, url);
                context_web.LoadUrl(url + "?" + lightstr);

            }
            else if (pageItem.logintype.Equals("createGroup"))
            {

                String url = "file:///" + dir + "/group/createGroup.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("services_8"))
            {

                String url = "file:///" + dir + "/haoma/index.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("about"))
            {
                String url = "http://api.solmerex.com.cn/server/about/indexandroid.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }
            else if (pageItem.logintype.Equals("kai"))
            {
                String url = "http://api.solmerex.com.cn/server/req/";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);

            }
            else if (pageItem.logintype.Equals("url"))
            {
                // objectId holds a path relative to the html folder that already carries a query.
                String url = "file:///"+dir + "/" +pageItem.objectId;
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "&" + lightstr);
            }
            else if (pageItem.logintype.Equals("rule"))
            {
                String url =  "http://api.solmerex.com.cn/server/eula/index2.html";
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                context_web.LoadUrl(url + "?" + lightstr);
            }

            // A dialog left over from an earlier page is dismissed first, so the static field only
            // ever tracks one dialog.
            if (dialog != null)
            {
                ReadContextPage.dialog.Dismiss();
                ReadContextPage.dialog = null;
            }
             // Cancelable so the user can clear it; OnPageFinished dismisses it when the page is
             // done.
             dialog =  ProgressDialog.Show(ReadContextPage.c,  null,"页面加载中...");
            dialog.SetCancelable(true);
        }
        /// <summary>
        /// Suffix added to CacheDir for the WebView cache and database paths in OnCreate; the
        /// initializer runs before OnCreate.
        /// </summary>
        private string APP_CACAHE_DIRNAME= "/webcache";
        /** 处理获取的数据 */
        public void http_finish(HttpResponse result)
        {
            ReadPageList rpl = JsonConvert.DeserializeObject<ReadPageList>(result.ToString());
            TemplateData templateDataObj = JsonConvert.DeserializeObject<TemplateData>(rpl.list[0].templateContext);
            foreach (string key in templateDataObj.key)
            {
                TemplateKeyData keydata = JsonConvert.DeserializeObject<TemplateKeyData>((templateDataObj.contexts[key]).ToString());
                templateData = templateData.Replace("<!-- template." + key + ".str -->", keydata.str);
                templateData = templateData.Replace("<!-- template." + key + ".source -->", keydata.Source);
            }
            RunOnUiThread(delegate { context_web.LoadUrl("http://192.168.1.194/template.html");
            });
            result.Data.Dispose();
            result.Data.Close();
        }

        /** 按返回键操作并且不离开本WebView(监听安卓系统的返回键) */
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Any key press first dismisses the loading dialog.
            if (dialog != null)
            {

                dialog.Dismiss();
                dialog = null;
            }
            // Back while there is WebView history steps back and is consumed by returning true;
            // any other case gets default handling, where Back closes the activity.
            if (keyCode == global::Android.Views.Keycode.Back && context_web.CanGoBack())
            {
                webclose.Visibility = ViewStates.Visible;
                context_web.GoBack();
                
                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }

        }

        /// <summary>
        /// Click handler of the header post button. postType was set by the solmerex: command that
        /// showed the button.
        /// </summary>
        private void es(object param0, EventArgs param1)
        {
            if (postType.Equals("groupPost"))
            {
                UserInfo userinfo = LoginInfo.GetLoginInfo(this);
                // An empty username or password counts as logged out, and the login page is
                // started instead. Its result reloads this page through OnActivityResult.
                if (userinfo.username.Equals("") || userinfo.password.Equals(""))
                {
                  this.RunOnUiThread(new System.Action(() =>
                    {
                        Intent loginIntent = new Intent(this, typeof(LoginPage));
                        this.StartActivityForResult(loginIntent, 0);
                    }));

                }
                else
                {
                    // GroupPost uses the group id that the set_bar_right_button command stored
                    // earlier.
                    Intent groupPostIntent = new Intent(this, typeof(GroupPost));
                    this.StartActivityForResult(groupPostIntent, 0);

                }
            }
            else if (postType.Equals("activesComment"))
            {
                String dir = FilesDir.AbsolutePath+"/html/";
                string url = "";
                try
                {
                    // The comment id comes from the current URL. Example:
                    // ".../actives.html?channelId=5&id=42&light=0" split on "id=" gives
                    // "42&light=0" as part 1, and splitting that on '&' gives "42". The match is
                    // case-sensitive, so "channelId=" does not match.
                    String[] urlParts = Regex.Split(context_web.Url, "id=")[1].Split('&');
                    url = "file:///" + dir + "/" + ReadContextPage.pageItem.templateId + "/comment.html?channelId=" + ReadContextPage.pageItem.channelId + "&id=" + urlParts[0];
                }
                catch
                {
                    // A URL without "id=" makes index 1 throw, and the id falls back to
                    // pageItem.objectId.
                    url = "file:///" + dir + "/" + ReadContextPage.pageItem.templateId + "/comment.html?channelId=" + ReadContextPage.pageItem.channelId + "&id=" + pageItem.objectId;
                }
                PEngine.Network.HttpRequest.synCookies(context_web.Context, "http://api.solmerex.com.cn");
                Log.Debug("评论打印", url);
                context_web.LoadUrl(url);
            }
            else if (postType.Equals("moreChannel"))
            {
                // alertDialog1 is null only when building it in OnCreate failed.
                if (alertDialog1 != null)
                {
                    alertDialog1.Show();
                    
                }

            }
            else if (postType.IndexOf("share-") == 0)
            {
                // "share-<title>-<url>" minus its six-character prefix, split on '-', gives
                // [title, url]. A raw '-' inside either field would shift the split. Both parts
                // are URL-decoded where used.
                string sharecontext =postType.Substring(6, postType.Length - 6);
                string[] sharearr = sharecontext.Split('-');
                Log.Debug("帖子分享",sharecontext);
                Log.Debug("帖子分享", sharearr[0]);
                Log.Debug("帖子分享", sharearr[1]);

                // The SMS, QQ, QZone, WeChat and WeChat Moments handlers are registered with the
                // share SDK before the panel opens. Every content object below takes its text and
                // title from field 0, its target from field 1, and the app icon as its image.
                SmsHandler sms = new Com.Umeng.Socialize.Sso.SmsHandler();
                sms.AddToSocialSDK();

                //添加QQ平台
                UMQQSsoHandler qqSsoHandler = new UMQQSsoHandler(c, "QQ_APP_ID", "QQ_APP_KEY");
                qqSsoHandler.SetTitle(WebUtility.UrlDecode(sharearr[0]));
                qqSsoHandler.SetTargetUrl(WebUtility.UrlDecode(sharearr[1]));
                qqSsoHandler.AddToSocialSDK();

                //添加QZone平台
                QZoneSsoHandler qzoneSsoHandler = new QZoneSsoHandler(c, "QQ_APP_ID", "QQ_APP_KEY");
                qzoneSsoHandler.SetTargetUrl(WebUtility.UrlDecode(sharearr[1]));
                qzoneSsoHandler.AddToSocialSDK();


                //添加微信和微信朋友圈
                //添加微信平台
                UMWXHandler wxHandler = new UMWXHandler(c, "WX_APP_ID", "WX_APP_SECRET");
                wxHandler.AddToSocialSDK();

                //添加微信朋友圈
                UMWXHandler wxCircleHandler = new UMWXHandler(c, "WX_APP_ID", "WX_APP_SECRET");
                wxCircleHandler.SetToCircle(true);
                wxCircleHandler.AddToSocialSDK();

                var resources = c.Resources;
                // The app icon is decoded once and reused as the image for every platform.
                var stream = resources.OpenRawResource(Resource.Drawable.icon);
                var bitmapDrawable = new BitmapDrawable(stream);
                var uMImage = new UMImage(c, bitmapDrawable.Bitmap);

                //设置微信好友分享内容
                WeiXinShareContent weixinContent = new WeiXinShareContent();
                //设置分享文字
                weixinContent.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                //设置title
                weixinContent.Title = WebUtility.UrlDecode(sharearr[0]);
                //设置分享内容跳转URL
                weixinContent.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                //设置分享图片
                weixinContent.ShareImage = uMImage;

                //设置微信朋友圈分享内容
                CircleShareContent circleMedia = new CircleShareContent();
                //设置分享文字
                circleMedia.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                //设置title
                circleMedia.Title = WebUtility.UrlDecode(sharearr[0]);
                //设置分享图片
                circleMedia.ShareImage = uMImage;
                //设置分享内容跳转URL
                circleMedia.TargetUrl = WebUtility.UrlDecode(sharearr[1]);

                // The listed platforms are removed from the shared controller's configuration, so
                // the panel offers only the rest.
                IUMSocialService mController = UMServiceFactory.GetUMSocialService("com.umeng.share");
                mController.Config.RemovePlatform(SHARE_MEDIA.Douban, SHARE_MEDIA.Email, SHARE_MEDIA.Evernote, SHARE_MEDIA.Facebook, SHARE_MEDIA.Foursquare, SHARE_MEDIA.Googleplus, SHARE_MEDIA.Instagram, SHARE_MEDIA.Laiwang, SHARE_MEDIA.LaiwangDynamic, SHARE_MEDIA.Linkedin, SHARE_MEDIA.Pinterest, SHARE_MEDIA.Pocket, SHARE_MEDIA.Twitter, SHARE_MEDIA.Yixin, SHARE_MEDIA.YixinCircle, SHARE_MEDIA.Ynote);
                
                Log.Debug("分享", "分享分享" + WebUtility.UrlDecode(sharearr[0]) + "," + WebUtility.UrlDecode(sharearr[1]));
                QQShareContent qqShareContent = new QQShareContent();
                //设置分享文字
                qqShareContent.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                //设置分享title
                qqShareContent.Title = WebUtility.UrlDecode(sharearr[0]);
                //设置分享图片
                qqShareContent.ShareImage =uMImage;
                //设置点击分享内容的跳转链接
                qqShareContent.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                mController.SetShareMedia(qqShareContent);

                QZoneShareContent qzone = new QZoneShareContent();
                //设置分享文字
                qzone.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                //设置标题title
                qzone.Title = WebUtility.UrlDecode(sharearr[0]);
                //设置分享图片
                qzone.ShareImage = uMImage;
                //设置点击分享内容的跳转链接
                qzone.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                mController.SetShareMedia(qzone);

                SinaShareContent msinaShareContent = new SinaShareContent();
                // For this platform the raw title, a fixed suffix and the raw URL are decoded
                // together as one text.
                msinaShareContent.ShareContent = WebUtility.UrlDecode(sharearr[0] + " (分享自 @城市门户)  " + sharearr[1]);
                //设置标题title
                msinaShareContent.Title = WebUtility.UrlDecode(sharearr[0] + " (分享自 @城市门户)  " + sharearr[1]);
                //设置点击分享内容的跳转链接
                msinaShareContent.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                mController.SetShareMedia(msinaShareContent);


                mController.SetShareMedia(weixinContent);
                mController.SetShareMedia(circleMedia);
                // The plain "title url" text is also set as the general share content.
                mController.SetShareContent(WebUtility.UrlDecode(sharearr[0]) +" "+ WebUtility.UrlDecode(sharearr[1]));
               


                mController.SetAppWebSite("http://www.solmerex.com.cn");
                // Opens the share panel over this activity.
                mController.OpenShare(c, false);

            }
            
        }
        public static string RSA_ALIPAY_PUBLIC="MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCnxj/9qwVfgoUh/y2W89L6BkRAFljhNhgPdyPuBV64bfQNN1PjbCzkIM6qRdKBoLPXmKKMiFYnkd6rAoprih3/PrQEB/VsW8OoM8fxn67UDYuyBTqA23MML9q1+ilIZwBC2AQ2UBVOrFXfFl75p6/B5KsiNG9zpgmLCUYuLkxpLQIDAQAB";
        private void ew()
        {
            Intent loginIntent = new Intent(this, typeof(LoginPage));
            this.StartActivityForResult(loginIntent, 0);
        }

        private static int SWIPE_MIN_DISTANCE = 120;
        private static int SWIPE_THRESHOLD_VELOCITY = 200;
        private static int FILECHOOSER_RESULTCODE = 1;

        public static ProgressDialog dialog = null;

        /// <summary>
        /// Dismisses the loading dialog, rejects certificate errors, and routes navigation.
        /// solmerex: URLs are handled as commands from the page, and other URLs are either passed
        /// to the system, dropped, or loaded in place.
        /// </summary>
        private class iWebViewClient : WebViewClient
        {
            /** 页面加载完成时触发 */
            public override void OnPageFinished(WebView view, string url)
            {
                // The dialog may already be null or dismissed; the catch absorbs that.
                try
                {
                    ReadContextPage.dialog.Dismiss();
                }
                catch
                {

                }

            }

            public override void OnReceivedSslError(WebView view, global::Android.Webkit.SslErrorHandler handler, Android.Net.Http.SslError error)
            {
                //证书校验失败时拒绝加载
                handler.Cancel();

            }


            /// <summary>
            /// Holds the Handler passed to the payer; Pay replaces it on each payment.
            /// </summary>
            private MyHandler zfbhandler;
            private void alipay(string getOutTradeNo, string getProductSubject, string getProductBody, string getProductPrice, string urlEncodeInfo)
            {
                // If the payment plugin package is missing, the bundled plugin APK is copied to
                // external storage. Its version is posted to the update service, a newer APK
                // overwrites the copy when the service reports needUpdate, and the package
                // installer is launched. The payment request is then sent straight away, without
                // waiting for the install to finish.
                String pkgName = "com.alipay.android.app";
                ApplicationInfo appInfo = null;

                try
                {
                    // NameNotFoundException is taken to mean the package is not present.
                    appInfo = c.PackageManager.GetApplicationInfo(pkgName, PackageInfoFlags.UninstalledPackages);
                }
                catch (global::Android.Content.PM.PackageManager.NameNotFoundException)
                {
                    appInfo = null;
                }

                if (appInfo == null)
                {
                    //从assets解出支付宝支付包，保存到SD卡，检查版本，自动弹出安装界面
                    var alipayApkPath = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.ToString(), "alipay_temp.apk");
                    using (var asset = c.Assets.Open("alipay_plugin223_0309.apk"))
                    using (var output = System.IO.File.Create(alipayApkPath))
                    {
                        // The using blocks also close both streams, so the explicit Close calls
                        // only end them earlier.
                        asset.CopyTo(output);
                        asset.Close();
                        output.Close();
                    }

                    var apkInfo = c.PackageManager.GetPackageArchiveInfo(alipayApkPath, PackageInfoFlags.MetaData);
                    var agent = new WebClient();
                    string apkUrl = null;
                    //发送升级检测请求
                    var request = new UpdateApkJson
                    {
                        data = new Data { version = apkInfo.VersionName }
                    };
                    string strReq = JsonConvert.SerializeObject(request);

                    var nv = new NameValueCollection();
                    nv.Add("requestData", strReq);

                    byte[] resp = agent.UploadValues(new System.Uri("https://msp.alipay.com/x.htm"), nv);
                    string resContent = System.Text.Encoding.UTF8.GetString(resp);
                    UpdateApkJsonResult jResult = JsonConvert.DeserializeObject<UpdateApkJsonResult>(resContent);
                    // apkUrl stays null, and the bundled copy is kept, unless the service asks for
                    // an update.
                    if (jResult.needUpdate) { apkUrl = jResult.updateUrl; }

                    if (apkUrl != null)
                    {
                        //download apk and save to sdcard
                        byte[] apkContent = agent.DownloadData(new System.Uri(apkUrl));
                        System.IO.File.WriteAllBytes(alipayApkPath, apkContent);
                    }

                    //安装插件
                    Intent intent = new Intent(Intent.ActionView);
                    intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(alipayApkPath)), "application/vnd.android.package-archive");
                    c.StartActivity(intent);
                }



                // The order string is a series of key="value" pairs joined with "&". The signature
                // is not computed here; it arrives from the page already encoded.
                string info = getOrderInfo(getOutTradeNo, getProductSubject, getProductBody, getProductPrice);

                // Example: <order>&sign="<signature>"&sign_type="RSA".
                var result = info + "&sign=\"" + urlEncodeInfo + "\"&" + getSignType();
                Android.Util.Log.Debug("支付宝", result);
                Pay(result);


              
            }
            /// <summary>
            /// Starts the payment and returns the payer's immediate bool; the final outcome arrives
            /// later on MyHandler with What equal to RQF_PAY (0).
            /// </summary>
            public bool Pay(string orderInfo)
            {

                MobileSecurePayer msp = new MobileSecurePayer();
                zfbhandler = new MyHandler();
                bool bRet = msp.pay(orderInfo, zfbhandler, (int)ReadContextPage.AlixId.RQF_PAY, ReadContextPage.c);
                return bRet;
            }
            private void HandleOnAlixPayCreated(Com.Alipay.Android.App.IAlixPay MAlixPay)
            {

            }

            private string getSignType()
            {
                // Fixed sign_type pair appended after the signature.
                string getSignType = "sign_type=\"RSA\"";
                return getSignType;
            }


            /**
              * create the order info. 创建订单信息
              * 
              */
            public string getOrderInfo(string getOutTradeNo, string getProductSubject, string getProductBody, string getProductPrice)
            {
                // 签约合作者身份ID
                string orderInfo = "partner=" + "\"" + "ALIPAY_PARTNER_ID" + "\"";


                // 签约卖家支付宝账号
                orderInfo += "&";
                orderInfo += "seller_id=" + "\"" + "seller@shop.example" + "\"";


                // 商户网站唯一订单号
                orderInfo += "&";
                // The trade number and price are inserted as given, while subject and body are
                // URL-decoded first; for example "Tea%20set" becomes "Tea set".
                orderInfo += "out_trade_no=" + "\"" + getOutTradeNo + "\"";


                // 商品名称
                orderInfo += "&";
                orderInfo += "subject=" + "\"" + WebUtility.UrlDecode(getProductSubject) + "\"";


                // 商品详情
                orderInfo += "&";
                orderInfo += "body=" + "\"" + WebUtility.UrlDecode(getProductBody) + "\"";


                // 商品金额
                orderInfo += "&";
                orderInfo += "total_fee=" + "\"" + getProductPrice + "\"";

                // 服务器异步通知页面路径
                orderInfo += "&";
                // The remaining fixed parameters are appended as one literal.
                orderInfo += "notify_url=\"http%3A%2F%2Fapi.solmerex.com.cn/alipay_callback.ashx\"" +
                    "&service=\"mobile.securitypay.pay\"" +
                    "&_input_charset=\"utf-8\"" +
                    "&payment_type=\"1\"" +
                    "&return_url=\"www.xxx.com\"" +
                    "&it_b_pay=\"1d\"" +
                    "&show_url=\"www.xxx.com\""
                    ;

                return orderInfo;

            }

            /// <summary>
            /// Receives payment results; msg.Obj is expected to be the result string.
            /// </summary>
            private class MyHandler : global::Android.OS.Handler
            {
                public override void HandleMessage(Message msg)
                {
                    string strRet = (string)msg.Obj;
                    switch (msg.What)
                    {
                        // Case 0 matches AlixId.RQF_PAY, the request code passed in Pay.
                        case 0:
                            {
                                // 处理交易结果

                                string tradeStatus = "memo=";           // 判断交易状态码的前缀
                                // 获取交易状态码
                                int imemoStart = strRet.IndexOf("memo=");
                                imemoStart += tradeStatus.Length;
                                int imemoEnd = strRet.IndexOf(";result=");


                                // ResultChecker examines the result string; any CheckSign value
                                // other than 1 loads the unipay_submit page inside this activity's
                                // WebView.
                                ResultChecker resultChecker = new ResultChecker(strRet);
                                int retVal = (int)resultChecker.CheckSign();

                                // 根据返回码来断定交易状态
                                if (retVal != 1)
                                {

                                    String lightstr = "light=0";
                                    if (LoginInfo.GetLight(ReadContextPage.c).Equals("0"))
                                    {
                                        lightstr = "light=0";
                                    }
                                    else
                                    {
                                        lightstr = "light=1";
                                    }
                                    string dir = ReadContextPage.c.FilesDir.AbsolutePath + "/html/";
                                    string url = "file:///" + dir + "/person/unipay_submit.html";
                                    ReadContextPage.c.context_web.LoadUrl(url + "?" + lightstr);

                                }
                            }
                            break;
                        default:
                            break;
                    }

                    // Every message's raw result string is logged, whatever its What value.
                    string info = "alipayDemoTest";
                    Android.Util.Log.Info(info, "callback from:" + strRet);

                }
            }

            /// <summary>
            /// Every path returns true, so the WebView never navigates by itself; ordinary links
            /// are loaded explicitly with view.LoadUrl further down.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                Log.Debug("webcall", url);
                // A command is "solmerex:" followed by a name and a payload. Each branch cuts the
                // payload off by the prefix length, so the numbers in the Substring calls equal
                // the prefix lengths.
                if (url.IndexOf("solmerex:")==0)
                {
                    if (url.IndexOf("solmerex:set_title-") == 0)
                    {
                        // 19 is the length of "solmerex:set_title-". Example:
                        // "solmerex:set_title-My%20Page" shows "My Page".
                        string msg = url.Substring(19, url.Length - 19);
                        ReadContextPage.maintext.Text = System.Uri.UnescapeDataString(msg);
                    }else if (url.IndexOf("solmerex:chat-") == 0)
                    {
                        // The payload is "<id>-<nick>-<avatar>". The nick is URL-decoded for
                        // display and the avatar is used as given.
                        string msg = url.Substring(14, url.Length - 14);
                        string[] info = msg.Split('-');

                        BmobRecent recent = new BmobRecent();
                        recent.Targetid=info[0];
                        recent.Nick=info[1];
                        recent.UserName = info[1];
                        recent.Avatar=info[2];

                        
                        // The unread count is reset before the chat opens; ChatActivity reads the
                        // static targetUser set here.
                        BmobDB.Create(ReadContextPage.c).ResetUnread(recent.Targetid);
                        ChatActivity.targetUser = new BmobChatUser();
                        ChatActivity.targetUser.Avatar = recent.Avatar;
                        ChatActivity.targetUser.Nick = WebUtility.UrlDecode(recent.Nick);
                        ChatActivity.targetUser.Username =WebUtility.UrlDecode(recent.UserName);
                        ChatActivity.targetUser.ObjectId = recent.Targetid;


                        Intent chatIntent = new Intent(ReadContextPage.c,typeof(ChatActivity));
                        ReadContextPage.c.StartActivity(chatIntent);
                    }
                    else if (url.IndexOf("solmerex:set_group_title-") == 0)
                    {
                        // Besides setting the title, labels the post button "发帖" and makes it
                        // start a group post.
                        string msg = url.Substring(25, url.Length - 25);

                        ReadContextPage.maintext.Text = System.Uri.UnescapeDataString(msg);
                        ReadContextPage.post.SetText("发帖", TextView.BufferType.Normal);
                        ReadContextPage.post.Visibility = ViewStates.Visible;
                        ReadContextPage.postType = "groupPost";
                    }
                    else if (url.IndexOf("solmerex:set_bar_right_button-images/post.png-") == 0)
                    {
                        // 46 is the prefix length; the rest is the group id later used by
                        // GroupPost.
                        string msg = url.Substring(46, url.Length - 46);
                        Log.Debug("发帖圈子ID", msg);
                        GroupPost.GroupId = msg;
                      

                    }

                    else if (url.IndexOf("solmerex:commentcount-") == 0)
                    {
                        // No payload is read; the button becomes a comment button that opens the
                        // comment page for the current item.
                        ReadContextPage.post.SetText("评论", TextView.BufferType.Normal);
                        ReadContextPage.post.Visibility = ViewStates.Visible;
                        ReadContextPage.postType = "activesComment";
                        
                    }
                    else if (url.IndexOf("solmerex:set_business_title-") == 0)
                    {
                        string msg = url.Substring(28, url.Length - 28);

                        ReadContextPage.maintext.Text = System.Uri.UnescapeDataString(msg);
                        // The "..." button opens the bottom popup with the four page actions.
                        ReadContextPage.post.SetText("...", TextView.BufferType.Normal);
                        ReadContextPage.post.Visibility = ViewStates.Visible;
                        ReadContextPage.postType = "moreChannel";


                    }
                    else if (url.IndexOf("solmerex:sendcomment-") == 0)
                    {
                        // Payload "<contentId>-<typeId>[-<userId>]". Example:
                        // "solmerex:sendcomment-42-3" gives content 42, type 3, and user "0"
                        // because index 2 is missing.
                        string msg = url.Substring(21, url.Length - 21);
                        string[] context = msg.Split('-');
                        string contextid = context[0];
                        string typeid = context[1];
                        string userid = "0";
                      
                        try
                        {
                            userid = context[2];
                          
                        }
                        catch
                        {

                        }

                        
                        UserInfo userinfo = LoginInfo.GetLoginInfo(ReadContextPage.c);
                        if (userinfo.username.Equals("") || userinfo.password.Equals(""))
                        {
                            Intent loginIntent = new Intent(ReadContextPage.c, typeof(LoginPage));
                            ReadContextPage.c.StartActivityForResult(loginIntent, 0);
                        }
                        else
                        {
                            Intent commentIntent = new Intent(ReadContextPage.c, typeof(ReplyPage));
                            ReplyPage.contextid = contextid;
                            ReplyPage.typeid = typeid;
                            ReplyPage.UserId = userid;
                            ReadContextPage.c.StartActivityForResult(commentIntent, 0);

                        }
                    }
                    else if (url.IndexOf("solmerex:sendrely-") == 0)
                    {
                        // Payload "<topicId>-<groupId>[-<userId>]". Example:
                        // "solmerex:sendrely-7-3" gives topic 7, group 3, user "0".
                        string msg = url.Substring(18, url.Length - 18);
                        string[] context = msg.Split('-');
                        string ybackid = context[0];
                        string yid = context[1];
                        string uid = "0";


                        try
                        {
                            uid = context[2];

                        }
                        catch
                        {

                        }


                        UserInfo userinfo = LoginInfo.GetLoginInfo(ReadContextPage.c);
                        if (userinfo.username.Equals("") || userinfo.password.Equals(""))
                        {
                            Intent loginIntent = new Intent(ReadContextPage.c, typeof(LoginPage));
                            ReadContextPage.c.StartActivityForResult(loginIntent, 0);
                        }
                        else
                        {
                            Intent commentIntent = new Intent(ReadContextPage.c, typeof(GroupReply));
                            GroupReply.GroupId = yid;
                            GroupReply.UserId = uid;
                            GroupReply.TopicId=ybackid;
                            ReadContextPage.c.StartActivityForResult(commentIntent, 0);

                        }
                        Log.Debug("回帖信息", ybackid + "," + yid + "," + uid);
                    }
                    else if (url.IndexOf("solmerex:pay-unionpay-") == 0)
                    {
                        // Four '-' separated fields: trade number, subject, body, price. Only the
                        // fourth is passed to StartPay.
                        string msg = url.Substring(22, url.Length - 22);
                        string[] context = msg.Split('-');
                        string getOutTradeNo =context[0];
                        string getProductSubject = context[1];
                        string getProductBody = context[2];
                        string getProductPrice = context[3];
                        Log.Debug("支付", "银联支付" + getOutTradeNo + "," + getProductSubject + "," + getProductBody + "," + getProductPrice);
                        String serverMode = "00";//正式是"00"，测试是"01"
                        int imode = UPPayAssistEx.StartPay(ReadContextPage.c, null, null, getProductPrice, serverMode);
                        if (imode == -1)
                        {
                            //如果imode返回是-1 代表没有安装插件  如果是支付宝支付不能跳转到支付宝支付界面则需要添加809  如果返回是其他值 则代表可以跳转
                            //银联支付
                            UPPayAssistEx.InstallUPPayPlugin(ReadContextPage.c);
                        }
                    }
                    else if (url.IndexOf("solmerex:pay-alipay-") == 0)
                    {
                        // The payload needs at least six fields: subject, body, price, trade
                        // number, one field that is not read, then the signature.
                        string msg = url.Substring(20, url.Length - 20);
                        string[] context = msg.Split('-');
                        string ProductSubject = context[0];
                        string ProductBody = context[1];
                        string ProductPrice = context[2];
                        string OutTradeNo = context[3];
                        string urlEncodeInfo = context[5];//签名的信息
                        Log.Debug("支付", "支付宝支付"
                            +ProductSubject+","
                            +ProductBody+","
                            +ProductPrice+","
                            +OutTradeNo+","
                            +urlEncodeInfo);
                        alipay(OutTradeNo, ProductSubject, ProductBody, ProductPrice, urlEncodeInfo);
                    }
                    else if (url.IndexOf("solmerex:unlogin") == 0)
                    {
                        // The page reports that login is required; the login result reloads the
                        // page through OnActivityResult.
                        Intent loginIntent = new Intent(ReadContextPage.c, typeof(LoginPage));
                        ReadContextPage.c.StartActivityForResult(loginIntent, 0);
                    }
                    else if (url.IndexOf("solmerex:allimg--") == 0)
                    {
                        // Example: "solmerex:allimg--a.jpg,b.jpg" sets mPhotos to ["a.jpg",
                        // "b.jpg"], replacing the previous list.
                        string msg = url.Substring(17, url.Length - 17);
                        string[] context = System.Text.RegularExpressions.Regex.Split(msg, ",");
                        if (ImageBrowserActivity.mPhotos != null)
                        {
                            ImageBrowserActivity.mPhotos.Clear();
                        }

                        ImageBrowserActivity.mPhotos = new List<string>();
                        foreach (var res in context)
                        {
                            if (ImageBrowserActivity.mPhotos != null)
                            {
                                ImageBrowserActivity.mPhotos.Add(res);
                            }
                        }
                    }
                    else if (url.IndexOf("solmerex:allgroupimg-,") == 0)
                    {
                        // Example: "solmerex:allgroupimg-,u-,t-,a.jpg,b.jpg" leaves
                        // "u-,t-,a.jpg,b.jpg", which splits on "-," into ["u", "t",
                        // "a.jpg,b.jpg"]. postType becomes "share-t-u", and the images become
                        // mPhotos.
                        string msg = url.Substring(22, url.Length - 22);
                        string[] context = System.Text.RegularExpressions.Regex.Split(msg, "-,");
                        ReadContextPage.post.SetText("分享", TextView.BufferType.Normal);
                        ReadContextPage.post.Visibility = ViewStates.Visible;
                        ReadContextPage.postType =  "share-" + context[1] + "-" + context[0];

                        if (ImageBrowserActivity.mPhotos != null)
                        {
                            ImageBrowserActivity.mPhotos.Clear();
                        }

                        ImageBrowserActivity.mPhotos = new List<string>();
                        if (context[2] != null)
                        {
                            string[] res = System.Text.RegularExpressions.Regex.Split(context[2], ",");
                            foreach (var re in res)
                            {
                                if (ImageBrowserActivity.mPhotos != null)
                                {
                                    ImageBrowserActivity.mPhotos.Add(re);
                                }
                            }
                        }


                    }
                    else if (url.IndexOf("solmerex:share-") == 0)
                    {

                        // Same share flow as the "share-" branch of es, but started directly by
                        // the page: the payload "<title>-<url>" splits on '-' into the same two
                        // fields.
                        string sharecontext = url.Substring(15, url.Length - 15);
                        string[] sharearr =System.Text.RegularExpressions.Regex.Split(sharecontext ,"-");

                        SmsHandler sms = new Com.Umeng.Socialize.Sso.SmsHandler();
                        sms.AddToSocialSDK();

                        //添加QQ平台
                        UMQQSsoHandler qqSsoHandler = new UMQQSsoHandler(ReadContextPage.c, "QQ_APP_ID", "QQ_APP_KEY");
                        qqSsoHandler.SetTitle(WebUtility.UrlDecode(sharearr[0]));
                        qqSsoHandler.SetTargetUrl(WebUtility.UrlDecode(sharearr[1]));
                        qqSsoHandler.AddToSocialSDK();

                        //添加QZone平台
                        QZoneSsoHandler qzoneSsoHandler = new QZoneSsoHandler(ReadContextPage.c, "QQ_APP_ID", "QQ_APP_KEY");
                        qzoneSsoHandler.SetTargetUrl(WebUtility.UrlDecode(sharearr[1]));
                        qzoneSsoHandler.AddToSocialSDK();


                        //添加微信和微信朋友圈
                        //添加微信平台
                        UMWXHandler wxHandler = new UMWXHandler(ReadContextPage.c, "WX_APP_ID", "WX_APP_SECRET");
                        wxHandler.AddToSocialSDK();

                        //添加微信朋友圈
                        UMWXHandler wxCircleHandler = new UMWXHandler(ReadContextPage.c, "WX_APP_ID", "WX_APP_SECRET");
                        wxCircleHandler.SetToCircle(true);
                        wxCircleHandler.AddToSocialSDK();

                        var resources = ReadContextPage.c.Resources;
                        var stream = resources.OpenRawResource(Resource.Drawable.icon);
                        var bitmapDrawable = new BitmapDrawable(stream);
                        var uMImage = new UMImage(ReadContextPage.c, bitmapDrawable.Bitmap);

                        //设置微信好友分享内容
                        WeiXinShareContent weixinContent = new WeiXinShareContent();
                        //设置分享文字
                        weixinContent.ShareContent =WebUtility.UrlDecode(sharearr[0]);
                        //设置title
                        weixinContent.Title = WebUtility.UrlDecode(sharearr[0]);
                        //设置分享内容跳转URL
                        weixinContent.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                        //设置分享图片
                        weixinContent.ShareImage = uMImage;

                        //设置微信朋友圈分享内容
                        CircleShareContent circleMedia = new CircleShareContent();
                        //设置分享文字
                        circleMedia.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                        //设置title
                        circleMedia.Title = WebUtility.UrlDecode(sharearr[0]);
                        //设置分享图片
                        circleMedia.ShareImage = uMImage;
                        //设置分享内容跳转URL
                        circleMedia.TargetUrl = WebUtility.UrlDecode(sharearr[1]);

                        IUMSocialService mController = UMServiceFactory.GetUMSocialService("com.umeng.share");
                        mController.Config.RemovePlatform(SHARE_MEDIA.Douban, SHARE_MEDIA.Email, SHARE_MEDIA.Evernote, SHARE_MEDIA.Facebook, SHARE_MEDIA.Foursquare, SHARE_MEDIA.Googleplus, SHARE_MEDIA.Instagram, SHARE_MEDIA.Laiwang, SHARE_MEDIA.LaiwangDynamic, SHARE_MEDIA.Linkedin, SHARE_MEDIA.Pinterest, SHARE_MEDIA.Pocket, SHARE_MEDIA.Twitter, SHARE_MEDIA.Yixin, SHARE_MEDIA.YixinCircle, SHARE_MEDIA.Ynote);

                        Log.Debug("分享", "分享分享" + WebUtility.UrlDecode(sharearr[0]) + "," + WebUtility.UrlDecode(sharearr[1]));
                        QQShareContent qqShareContent = new QQShareContent();
                        //设置分享文字
                        qqShareContent.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                        //设置分享title
                        qqShareContent.Title = WebUtility.UrlDecode(sharearr[0]);
                        //设置分享图片
                        qqShareContent.ShareImage = uMImage;
                        //设置点击分享内容的跳转链接
                        qqShareContent.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                        mController.SetShareMedia(qqShareContent);

                        QZoneShareContent qzone = new QZoneShareContent();
                        //设置分享文字
                        qzone.ShareContent = WebUtility.UrlDecode(sharearr[0]);
                        //设置标题title
                        qzone.Title =  WebUtility.UrlDecode(sharearr[0]);
                        //设置分享图片
                        qzone.ShareImage = uMImage;
                        //设置点击分享内容的跳转链接
                        qzone.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                        mController.SetShareMedia(qzone);

                         SinaShareContent msinaShareContent = new SinaShareContent();
                         msinaShareContent.ShareContent = WebUtility.UrlDecode(sharearr[0] + " (分享自 @城市门户)  " + sharearr[1]);
                        //设置标题title
                         msinaShareContent.Title = WebUtility.UrlDecode(sharearr[0] + " (分享自 @城市门户)  " + sharearr[1]);
                        //设置点击分享内容的跳转链接
                         msinaShareContent.TargetUrl = WebUtility.UrlDecode(sharearr[1]);
                         mController.SetShareMedia(msinaShareContent);


                        mController.SetShareMedia(weixinContent);
                        mController.SetShareMedia(circleMedia);
                        mController.SetShareContent(WebUtility.UrlDecode(sharearr[0]) + " " + WebUtility.UrlDecode(sharearr[1]));

                        mController.SetAppWebSite("http://www.solmerex.com.cn");
                        mController.OpenShare(ReadContextPage.c, false);
                    }

                    else if (url.IndexOf("solmerex:show_img-") == 0)
                    {
                        // Opens the image viewer at the position of the URL in mPhotos. Example:
                        // with ["a.jpg", "b.jpg"] and payload "b.jpg" the position is 1; a URL not
                        // in the list opens at 0. mPhotos must have been set by an allimg or
                        // allgroupimg command first.
                        string msg = url.Substring(18, url.Length - 18);
                        
                        int place = 0;
                        int noplace = 0;
                        foreach (var ur in ImageBrowserActivity.mPhotos)
                        {
                            if (ur.Equals(msg))
                            {
                                noplace = place;
                                break;
                            }
                            place++;
                        }

                        ImageBrowserActivity.mPosition = noplace;

                        Intent imageBrowserIntent = new Intent(ReadContextPage.c,typeof(ImageBrowserActivity));
                        ReadContextPage.c.StartActivity(imageBrowserIntent);
                    }
                    else if (url.IndexOf("solmerex:updateProfile") == 0)
                    {
                        try
                        {
                            // Example: "solmerex:updateProfile-,img-,nick-,1" leaves
                            // "-,img-,nick-,1", which splits into ["", "img", "nick", "1"]; fields
                            // 1 to 3 are image, nickname and sex.
                            string context = url.Substring(22, url.Length - 22);
                            string[] info = System.Text.RegularExpressions.Regex.Split(context, "-,");
                            string image = WebUtility.UrlDecode(info[1]);
                            string nickname = WebUtility.UrlDecode(info[2]);
                            string usersex = WebUtility.UrlDecode(info[3]);
                            PersonPageMsg.c.SetProfile(image, nickname, usersex);
                        }
                        catch
                        {

                        }
                        // The toast and Finish run even when parsing or SetProfile failed and the
                        // catch absorbed it.
                        Toast.MakeText(MainActivity.c,"编辑成功",ToastLength.Short).Show();
                        ReadContextPage.c.Finish();
               
                    }
                    else if (url.IndexOf("solmerex:exitnowpage") == 0)
                    {
                        try
                        {

                            Toast.MakeText(MainActivity.c, "申请成功", ToastLength.Short).Show();
                            ReadContextPage.c.Finish();

                        }
                        catch
                        {

                        }

                    }
                    else if (url.IndexOf("solmerex:exitordder") == 0)
                    {
                        try
                        {
                            // Steps back one entry in the WebView history.
                            ReadContextPage.c.context_web.GoBack();

                        }
                        catch
                        {

                        }

                    }

                    return true;
                }
                else
                {
                    // Ordinary navigation: any dialog shown by an earlier load is dismissed before
                    // deciding how to handle the URL.
                    if (ReadContextPage.dialog != null)
                    {
                        ReadContextPage.dialog.Dismiss();
                        ReadContextPage.dialog = null;
                    }
                    // mailto:, geo: and tel: URLs are handed to the system as a view intent. The
                    // map scheme is matched here too but ignored.
                    if (url.StartsWith("mailto:") || url.StartsWith("geo:") || url.StartsWith("tel:")  || url.StartsWith("baidumap:"))
                    {
                        if (!url.StartsWith("baidumap:"))
                        {
                            Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                            ReadContextPage.c.StartActivity(intent);
                        }
                    }
                    else if (url.StartsWith("http://mo.baidu.com/map") || url.StartsWith("http://map.baidu.com/maps/download/index.php"))
                    {
                       
                    }
                    else
                    {
                        // Any other URL loads in this WebView. The post button is hidden until the
                        // new page sets it up again, and the header is shown along with a new
                        // loading dialog.
                        ReadContextPage.post.Visibility = ViewStates.Invisible;
                        ReadContextPage.dialog = ProgressDialog.Show(ReadContextPage.c, null, "页面加载中...");
                        ReadContextPage.header.Visibility = ViewStates.Visible;
                        ReadContextPage.dialog.SetCancelable(true);
                        view.LoadUrl(url);
                    }   


                }
                return true;
            }

        }

        /// <summary>
        /// Request code for the payment call; MyHandler sees it as msg.What.
        /// </summary>
        public enum AlixId
        {
            RQF_PAY=0
        }
        /** 恶心的另类Android原生方案 */
        private class iWebViewChromeClient : WebChromeClient
        {
            /// <summary>
            /// Cast to ReadContextPage in openFileChooser, so this client must be created with a
            /// ReadContextPage.
            /// </summary>
            Activity thisActivity;
            public iWebViewChromeClient(Activity context)
            {
                thisActivity = context;
            }
            public override void OnGeolocationPermissionsShowPrompt(string origin, GeolocationPermissions.ICallback callback)
            {

                // Asks the user for each origin; the third argument, false, tells the WebView not
                // to remember the answer.
                new AlertDialog.Builder(thisActivity)
                    .SetMessage(origin + " 请求获取您的位置")
                    .SetPositiveButton("允许", (s, e) => callback.Invoke(origin, true, false))
                    .SetNegativeButton("拒绝", (s, e) => callback.Invoke(origin, false, false))
                    .Show();
                base.OnGeolocationPermissionsShowPrompt(origin, callback);
            }
            /// <summary>
            /// Export exposes the method to Java under this name, so a WebView that looks up
            /// openFileChooser can call it. All three overloads end in the two-argument one, and
            /// acceptType and capture are not used.
            /// </summary>
            [Export]
            public void openFileChooser(IValueCallback uploadMsg)
            {
                openFileChooser(uploadMsg, null);
            }

            [Export]
            public void openFileChooser(IValueCallback uploadMsg, Java.Lang.String acceptType)
            {
                // Only one pick at a time: a second request is ignored while a callback is still
                // waiting.
                if (((ReadContextPage)thisActivity).mUploadMessage != null)
                {
                    return;
                }
                ((ReadContextPage)thisActivity).mUploadMessage=uploadMsg;
                // OnActivityResult does not check this request code; it tells a pick apart from
                // other results by mUploadMessage being set.
                thisActivity.StartActivityForResult(createDefaultOpenableIntent(), FILECHOOSER_RESULTCODE);
            }
            [Export]
            public void openFileChooser(IValueCallback uploadMsg, Java.Lang.String acceptType, Java.Lang.String capture)
            {
                openFileChooser(uploadMsg, acceptType);
            }
            private Intent createDefaultOpenableIntent()
            {
                //Create and return a chooser with the default OPENABLE
                //actions including the camera, camcorder and sound
                //recorder if available
                Intent i;
                // Below API 19 the gallery is reached with GET_CONTENT for openable images; from
                // API 19 on, PICK on the external image store is used.
                if((int)Build.VERSION.SdkInt<19)
                {
                    i = new Intent(Intent.ActionGetContent);
                    i.AddCategory(Intent.CategoryOpenable);
                    i.SetType("image/*");

                }else
                {
                    i=new Intent(Intent.ActionPick,MediaStore.Images.Media.ExternalContentUri);
                    
                }
                // The chooser lists the camera as an extra option and the gallery intent as its
                // main target.
                Intent chooser = createChooserIntent(createCameraIntent());
                chooser.PutExtra(Intent.ExtraIntent, i);
                return chooser;
            }

            private Intent createChooserIntent(Intent intents)
            {
                Intent chooser = new Intent(Intent.ActionChooser);
                var initalIntents = new List<IParcelable>();
                initalIntents.Add(intents);
                chooser.PutExtra(Intent.ExtraInitialIntents, initalIntents.ToArray());
                chooser.PutExtra(Intent.ExtraTitle, "请选择");
                return chooser;
            }

            private Intent createCameraIntent()
            {
                Intent cameraIntent = new Intent(MediaStore.ActionImageCapture);
                File externalDataDir = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDcim);
                File cameraDataDir = new Java.IO.File(externalDataDir.Path + "/Images/");
                cameraDataDir.Mkdirs();
                // The current time in milliseconds gives each capture a new file name. The path is
                // stored statically so OnActivityResult can find the photo after the camera
                // returns.
                ReadContextPage.mCameraFilePath = cameraDataDir.Path + Java.Lang.JavaSystem.CurrentTimeMillis() + ".jpg";
                cameraIntent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(new File(ReadContextPage.mCameraFilePath)));
                return cameraIntent;
            }
        }


    }


}
