/*
 * Runs a portrait screen for writing a post with a title, content, a contact field and up to six
 * photos. Photos come from a camera-or-gallery dialog, arrive in OnActivityResult, and are shown
 * in a grid. The grid's static list lstImageItem is shared by the activity and its adapter.
 * Posting first checks the login and fields, then takes one of two paths. With photos, it uploads
 * them as JPEG form files and, in finish_upload, sends the text together with the returned image
 * URLs. Without photos, it sends the text alone. finish_post dismisses the shared progress dialog
 * and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using PEngine.Network;
using System.IO;
using Java.Text;
using Java.Util;
using System.Threading.Tasks;
using Xamarin.Media;
using Com.Umeng.Analytics;

namespace braritix
{
    [Activity(Label = "PostDisclose", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PostDisclose :Activity,AdapterView.IOnItemClickListener
    {
        private GridView img_grid ;
        private GridViewAdapter saImageItems;
        /// <summary>
        /// Only index 6 of these two arrays is ever set. It holds the add-photo placeholder's
        /// drawable and its marker string postimg.
        /// </summary>
        private String[] serivce_url = new String[7];
        public static int[] serivce_img = new int[7];
        /// <summary>
        /// Each entry maps itemImage to a drawable id, or -1 for a picked photo, and itemUrl to the
        /// file path or the postimg marker. The add-photo tile stays the last entry.
        /// </summary>
        public static JavaList<System.Collections.Generic.IDictionary<string, object>> lstImageItem = null;
        /// <summary>
        /// Static so the response callbacks can dismiss it. PostClicked dismisses any earlier
        /// dialog before showing a new one.
        /// </summary>
        public static ProgressDialog dialog = null;
        private RelativeLayout post_bottom;
        /// <summary>
        /// The MobclickAgent page start and end calls pair up through OnResume and OnPause.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            MobclickAgent.OnPageStart("PostDisclose");
            MobclickAgent.OnResume(this);
        }

        protected override void OnPause()
        {
            base.OnPause();
            MobclickAgent.OnPageEnd("PostDisclose");
            MobclickAgent.OnPause(this);
        }
        /// <summary>
        /// Called with the upload response. Each returned URL gets a key by its position, so three
        /// results give img, img2 and img3. The three text fields are then added and the whole set
        /// is posted.
        /// </summary>
        public void finish_upload(HttpResponse result)
        {
            UploadList upload = Newtonsoft.Json.JsonConvert.DeserializeObject<UploadList>(result.ToString());
            Dictionary<string, object> dic = new Dictionary<string, object>();
            int index = 1;
            foreach (var image in upload.data.results)
            {
                if (index == 1)
                {
                    dic.Add("img", image.url);
                }
                else
                {
                    dic.Add("img" + index, image.url);
                }
                index += 1;
            }
            // The fields are read again at response time, so any edits made during the upload are
            // what gets sent.
            var title = FindViewById<EditText>(Resource.Id.editText3);
            var content = FindViewById<EditText>(Resource.Id.editText1);
            var contract =FindViewById<EditText>(Resource.Id.editText2); ;
            dic.Add("title", title.Text);
            dic.Add("content", content.Text);
            dic.Add("contract", contract.Text);
            HttpRequest.AsyncPost("http://api.solmerex.com.cn/AddDisclose.ashx",
            dic, finish_post);
            result.Data.Dispose();
            result.Data.Close();


        }

        /// <summary>
        /// Ends the posting flow. It dismisses the progress dialog, then shows a toast and closes
        /// the activity on the UI thread.
        /// </summary>
        public void finish_post(HttpResponse result)
        {
            result.Data.Dispose();
            result.Data.Close();
            dialog.Dismiss();
            RunOnUiThread(() =>
            {
                Android.Widget.Toast.MakeText(this, "发表成功", ToastLength.Short).Show();
                Finish();
            });
        }

        /// <summary>
        /// Encodes the bitmap as JPEG at quality 100 into memory. Because the bytes are already in
        /// the stream, the caller can recycle the bitmap afterwards.
        /// </summary>
        public Stream Bitmap2InputStream(Bitmap bm)
        {
            var stream = new MemoryStream();
            bm.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
            return stream;
        }
        private AlertDialog ad;
        private View layout1;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.post_disclose, null);
            SetContentView(layout1);
            // The placeholder slot is filled here, before the list is built from it.
            serivce_img[6] = Resource.Drawable.postimg;
            serivce_url[6] = "postimg";
            img_grid = FindViewById<GridView>(Resource.Id.gridView1);
            post_bottom = FindViewById<RelativeLayout>(Resource.Id.relativeLayout2);

            Button ibtn_return = FindViewById<Button>(Resource.Id.ibtn_return);
            ibtn_return.Click += (sender, e) =>
            {
                Finish();
            };
            Button post = FindViewById<Button>(Resource.Id.ibtn_post);
            post.Click += PostClicked;

            // A new list replaces the static one on each creation, so the grid starts with only
            // the add-photo tile.
            lstImageItem = new JavaList<IDictionary<string, object>>();


            JavaDictionary<string, object> map7 = new JavaDictionary<string, object>();
            map7.Add("itemImage", serivce_img[6]);
            map7.Add("itemUrl", serivce_url[6]);
            lstImageItem.Add(map7);

            saImageItems = new GridViewAdapter(this, lstImageItem);
            img_grid.Adapter = saImageItems;
            // The activity itself handles grid taps through OnItemClick.
            img_grid.OnItemClickListener = this;
            img_grid.VerticalScrollBarEnabled = false;
            applyTheme();
        }

        private void applyTheme()
        {
            // The string "0" selects the light background; any other stored value selects the dark
            // one.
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
        /// Empty handler: the negative button only closes the dialog.
        /// </summary>
        private void CancelClicked(object sender, DialogClickEventArgs args)
        {
           
        }
        /// <summary>
        /// Any result that is not cancelled is treated as a picked image. The continuation is
        /// scheduled on the current synchronization context, so the list and the adapter are
        /// changed on the UI thread.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (resultCode != Result.Canceled)
            {
                data.GetMediaFileExtraAsync(this).ContinueWith(t =>
                    {
                            JavaDictionary<string, object> map8 = new JavaDictionary<string, object>();
                            map8.Add("itemImage", -1);
                            map8.Add("itemUrl", t.Result.Path);
                            // New photos go to the front, so the placeholder stays last. When a
                            // seventh entry appears, the last entry, which is the placeholder, is
                            // removed. After six photos the list holds six photos and no add tile,
                            // so no more can be chosen.
                            lstImageItem.Insert(0, map8);
                            if (lstImageItem.Count == 7)
                            {
                                lstImageItem.RemoveAt(6);
                            }
                            saImageItems.NotifyDataSetChanged();
                    } , TaskScheduler.FromCurrentSynchronizationContext());
           
            }
        }

        private String getPhotoFileName()
        {

            Date date = new Date(Java.Lang.JavaSystem.CurrentTimeMillis());

            // The quotes keep IMG literal, and the rest formats the current date and time to the
            // second, followed by .jpg.
            SimpleDateFormat dateFormat = new SimpleDateFormat("'IMG'_yyyy_MM_dd_HHmmss");

            return dateFormat.Format(date) + ".jpg";


        }
        /// <summary>
        /// Adapter over the photo list. GetItem and GetItemId both return just the position.
        /// </summary>
        public class GridViewAdapter : BaseAdapter
        {

            Activity context;
            JavaList<System.Collections.Generic.IDictionary<string, object>> lst;

            public GridViewAdapter(Activity context, JavaList<System.Collections.Generic.IDictionary<string, object>> lst)
                :base()
            {
                this.context = context;
                this.lst = lst;
            }
            public override int Count
            {
                get
                {
                    return lst.Count();
                }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {

                // Reads the entry from the static lstImageItem and inflates a new view on every
                // call, without reusing convertView.
                IDictionary<string, object> map = (IDictionary<string, object>)lstImageItem.Get(position);
                convertView = context.LayoutInflater.Inflate(Resource.Layout.item_published_grida, null);
                ImageView image = (ImageView)convertView.FindViewById(Resource.Id.item_grida_image);
                // Placeholder entries show their drawable. Photo entries are decoded from their
                // file path with InSampleSize 10, giving a subsampled thumbnail rather than the
                // full image.
                if (((int)map["itemImage"]) != -1)
                {
                    image.SetImageResource((int)map["itemImage"]);
                }
                else
                {
                    if (!(((String)map["itemUrl"]).Equals("postimg")))
                    {
                        image.SetScaleType(ImageView.ScaleType.FitXy);
                    }
                    String uripath =(String)map["itemUrl"];
                    BitmapFactory.Options opts = new BitmapFactory.Options();
                    //设置缩放比例 
                    opts.InSampleSize = 10;
                    Bitmap bm = BitmapFactory.DecodeFile(uripath,opts);
                    image.SetImageBitmap(bm);


                }
                // -1 and -2 are MatchParent width and WrapContent height.
                convertView.LayoutParameters = new AbsListView.LayoutParams(-1, -2);
                return convertView;
            }
        }

        public void OnItemClick(AdapterView parent, View view, int position, long id)
        {
            IDictionary<string, object> map = (IDictionary<string, object>)lstImageItem.Get(position);
            String itemUrl = (String)map["itemUrl"];
            // Only the tile whose itemUrl is postimg opens the photo dialog; taps on photo tiles
            // do nothing.
            if (itemUrl.Equals("postimg"))
            {
                //相册与拍照
                View view1 = LayoutInflater.Inflate(Resource.Layout.select_photo_layout, null);
                // Camera option: closes the dialog and opens the camera, which saves the shot
                // under the directory given in the options with a time-based name.
                TextView photo = (TextView)view1.FindViewById(Resource.Id.item_popupwindows_Photo); //拍照
                photo.Click += delegate {
                    ad.Dismiss();
                    var picker = new MediaPicker(this);
                    if (!picker.IsCameraAvailable)
                    {
                        Android.Widget.Toast.MakeText(this, "没有找到相机", ToastLength.Short).Show();

                    }
                    else
                    {
                         var intent = picker.GetTakePhotoUI(new StoreCameraMediaOptions
                        {
                            Name = getPhotoFileName(),
                            Directory = "solmerex"
                        });
                         // OnActivityResult does not check request code 1; every result is handled
                         // the same way.
                         StartActivityForResult(intent, 1);
                    }
                };
                TextView galllery = (TextView)view1.FindViewById(Resource.Id.item_popupwindows_Camera); //相册
                // Gallery option: closes the dialog and, after the same availability check, opens
                // the photo picker instead of the camera.
                galllery.Click += delegate {
                    ad.Dismiss();
                    var picker = new MediaPicker(this);
                    if (!picker.IsCameraAvailable)
                    {
                        Android.Widget.Toast.MakeText(this, "没有找到相机", ToastLength.Short).Show();

                    }
                    else
                    {
                        var intent = picker.GetPickPhotoUI();
                        StartActivityForResult(intent, 1);
                    }

                };
                AlertDialog.Builder builder = new AlertDialog.Builder(this, AlertDialog.ThemeHoloLight);
                builder.SetView(view1);
                builder.SetNegativeButton("取消", CancelClicked);
                builder.Create();
                // Show both creates and displays the dialog, and ad keeps it so the option
                // handlers can dismiss it.
                ad = builder.Show();
            }
        }
        private void PostClicked(object sender, EventArgs e)
        {
          
            UserInfo loginInfo = LoginInfo.GetLoginInfo(this);
            // An empty username or password stops the post with a toast.
            if (loginInfo.username.Equals("") || loginInfo.password.Equals(""))
            {
                RunOnUiThread(() =>
                {
                    Android.Widget.Toast.MakeText(this, "请先登陆", ToastLength.Short).Show();
                });
                return;
            }
            var title = FindViewById<EditText>(Resource.Id.editText3);
            var content = FindViewById<EditText>(Resource.Id.editText1);
            var contract = FindViewById<EditText>(Resource.Id.editText2); ;
            if(title.Text.Equals("")||content.Text.Equals("")||contract.Text.Equals(""))
            {
                RunOnUiThread(() =>
                {
                    Android.Widget.Toast.MakeText(this, "请填写所有信息", ToastLength.Short).Show();
                });
                return;
            }
            // Only one progress dialog is kept, since the field is static and shared with the
            // callbacks.
            if(dialog!=null)
            {
                dialog.Dismiss();
                dialog = null;
            }
             dialog = ProgressDialog.Show(this, null, "发送中...");
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Each photo entry becomes a form file named disclose, keyed by its list index, so two
            // photos give keys 0 and 1. The placeholder has a drawable id and is skipped.
            for (int i = 0; i < lstImageItem.Count(); i++)
            {
                IDictionary<string, object> map = (IDictionary<string, object>)lstImageItem.Get(i);
                if (((int)map["itemImage"]) == -1)
                {
                    HttpRequest.FormFile photo = new HttpRequest.FormFile();
                        photo.Name = "disclose";
                        string path =(String)map["itemUrl"];
                        BitmapFactory.Options options = new BitmapFactory.Options();
                        // InSampleSize 2 decodes at half the width and half the height, a quarter
                        // of the pixels, before JPEG encoding.
                        options.InSampleSize = 2;
                       var bm = BitmapFactory.DecodeFile(path,options);
                        photo.Stream = Bitmap2InputStream(bm);
                        bm.Recycle();
                        dic.Add(i + "",photo); 
                }
            }

            // With photos, the text is sent only after the upload returns, in finish_upload.
            // Without photos, the text goes straight to the post request.
            if (dic.Count() > 0)
            {
                HttpRequest.AsyncPost("http://api.solmerex.com.cn/upload.ashx",
                dic, finish_upload);
            }
            else
            {
            dic.Add("title", title.Text);
            dic.Add("content", content.Text);
            dic.Add("contract", contract.Text);
            HttpRequest.AsyncPost("http://api.solmerex.com.cn/AddDisclose.ashx",
            dic, finish_post);
            }

        }


     
    }
}
