/*
 * Hosts the channel tabs. OnCreate stores the activity in the static c, loads the user's channel
 * list from saved settings into the static mychannelist, and uses five built-in channels when that
 * yields null. It then binds a ViewPager and tab indicator to a NewsListAdapter. The adapter
 * builds one fragment per channel, choosing ImgNewsListFragment for the channel named 图片 and
 * NewsListFragment otherwise, and titles the tabs with channel names. Analytics page tracking
 * starts in OnResume and ends in OnPause, and the Upload types model a JSON response carrying a
 * list of URLs.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

using Android.Text;

using Android.Webkit;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Content.PM;
using Newtonsoft.Json;
using PEngine.Network;
using Koush;
using Android.Widget;
using Android.Views;
using Com.Umeng.Analytics;

namespace braritix
{
    [Activity(Label = "NewsListPage", Theme = "@style/StyledIndicators", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NewsListPage : BaseSampleActivity
    {
         /// <summary>
         /// Shared with the adapter and every NewsListFragment, which look up channel ids and
         /// titles in it. The order of entries is the tab order.
         /// </summary>
         public static List<channelData> mychannelist=new List<channelData>();
        public static String[] CONTENT =  new String[] { "关注", "株洲", "推荐", "娱乐", "财经" };
        public static PopupWindow popupWindow;
        public static View popReply;
        /// <summary>
        /// The activity created last. Fragments use it for RunOnUiThread and as an Intent context,
        /// so it must be set before the pager builds any fragment.
        /// </summary>
        public static NewsListPage c;

        protected override void OnPause()
        {
            base.OnPause();
            MobclickAgent.OnPageEnd("NewsListPage");
            MobclickAgent.OnPause(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            MobclickAgent.OnPageStart("NewsListPage");
            MobclickAgent.OnResume(this);
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            switch (keyCode)
            {

                case Keycode.Back:
                    // Outside the find tab, Back toggles MainActivity.sm and is consumed, so it
                    // does not close this activity. On the find tab the default handling runs.
                    if (!MainActivity.tabId.Equals("find"))
                    {
                        if (e.Action == KeyEventActions.Up)
                        {
                            
                                MainActivity.sm.Toggle();
                            
                          
                        }
                      return true;
                    }
                    break;
            }
            return base.OnKeyUp(keyCode, e);
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            c = this;
            this.SetContentView(Resource.Layout.NewsListPage);
            Button Home = this.FindViewById<Button>(Resource.Id.button2);
            Home.Click += delegate
            {
                MainActivity.sm.Toggle();
               
            };

            Button gotobutton = this.FindViewById<Button>(Resource.Id.feed_close_btn);
            gotobutton.Click += delegate
            {
                Intent next = new Intent(this, typeof(NewsPage));

                StartActivityForResult(next, 0);

            };


            // Must run before the adapter is created, because Count and GetItem read this list.
            mychannelist = JsonConvert.DeserializeObject<List<channelData>>(LoginInfo.GetMyNewsType(this));
            if (mychannelist == null)
            {
                // The defaults are not written back to the settings, so they are rebuilt on every
                // create until a list is saved.
                mychannelist = new List<channelData>();
                channelData a = new channelData();
                a.channelId = "ccRWq77A";
                a.channelName = "关注";
                mychannelist.Add(a);

                a = new channelData();
                a.channelId = "YgoiQLLN";
                a.channelName = "株洲";
                mychannelist.Add(a);

                a = new channelData();
                a.channelId = "j6kygBBQ";
                a.channelName = "天下";
                mychannelist.Add(a);

                                a = new channelData();
                                a.channelId = "QZpCM115";
                                a.channelName = "图片";
                                mychannelist.Add(a);


                a = new channelData();
                a.channelId = "bWdWdHHK";
                a.channelName = "娱乐";
                mychannelist.Add(a);
            }

            mAdapter = new NewsListAdapter(SupportFragmentManager);

            mPager = FindViewById<ViewPager>(Resource.Id.pager);
            mPager.Adapter = mAdapter;

            mIndicator = FindViewById<TabPageIndicator>(Resource.Id.indicator);
            mIndicator.SetViewPager(mPager);

        }

       
        private static EventHandler iw;

        
    }



    public class NewsListAdapter : TestFragmentAdapter, TitleProvider
    {

        public NewsListAdapter(Android.Support.V4.App.FragmentManager fm) : base(fm) { }




        public override int Count
        {
            get
            {
                return 
                   NewsListPage.mychannelist.Count;
                    
            }

        }


        public override Android.Support.V4.App.Fragment GetItem(int position)
        {

            // The tab named 图片 gets ImgNewsListFragment. Every other name goes to
            // NewsListFragment, which finds its channel id by the same name.
            if (NewsListPage.mychannelist[position].channelName.Equals("图片"))
            {
                return new ImgNewsListFragment(NewsListPage.mychannelist[position].channelName);
            }
            else
            {
                return new NewsListFragment(NewsListPage.mychannelist[position].channelName);
            }
            
        }

        // A page is known by its channel, so when the channels change each tab gets its own channel's page.
        public override long GetItemId(int position)
        {
            return NewsListPage.mychannelist[position].channelId.GetHashCode();
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // PositionNone tells the pager that no existing page keeps its place, so after a data
            // change every page is removed and created again.
            return PositionNone;
        }

        public string GetTitle(int position)
        {
            // The index wraps, e.g. with five channels position 7 shows the third name. An empty
            // list makes the modulo throw DivideByZeroException.
            return NewsListPage.mychannelist[position % NewsListPage.mychannelist.Count].channelName.ToUpper();
        }
        

    }

    public class UploadListDataDetail
    {
        public String url { get; set; }
    }
    public class UploadListData
    {
        public int count { get; set; }
        public UploadListDataDetail[] results { get; set; }
    }

    public class  UploadList
    {
        public String code { get; set; }
        public String Msg { get; set; }

        public UploadListData data { get; set; }
    }
}
