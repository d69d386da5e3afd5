/*
 * Activity screen for replying to a group topic with a text body and up to six photos from the
 * camera or the gallery. OnCreate seeds the static lstImageItem with one photo-button entry shown
 * through GridViewAdapter. OnItemClick opens a chooser, and OnActivityResult puts each returned
 * photo ahead of the button. OnPostBtnClick validates login and content, then uploads photos
 * first, with finish_upload forwarding their URLs, or sends the reply directly; finish_post closes
 * the dialog and the screen. GroupId, TopicId and UserId are static and are read only at send
 * time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;

using System;

using System.IO;
using Xamarin.Media;
using Java.Util;
using Java.IO;
using Java.Text;
using PEngine.Network;
using Java.Net;
using Java.Lang;
using Newtonsoft.Json;

namespace braritix
{
    /// <summary>
    /// Portrait-only; as the grid's item click listener, it receives taps in OnItemClick.
    /// </summary>
    [Activity(Label = "GroupReply", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class GroupReply : Activity, AdapterView.IOnItemClickListener
    {
        /// <summary>
        /// Only slot 6 is written, with the photo-button drawable, in OnCreate.
        /// </summary>
        public static int[] serivce_img = new int[7];
        private Android.Widget.GridView img_grid;
        /// <summary>
        /// Static so GroupReply.GridViewAdapter.GetView can reach it by class name. "itemImage" is
        /// a drawable id, or -1 for a photo; "itemUrl" is "postimg" for the button, or else the
        /// photo's file path.
        /// </summary>
        public static JavaList<IDictionary<string, object>> lstImageItem = null;
        private GridViewAdapter saImageItems;
        private Android.Widget.RelativeLayout post_bottom;
        /// <summary>
        /// Only slot 6, the "postimg" marker that identifies the button entry, is used.
        /// </summary>
        private string[] serivce_url = new string[7];
        /// <summary>
        /// Chooser dialog from OnItemClick; the camera and gallery handlers dismiss it through this
        /// field.
        /// </summary>
        private Android.App.AlertDialog ad;
        /// <summary>
        /// Static target of the reply, sent as "groupid", "id" and "userId" together with TopicId
        /// and UserId below.
        /// </summary>
        public static string GroupId;
        public static string TopicId;
        public static string UserId;
        /// <summary>
        /// Static progress dialog shown during sending and dismissed in finish_post.
        /// </summary>
        public static ProgressDialog dialog = null;
        Android.Views.View layout1;
        
        /// <summary>
        /// Tells the analytics agent this page started and resumed; OnPause sends the matching end
        /// and pause.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Com.Umeng.Analytics.MobclickAgent.OnPageStart("GroupReply");
            Com.Umeng.Analytics.MobclickAgent.OnResume(this);
        }
        protected override void OnPause()
        {
            base.OnPause();
            Com.Umeng.Analytics.MobclickAgent.OnPageEnd("GroupReply");
            Com.Umeng.Analytics.MobclickAgent.OnPause(this);
        }
        /// <summary>
        /// Runs when the photo upload answers. The JSON body becomes an UploadList, and its result
        /// URLs are added as img1, img2 and so on in result order. The reply text and the three
        /// target ids are added, and the reply is posted with finish_post as callback.
        /// </summary>
        public void finish_upload(HttpResponse response)
        {
            UploadList upload = JsonConvert.DeserializeObject<UploadList>(response.ToString());
            Dictionary<string, object> args = new Dictionary<string, object>();
            // Numbering starts at 1, so two results give img1 and img2.
            int index = 1;
            foreach (UploadListDataDetail a in upload.data.results)
            {
                args.Add("img" + index.ToString(), a.url);
                index++;

            }
            // The content field is read at callback time, so edits made during the upload are
            // included.
            EditText con = (EditText)FindViewById(Resource.Id.discuss_community_content);
            args.Add("context", con.Text);
            args.Add("groupid", GroupId);
            args.Add("id", TopicId);
            args.Add("userId", UserId);
            HttpRequest.AsyncPost("http://api.solmerex.com.cn/AddGroupReply.ashx", args, finish_post, null);
            // The upload response stream is freed only after the reply request is started.
            response.Data.Dispose();
            response.Data.Close();
        }
        /// <summary>
        /// Shared end of both sending paths. It releases the response stream and dismisses the
        /// dialog, then shows a short toast and finishes the activity on the UI thread. The reply
        /// response itself is not read.
        /// </summary>
        public void finish_post(HttpResponse response)
        {

            response.Data.Dispose();
            response.Data.Close();

            dialog.Dismiss();
            RunOnUiThread(() =>
            {
                Toast.MakeText(this, "发表成功", ToastLength.Short).Show();
                Finish();

            });
        }
        /// <summary>
        /// Turns a decoded bitmap into JPEG bytes at quality 100 in a memory stream, used as the
        /// content of an upload form file.
        /// </summary>
        public System.IO.Stream Bitmap2InputStream(Bitmap bm)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            bm.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
            return stream;
        }
        /// <summary>
        /// Inflates the reply layout, applies the theme, wires back and send, and builds a fresh
        /// image list holding only the photo button.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.group_reply_context, null);
            SetContentView(layout1);
            // Needs layout1 already inflated, because applyTheme sets that view's background.
            applyTheme();
           
            serivce_img[6] = Resource.Drawable.btn_photo;
            serivce_url[6] = "postimg";
            img_grid = (Android.Widget.GridView)FindViewById(Resource.Id.gridView2);
            post_bottom = (Android.Widget.RelativeLayout)FindViewById(Resource.Id.post_bottom);
            Android.Widget.Button backbtn = (Android.Widget.Button)FindViewById(Resource.Id.discuss_share_back);
            backbtn.Click += delegate
            {
                Finish();
            };
            Android.Widget.Button post = (Android.Widget.Button)FindViewById(Resource.Id.discuss_share_send);
            post.Click += OnPostBtnClick;


            // Recreated on every OnCreate, dropping entries an earlier instance left in the static
            // field. The button entry starts at index 0 and ends up last as photos are inserted
            // before it.
            lstImageItem = new JavaList<IDictionary<string, object>>();
            JavaDictionary<string, object> map = new JavaDictionary<string, object>();
            map.Add("itemImage", serivce_img[6]);
            map.Add("itemUrl", serivce_url[6]);
            lstImageItem.Add(map);

            // The adapter counts through this reference but draws through the static field, and
            // the two match while the list is not replaced.
            saImageItems = new GridViewAdapter(this, lstImageItem);
            img_grid.Adapter = saImageItems;
            img_grid.OnItemClickListener = this;
            img_grid.VerticalScrollBarEnabled = false;
            

        }
        /// <summary>
        /// Chooses between two background colours on the root view, keyed on whether
        /// LoginInfo.GetLight equals "0".
        /// </summary>
        private void applyTheme()
        {
            if (LoginInfo.GetLight(this).Equals("0"))
            {
                layout1.SetBackgroundColor(Color.ParseColor("#fefaf9"));
            }
            else
            {
                layout1.SetBackgroundColor(Color.ParseColor("#1f2024"));
            }
        }
        /// <summary>
        /// Negative-button handler; the alert dialog dismisses itself, so no extra work is needed.
        /// </summary>
        private void CancelClicked(object sender, DialogClickEventArgs args)
        {
            // ignore cancel
        }
        /// <summary>
        /// Handles both camera and gallery results, which share request code 1. A cancelled result
        /// returns early and changes nothing.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (resultCode == Result.Canceled)
            {
                return;
            }
            // The continuation is scheduled on the synchronization context captured here, the UI
            // thread, so the list edit and NotifyDataSetChanged run there.
            data.GetMediaFileExtraAsync(this).ContinueWith(t =>
            {

                JavaDictionary<string, object> map = new JavaDictionary<string, object>();
                map.Add("itemImage", -1);
                map.Add("itemUrl", t.Result.Path);
                // New photos go to index 0. Once six photos are present the list reaches seven
                // entries, and removing index 6 drops the photo button, which caps the count at
                // six.
                lstImageItem.Insert(0, map);
                if (lstImageItem.Count() == 7)
                {
                    lstImageItem.RemoveAt(6);
                }

                saImageItems.NotifyDataSetChanged();

            }, TaskScheduler.FromCurrentSynchronizationContext());

        }
        /// <summary>
        /// Builds a file name from the current time: IMG followed by year, month, day and
        /// hour-minute-second, separated by underscores, with ".jpg" appended.
        /// </summary>
        private string getPhotoFileName()
        {
            Java.Util.Date date = new Java.Util.Date(JavaSystem.CurrentTimeMillis());
            SimpleDateFormat dateFormat = new SimpleDateFormat(
                    "'IMG'_yyyy_MM_dd_HHmmss");
            return dateFormat.Format(date) + ".jpg";
        }
        /// <summary>
        /// Acts only on the entry whose itemUrl is "postimg", the photo button; other cells ignore
        /// taps.
        /// </summary>
        public void OnItemClick(AdapterView parent, View view, int position, long id)
        {


            IDictionary<string, object> temp = (IDictionary<string, object>)lstImageItem.Get(position);
            string url = (string)temp["itemUrl"];
            if (url.Equals("postimg"))
            {
                // A new chooser view with new handlers is inflated per tap, so earlier handlers
                // are not reused.
                View imgEntryView = LayoutInflater.Inflate(Resource.Layout.gallery_item_type, null);
                TextView camera = (TextView)imgEntryView.FindViewById(Resource.Id.camera);
                camera.Click += delegate
                {
                    ad.Dismiss();
                    // Without a reported camera, a toast is shown and nothing starts. Otherwise
                    // the camera stores the shot under a timestamped name in the given directory.
                    MediaPicker mediaPicker = new MediaPicker(this);
                    if (!mediaPicker.IsCameraAvailable)
                    {
                        Toast.MakeText(this, "没有找到相机", ToastLength.Short).Show();
                        return;
                    }
                    var intent = mediaPicker.GetTakePhotoUI(new StoreCameraMediaOptions
                    {
                        Name = getPhotoFileName(),
                        Directory = "solmerex"
                    });
                    StartActivityForResult(intent, 1);
                };
                TextView gallery = (TextView)imgEntryView.FindViewById(Resource.Id.gallery);
                // The gallery choice launches the pick-photo intent; its result goes through
                // OnActivityResult like a camera shot.
                gallery.Click += delegate
                {
                    ad.Dismiss();
                    MediaPicker mediaPicker = new MediaPicker(this);
                    if (!mediaPicker.IsCameraAvailable)
                    {
                        Toast.MakeText(this, "没有找到相机", ToastLength.Short).Show();
                        return;
                    }
                    var imageIntent = mediaPicker.GetPickPhotoUI();
                    StartActivityForResult(imageIntent, 1);
                };

                // Show returns the created dialog, which is stored in ad before the user can tap
                // either option.
                Android.App.AlertDialog.Builder builder = new AlertDialog.Builder(this, AlertDialog.ThemeHoloLight);
                builder.SetView(imgEntryView);
                builder.SetNegativeButton("取消", CancelClicked);
                builder.Create();
                ad = builder.Show();
            }
        }

        /// <summary>
        /// Grid adapter whose Count comes from the constructor's list, while GetView reads
        /// GroupReply.lstImageItem.
        /// </summary>
        public class GridViewAdapter : BaseAdapter
        {
            Android.App.Activity context;
            JavaList<IDictionary<string, object>> lst;
            public GridViewAdapter(Android.App.Activity context, JavaList<IDictionary<string, object>> lst)
            {
                this.context = context;
                this.lst = lst;
            }
            public override int Count
            {
                get { return lst.Count(); }

            }
            /// <summary>
            /// Item and id are both just the position; OnItemClick looks entries up in lstImageItem
            /// itself.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }
            public override long GetItemId(int position)
            {
                return position;
            }
            /// <summary>
            /// A new cell is inflated each call rather than reusing convertView. A drawable id is
            /// shown directly, while a -1 entry is decoded from its file path.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {

                IDictionary<string, object> temp = (IDictionary<string, object>)GroupReply.lstImageItem.Get(position);

                convertView = context.LayoutInflater.Inflate(Resource.Layout.cell_gridview, null);
                ImageView img = (ImageView)convertView.FindViewById(Resource.Id.cell_image);
                if ((int)temp["itemImage"] != -1)
                {

                    img.SetImageResource((int)temp["itemImage"]);
                }
                else
                {
                    // Only photo entries get the fill-the-cell stretch.
                    if (!temp["itemUrl"].Equals("postimg"))
                        img.SetScaleType(Android.Widget.ImageView.ScaleType.FitXy);
                    string url = (string)temp["itemUrl"];
                    BitmapFactory.Options newOpts = new BitmapFactory.Options();
                    // Sampling above 1 decodes a reduced image, so each thumbnail uses far less
                    // memory than the full photo.
                    newOpts.InSampleSize = 10;
                    Bitmap bitmap = BitmapFactory.DecodeFile(url, newOpts);

                    img.SetImageBitmap(bitmap);
                }
                // Each cell spans its column's width, with height from content.
                convertView.LayoutParameters = new Android.Widget.AbsListView.LayoutParams(Android.Widget.AbsListView.LayoutParams.MatchParent, Android.Widget.AbsListView.LayoutParams.WrapContent);

                return convertView;
            }
        }

        /// <summary>
        /// Send handler. It requires stored credentials and a non-empty reply body, showing a toast
        /// and returning otherwise, then sends the reply with or without photos.
        /// </summary>
        private void OnPostBtnClick(object sender, System.EventArgs e)
        {

            {
                UserInfo userinfo = LoginInfo.GetLoginInfo(this);
                // Both username and password must be non-empty; either empty value stops sending.
                if (userinfo.username.Equals("") || userinfo.password.Equals(""))
                {
                    RunOnUiThread(delegate
                    {
                        Toast.MakeText(this, "请先登陆", ToastLength.Short).Show();
                    });

                    return;
                }
                EditText con = (EditText)this.FindViewById(Resource.Id.discuss_community_content);
                // Only the reply body is checked; the ids are sent as stored.
                if (con.Text.Equals(""))
                {
                    RunOnUiThread(delegate
                    {
                        Toast.MakeText(this, "请填写所有信息", ToastLength.Short).Show();
                    });

                    return;
                }

                // Any dialog left in the static field is dismissed first, so at most one progress
                // dialog is shown.
                if (dialog != null)
                {
                    dialog.Dismiss();
                    dialog = null;
                }
                dialog = Android.App.ProgressDialog.Show(this, null, "发送中...");

                Dictionary<string, object> args = new Dictionary<string, object>();
                // Photo entries become form files keyed by list index. With [p3, p2, p1, button],
                // the keys are "0", "1" and "2", and the button at index 3 is skipped.
                for (int i = 0; i < lstImageItem.Count(); i++)
                {
                    IDictionary<string, object> temp = (IDictionary<string, object>)lstImageItem.Get(i);
                    if ((int)temp["itemImage"] == -1)
                    {
                        HttpRequest.FormFile b = new HttpRequest.FormFile();
                        b.Name = "disclose";
                        string url = (string)temp["itemUrl"];
                        BitmapFactory.Options newOpts = new BitmapFactory.Options();
                        // Halves each dimension before JPEG encoding, e.g. 3000x2000 becomes
                        // 1500x1000.
                        newOpts.InSampleSize = 2;
                        Bitmap bitmap = BitmapFactory.DecodeFile(url, newOpts);
                        b.Stream = Bitmap2InputStream(bitmap);
                        // Recycling follows the encoding, since the stream already holds the
                        // compressed bytes.
                        bitmap.Recycle();
                        args.Add(i.ToString(), b);
                    }
                }
                // A non-empty args means photos exist: they are uploaded first and finish_upload
                // posts the reply. Otherwise the reply fields are posted directly.
                if (args.Count() > 0)
                    HttpRequest.AsyncPost("http://api.solmerex.com.cn/upload.ashx", args, finish_upload, null);
                else
                {
                    //无图回复
                    args.Add("context", con.Text);
                    // Same target fields as finish_upload adds, so a reply without photos differs
                    // only by the missing img keys.
                    args.Add("groupid", GroupId);
                    args.Add("id", TopicId);
                    args.Add("userId", UserId);
                    HttpRequest.AsyncPost("http://api.solmerex.com.cn/AddGroupReply.ashx", args, finish_post, null);

                }

            }
        }
    }
}
