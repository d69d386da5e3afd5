/*
 * Shows banner images in a ViewPager with a circle indicator and turns the pages on a timer. The
 * activity takes its adapter from the public mAdapter field when it is created. setSize later
 * starts a System.Timers.Timer, and each tick is posted to the UI thread to move one page forward,
 * wrapping back to the first. ImageFragementAdapter2 builds one ImageFragment2 per URL. Each
 * fragment loads its image, records its ImageView in a static table keyed by URL, and on a click
 * opens ReadContextPage for the matching entry in InterestMsg.bannerList.
 * PagerImageFragementAdapter2 shows the same pages as plain ImageViews, without fragments.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Koush;
using System.Timers;
using Android.Graphics;
using Java.IO;
using Java.Net;
using static Com.Umeng.Socialize.Controller.Listener.SocializeListeners;
using Com.Umeng.Socialize.Media;
using Com.Umeng.Socialize.Sso;
using Com.Baidu.Location;

namespace braritix
{
	[Activity (Label = "BannerPage2", Theme = "@style/StyledIndicators")]
	[IntentFilter (new[] {"android.intent.action.MAIN"}, Categories = new[] {"mono.viewpagerindicator.sample"})]
	public class BannerPage2 : FragmentActivity
	{
        // Created by setSize and null until then; its Elapsed handler runs off the UI thread.
        private System.Timers.Timer t = null;
        // Index of the page the timer showed last; it starts at 0 and is advanced before each
        // SetCurrentItem.
        private int newsCurrIndex;
        // Index of the last page, which setSize stores as the count minus one.
        private int size;
        // Must be assigned before OnCreate runs, because OnCreate hands it to the pager once and
        // never reads it again.
        public ImageFragementAdapter2 mAdapter;
        public Android.Support.V4.View.ViewPager mPager;
        public PageIndicator mIndicator;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
            this.SetContentView(Resource.Layout.bannerpage_layoutw);
            mPager =FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.viewflow2);
            mPager.Adapter = mAdapter;
            // The indicator follows the pager, so the pager needs its adapter before SetViewPager
            // is called.
            mIndicator = FindViewById<CirclePageIndicator>(Resource.Id.indicator2);
            mIndicator.SetViewPager(mPager);
		}
        // Stores the last page index and starts a repeating timer with the given interval in
        // milliseconds, 3000 by default. For 4 banners, size becomes 3, so pages 0 to 3 cycle.
        public void setSize(int size,int timer=3000)
        {
            this.size = size-1;
            t = new System.Timers.Timer();

            t.Interval = timer;
            t.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);
            t.Start();
        }
        protected void t_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // Elapsed is raised on a thread-pool thread, so the page change is posted to the UI
            // thread, where the pager may be touched.
            RunOnUiThread(new System.Action(() =>
            {

                try
                {
                    // Wraps after the last page. With size 2 the index goes 0→1→2, then is set to
                    // -1 and incremented to 0, so the pager animates back to the first page. Any
                    // exception here is swallowed.
                    if (newsCurrIndex == size)
                        newsCurrIndex = -1;
                    // Without a pager, the timer is stopped instead of ticking on.
                    if (mPager != null)
                        mPager.SetCurrentItem(newsCurrIndex = newsCurrIndex + 1, true);
                    else
                        t.Stop();
                }
                catch { }

            }));

        }
	}
    /// <summary>
    /// Fragment-based adapter that creates one ImageFragment2 per URL and reports the array length
    /// as its count.
    /// </summary>
    public class ImageFragementAdapter2 : FragmentPagerAdapter
    {

        public string[] urls;

        public ImageFragementAdapter2(Android.Support.V4.App.FragmentManager fm,string[] urls)
            : base(fm)
        {
            this.urls = urls;
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return  new ImageFragment2(urls[position]);
        }
        public override int Count
        {
            get { return urls.Length; }
        }

    }
    /// <summary>
    /// View-based adapter that creates a bare ImageView for each page instead of a fragment.
    /// </summary>
    public class PagerImageFragementAdapter2 : Android.Support.V4.View.PagerAdapter
    {

        string[] urls;

        public PagerImageFragementAdapter2(string[] urls)
        {
            this.urls = urls;
        }

        public override Java.Lang.Object InstantiateItem(View container, int position)
        {
            // The view is added to the container and also returned as the page key. That is why
            // IsViewFromObject compares by identity and DestroyItem removes that same object.
            ImageView iv = new ImageView(container.Context);
            ((ViewGroup)container).AddView(iv);
            try
            {
                // Loads the URL into the view with the loader drawable as placeholder. The last
                // argument is the cache duration in milliseconds, one hour here. Load errors are
                // swallowed, so the page still appears.
                UrlImageViewHelper.SetUrlDrawable(iv, urls[position], Resource.Drawable.image_loader, 3600000L);
            }
            catch { }
            return iv;
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            ((ViewGroup)container).RemoveView(@object as View);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }

        public override int Count
        {
            get { return urls.Length; }
        }

    }
    /// <summary>
    /// Shows one banner image. RetainInstance keeps the instance, and with it url, across
    /// configuration changes. The parameterless constructor lets the framework recreate the
    /// fragment but leaves url null.
    /// </summary>
    public class ImageFragment2 : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Static table shared by every ImageFragment2; it maps each URL to the ImageView created
        /// for it most recently.
        /// </summary>
        public static System.Collections.Hashtable miv;
        private ImageView _imageView;
        private string url;
        public ImageFragment2()
        {
        }

        public ImageFragment2(string url)
        {
            this.url = url;
            this.RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.fragment_pager_layout2, container, false);
            try
            {
                v.Tag = url;
                // Screen width is read through the static InterestMsg.c activity, so that activity
                // must exist when the page is created.
                int swidth = InterestMsg.c.WindowManager.DefaultDisplay.Width;
                _imageView = v.FindViewById<ImageView>(Resource.Id.image2);
 

                _imageView.Click += new System.EventHandler((object sender, System.EventArgs e) =>
                {
                    Android.Util.Log.Debug("点击banner", "点击banner1");
                    try
                    {
                         // Finds the banner whose image address, rebuilt from item.daotu and the
                         // current screen width, equals this fragment's url. The first match fills
                         // the static ReadContextPage.pageItem, then ReadContextPage is started
                         // and the loop stops.
                         GroupMsgListDetail[] banners = InterestMsg.bannerList;
                        foreach (GroupMsgListDetail item in banners)
                        {
                            int width = InterestMsg.c.WindowManager.DefaultDisplay.Width;
                            String url1 = "http://api.solmerex.com.cn/GetImage.ashx?url=" + item.daotu + "&width=" + width;
                            if (url.Equals(url1))
                            {
                                ReadContextPage.pageItem = new FindPageListDetail();
                                ReadContextPage.pageItem.logintype = "groupMain";
                                ReadContextPage.pageItem.channelId = item.objectId;
                                ReadContextPage.pageItem.templateId = "group";
                                Intent i = new Intent(InterestMsg.c, typeof(ReadContextPage));

                                StartActivityForResult(i, 0);
                                break;
                            }
                        }
                    }
                    catch { }
                });
 
                // Image height is 45% of the screen width, truncated: a screen 1080 pixels wide
                // gives 486.
                _imageView.LayoutParameters.Height = (int)(swidth *0.45);

                if (miv == null)
                {
                    miv = new System.Collections.Hashtable();
                }
                // Removing any earlier entry first keeps Hashtable.Add from throwing on a
                // duplicate URL, so the newest ImageView replaces the old one.
                if (miv[url] != null)
                {
                    miv.Remove(url);
                }
                miv.Add(url, _imageView);
                // The image load is posted to the UI thread of InterestMsg.c. Exceptions in the
                // setup above are swallowed and the inflated view is still returned.
                InterestMsg.c.RunOnUiThread(() =>
                {
                    GetImageBitmapFromUrlAsync(url);
                });
            }
            catch
            {

            }
            
            return v;
        }
        private void GetImageBitmapFromUrlAsync(string url)
        {
            try
            {
                UrlImageViewHelper.SetUrlDrawable(_imageView, url, Resource.Drawable.image_loader, 3600000L);
            }
            catch { }
        }
    }

}
