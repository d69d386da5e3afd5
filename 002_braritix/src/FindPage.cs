/*
 * Defines the JSON shapes of the discovery feed and a list adapter that shows that feed as three
 * kinds of rows. Row 0 is an image banner on a ViewPager with a circle indicator, row 1 is a
 * notice line, and every later row is a news item with title, time, source and thumbnail. The item
 * list, activity, banner view and pager adapter live in static fields, so all adapter instances
 * share them and the one built last decides what they all show. A timer callback moves the banner
 * forward one page at a time and wraps back to the first page.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Graphics;
using Koush;

using CN.Bmob.IM;
using CN.Bmob.V3.Update;
using CN.Bmob.V3.Listener;

using Macaw.UIComponents;

using Timer = System.Timers.Timer;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using Android.Net;
using CN.Bmob.V3;
using CN.Bmob.V3.Datatype;

using Java.Lang;

namespace braritix
{
    //取banner和新闻列表的详细内容
    public class FindPageListDetail
    {
        /// <summary>
        /// One banner or news entry from the feed JSON. Every field is a string, including views
        /// and the timestamps, and createdAt is passed unparsed to TimeUtil.DelYearAndSec.
        /// </summary>
        public string logintype { get; set; }
        public string isNews { get; set; }
        public string templateId { get; set; }
        public string img { get; set; }
        public string views { get; set; }
        public string type { get; set; }

        public string title { get; set; }

        public string channelId { get; set; }
        public string createdAt { get; set; }

        public string objectId { get; set; }

        public string source { get; set;  }

        public string updatedAt { get; set; }
        /// <summary>
        /// Used only for banner pages, where it is scaled to the screen width; news rows use img at
        /// a fixed width of 200.
        /// </summary>
        public string bannerImg { get; set; }
    }
    public class FindPageData
    {
        public int count { get; set; }
        public FindPageListDetail[] results { get; set; }
    }
    public class NoticeData
    {
        public string NId { get; set; }
        public string title { get; set; }
        public string img { get; set; }
        public string source { get; set; }
        public string context { get; set; }
        public string createdAt { get; set; }
    }
    public class FindPageList
    {
        public string code { get; set; }
        public string Msg { get; set; }
        public FindPageData data { get; set; }
 
        public NoticeData[]  list { get; set; }
    }

    public class GroupResults
    {
        public string code { get; set; }
        public string Msg { get; set; }

        public string objectId { get; set; }
    }

    /// <summary>
    /// One list row. GetView casts data by position: row 0 expects a FindPageListDetail array or
    /// the string "defaultBanner", row 1 a NoticeData (any other type clears the notice text), and
    /// every later row a FindPageListDetail.
    /// </summary>
    public class FindPageItem : Java.Lang.Object
    {
        public object data { get; set; }
    }


    public class FindPageListViewAdapter : BaseAdapter<FindPageItem>
    {
        /// <summary>
        /// Static, so constructing another adapter replaces the list and activity seen by every
        /// existing adapter; Count and the indexer read this shared list.
        /// </summary>
        public static List<FindPageItem> items;
        public static FragmentActivity context;



        //滚动图片适配器
        public static MultiImageView imageView;
        protected bool mBusy = false;

        /// <summary>
        /// Lets the banner-building branch in GetView run at most once per adapter instance.
        /// </summary>
        public bool isLoadBanner = false;

        public static View bannerview;
        Timer t;
        public void setFlagBusy(bool busy)
        {
            mBusy = busy;
        }
        public FindPageListViewAdapter(
            FragmentActivity context,
            List<FindPageItem> items)
            : base()
        {
            FindPageListViewAdapter.context = context;
            FindPageListViewAdapter.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override FindPageItem this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }




        private int newsCurrIndex = 0;
        private int size;
        /// <summary>
        /// Switches to the UI thread before touching the pager. With four banner images size is 3,
        /// so the index goes 1, 2, 3; on reaching 3 it is reset to -1 and then incremented to 0,
        /// which smooth-scrolls back to the first page. If the pager is gone the timer is stopped,
        /// and any exception stops the timer and drops it.
        /// </summary>
        protected void t_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            context.RunOnUiThread(() =>
            {
                try
                {

                    if (newsCurrIndex == size)
                    {
                        newsCurrIndex = -1;
                    }
                    if (mPager != null)
                    {
                        mPager.SetCurrentItem(newsCurrIndex = newsCurrIndex + 1, true);
                    }
                    else
                    {
                        t.Stop();
                    }
                }
                catch
                {
                    t.Stop();
                    t = null;
                }
            });
        }

        /// <summary>
        /// Stores the last page index, not the count: 4 images give size 3, the value at which
        /// t_Elapsed wraps.
        /// </summary>
        public void setSize(int size, int timer = 3000)
        {
            this.size = size - 1;
        }
        /// <summary>
        /// Static pager adapter. Together with the per-instance mPager it decides whether banner
        /// setup runs, so a new adapter whose mPager is still null builds a new pager adapter.
        /// </summary>
        public static  ImageFragementAdapter mAdapter;

        public ViewPager mPager;
        public PageIndicator mIndicator;
        public static string[] urls;
        /// <summary>
        /// Picks the row layout purely by position. Notice and news rows are inflated fresh on
        /// every call; only row 0 reuses a view, the static bannerview.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = null;
            ViewHolder holder;
            if (position == 0)
            {
                Log.Debug("创建banner", "创建banner");
                if (bannerview == null)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.fragment_image_tpager, null);
                }
                else
                {
                    view = bannerview;
                }
                bannerview = view;
                MainActivity.sm.AddIgnoredView(view);
             

              

                // Builds the banner only when real data has arrived and this adapter has not built
                // it yet; the "defaultBanner" placeholder keeps the view chosen above. The array
                // cast below sits outside the try, so data here must be a FindPageListDetail
                // array.
                if (items[position].data != null && !items[position].data.Equals("defaultBanner") && !isLoadBanner)
                    {
                       

                           
                        
                        //banner数据 添加数据
                        bannerview = context.LayoutInflater.Inflate(Resource.Layout.fragment_image_tpager, null);
                        view = bannerview;
                        MainActivity.sm.AddIgnoredView(view);

                        isLoadBanner = true;
                        string[] imageUrls = new string[((FindPageListDetail[])items[position].data).Length];
                        int ping = 0;
                        foreach (FindPageListDetail d in ((FindPageListDetail[])items[position].data))
                        {
                            int width = context.WindowManager.DefaultDisplay.Width;
                            // Each URL asks the image service for bannerImg scaled to the display
                            // width in pixels, for example width=1080 on a 1080-pixel-wide screen.
                            string str = "http://api.solmerex.com.cn/GetImage.ashx?url=" + d.bannerImg + "&width=" + width.ToString();
                            imageUrls[ping] = str;
                            ping++;
                            Log.Debug("banner图片", str);
                        }
                        try
                        {
                            // mPager is taken from the view just inflated, so that layout must
                            // contain page0 and indicator0.
                            if (mAdapter == null || mPager == null)
                            {
                                mAdapter = new ImageFragementAdapter(context.SupportFragmentManager, imageUrls);

                                if (view.FindViewById<ViewPager>(Resource.Id.page0) != null)
                                {
                                    mPager = view.FindViewById<ViewPager>(Resource.Id.page0);

                                    //调整滚动图片的大小
                                    int width = context.WindowManager.DefaultDisplay.Width;
                                    ViewGroup.LayoutParams mParams = mPager.LayoutParameters;
                                    // Height is 45% of the screen width: 1080 px wide gives
                                    // (int)(1080 * 0.45) = 486 px.
                                    mParams.Height = (int)(width * 0.45);
                                    mPager.LayoutParameters = mParams;
                                    mPager.Adapter = mAdapter;

                                    mIndicator = view.FindViewById<CirclePageIndicator>(Resource.Id.indicator0);
                                    mIndicator.SetViewPager(mPager);
                                    if (t != null)
                                    {
                                        t.Stop();
                                        t = null;
                                    }
                                    //在尺寸加载后设置计数
                                    setSize(imageUrls.Length, 3000);


                                }
                            }
                        }
                        catch { }

                    

                }
            

            }
            else if (position == 1)
            {
                // Notice row, always freshly inflated. A NoticeData with a non-empty title shows
                // the prefixed title, an empty title leaves the layout's own text, and any other
                // data type or a null item clears the text. data itself must not be null, because
                // GetType is called on it.
                view = context.LayoutInflater.Inflate(
                            Resource.Layout.FindPageNoticeItem, null);
                if (items[position] != null)
                {

                    if (typeof(NoticeData).IsAssignableFrom(items[position].data.GetType()))
                    {
                        NoticeData notice = (NoticeData)(items[position].data);

                        if (!notice.title.Equals(""))
                        {
                            view.FindViewById<TextView>(Resource.Id.channel_notice_title).Text = "公告："+ notice.title;
                        }
                    }
                    else
                    {
                        view.FindViewById<TextView>(Resource.Id.channel_notice_title).Text = "";
                    }
              
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.channel_notice_title).Text = "";
                }

            }
            else
            {
                // News row. The holder comes from convertView's tag when there is one, but its
                // view fields are always pointed at the freshly inflated view, and that view then
                // carries the holder as its tag.
                view = context.LayoutInflater.Inflate(
                            Resource.Layout.FindPageListItem, null);



                if (convertView == null)
                {
                    holder = new ViewHolder();
                }
                else
                {
                    if (convertView.Tag == null)
                    {
                        holder = new ViewHolder();
                    }
                    else
                    {
                        holder = (ViewHolder)convertView.Tag;
                    }

                }
                holder.title = view.FindViewById<TextView>(Resource.Id.fd_list_item_title);
                holder.create_time = view.FindViewById<TextView>(Resource.Id.fd_list_item_create_time);
                holder.channelName = view.FindViewById<TextView>(Resource.Id.fd_list_item_channelName);
                holder.img = view.FindViewById<ImageView>(Resource.Id.fd_list_item_image);
                convertView = view;
                convertView.Tag = holder;

                // A light setting of "0" gives black titles and secondary text at alpha 70 of 255
                // (about 27% opacity); any other value switches to white with the same alpha.
                if (LoginInfo.GetLight(context).Equals("0"))
                {
                    holder.title.SetTextColor(Color.ParseColor("#000000"));
                    holder.create_time.SetTextColor(Color.Argb(70, 0, 0, 0));
                    holder.channelName.SetTextColor(Color.Argb(70, 0, 0, 0));

                }
                else
                {
                    holder.title.SetTextColor(Color.ParseColor("#ffffff"));
                    holder.create_time.SetTextColor(Color.Argb(70, 255, 255, 255));
                    holder.channelName.SetTextColor(Color.Argb(70, 255, 255, 255));
                }
              
                holder.title.Text = ((FindPageListDetail)(items[position].data)).title;
                //加载时间
                holder.create_time.Text = TimeUtil.DelYearAndSec(((FindPageListDetail)(items[position].data)).createdAt);
                holder.channelName.Text = ((FindPageListDetail)(items[position].data)).source;

                // A thumbnail is requested only when img is present, at a fixed width of 200. The
                // loading drawable shows until the download finishes, and 10000 * 360 = 3,600,000
                // ms (one hour) is passed as the cache duration.
                if (((FindPageListDetail)(items[position].data)).img != null)
                {
                    string url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((FindPageListDetail)(items[position].data)).img + "&width=200";
                        UrlImageViewHelper.SetUrlDrawable(holder.img, url, Resource.Drawable.loading, 10000 * 360);
                }

            }
            return view;
        }

        public class ViewHolder : Java.Lang.Object
        {
            public ImageView img;
            public TextView title;
            public TextView create_time;
            public TextView channelName;
        }


        //加载图片数据

        class ImageLoadTask : AsyncTask<string, object, Bitmap>
        {

            /// <summary>
            /// RunInBackground expects the URL in param[0] and a decimal position in param[1]
            /// (int.Parse throws on anything else), and keeps both on the task for OnPostExecute.
            /// </summary>
            int position;
            string url;
            protected override Bitmap RunInBackground(params string[] param)
            {
                url = param[0];
                position = int.Parse(param[1]);

                Bitmap item = ImageLoader.loadImage(url);

                return item;
            }
            protected override void OnPostExecute(Bitmap result)
            {
                // A null bitmap means the load failed and nothing happens. On success the main
                // list is told to redraw, then the bitmap is stored in ImageCache under the URL it
                // was loaded from.
                if (result == null) return;

                //绑定图片数据
                FindPage.main_listview_Adapter.NotifyDataSetChanged();

                ImageCache.cacheImage(url, new ImageCache.BitmapInfo(true, result));
            }
        }
    }
}
