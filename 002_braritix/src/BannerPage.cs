/*
 * Implements an auto-advancing image banner. BannerPage hosts a ViewPager with a circle indicator,
 * and its timer handler steps the pager forward, wrapping from the last index back to the first.
 * Two adapters create one ImageFragment per URL, either as managed fragments or by building the
 * fragment's view directly. Each fragment inflates an image item sized from the screen width and
 * records its ImageView in the static table miv, keyed by URL. When an image is clicked, its URL
 * is matched against the list items to open ReadContextPage, and ImageLoadTask2 later uses miv to
 * find the view for a downloaded bitmap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using System.Timers;
using Android.Webkit;


namespace braritix
{
	[Activity(Label = "BannerPage", Theme = "@style/StyledIndicators")]
	[IntentFilter(new[] { Intent.ActionMain }, Categories = new [] {"mono.viewpagerindicator.sample"})]
	public class BannerPage : FragmentActivity {
		// Timer driving t_Elapsed; the handler stops it once mPager is gone.
		private Timer t;
		// Index of the page last requested by auto-advance; incremented before each use.
		private int newsCurrIndex;
		// Last valid page index for the wrap-around check, set by setSize.
		private int size;

		public ImageFragementAdapter mAdapter;

		public ViewPager mPager;

		//指示点布局
		public PageIndicator mIndicator;
		
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.Banner);
			mPager = FindViewById<ViewPager>(Resource.Id.view5pager);
			// Binds whatever adapter is in mAdapter at this moment; the indicator is attached
			// afterwards so it follows this pager.
			mPager.Adapter = mAdapter;
			mIndicator = FindViewById<CirclePageIndicator>(Resource.Id.circlePageIndicator);
			mIndicator.SetViewPager(mPager);
 
		}

		public void setSize(int size,int timer=3000)
		{
			// Stores the last index, not the count: setSize(5) gives size 4, so wrapping happens
			// after page 4.
			this.size = size - 1;
		}

		protected void t_Elapsed(object sender, ElapsedEventArgs e)
		{
			// System.Timers.Timer raises Elapsed on a thread-pool thread, so pager changes are
			// marshalled to the UI thread.
			RunOnUiThread(() =>
			 {
				 try
				 {
					 // Trace with size 4: index 4 becomes -1, then the prefix += 1 below yields 0,
					 // returning to the first page; index 2 simply becomes 3.
					 if (newsCurrIndex == size)
					 {
						 newsCurrIndex = -1;
					 }
					 if (this.mPager != null)
					 {
						 this.mPager.SetCurrentItem(this.newsCurrIndex += 1, true);
					 }
					 else
					 {
						 t.Stop();
					 }
				 }
				 catch (Exception e1) { }
				 return;
			 });
		}

	}





	public class ImageFragementAdapter : FragmentPagerAdapter
	{

		string[] urls;

		public ImageFragementAdapter(Android.Support.V4.App.FragmentManager fm, string[] urls)
			: base(fm)
		{
			this.urls = urls;
		}

		public override Android.Support.V4.App.Fragment GetItem(int position)
		{
			ImageFragment fragment = new ImageFragment(urls[position]);
			return fragment;
		}

		public override int Count
		{
			get { return urls.Length; }
		}
	}

	/// <summary>
	/// Builds page views without a fragment manager: each page is the view returned by a new
	/// ImageFragment's OnCreateView, added straight to the container.
	/// </summary>
	public class PagerImageFragementAdapter : PagerAdapter
	{
		string[] urls;

		public PagerImageFragementAdapter(string[] urls)
		{
			this.urls = urls;
		}

		public override Java.Lang.Object InstantiateItem(View container, int position)
		{
			ImageFragment fragment = null;
			View v = null;
			try
			{
				fragment = new ImageFragment(urls[position]);
				v = fragment.OnCreateView(LayoutInflater.From(container.Context), (ViewGroup)container, null);
				((ViewGroup)container).AddView(v);
			}
			catch (Exception e) { }

			// The view itself is the page key, which is why IsViewFromObject compares by reference
			// and DestroyItem casts it back to View; a failed creation returns null.
			return v;
		}

		public override void DestroyItem(View container, int position, Java.Lang.Object @object)
		{
			((ViewGroup)container).RemoveView((View)@object);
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

	public class ImageFragment : Android.Support.V4.App.Fragment 
	{
		private ImageView _imageView;

		string url;

		/// <summary>
		/// Static registry shared by all fragments, holding the latest ImageView per URL;
		/// ImageLoadTask2.OnPostExecute reads it.
		/// </summary>
		public static Hashtable miv;

		public ImageFragment() :base(){
		}

		public ImageFragment(string url)
		{
			this.url = url;
			// Retained across configuration changes, so the url set here survives; the
			// parameterless constructor leaves url null.
			this.RetainInstance = true;
		}

	 
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View v = null;
			try
			{
				v = inflater.Inflate(Resource.Layout.BannerImageItem, container, false);
				v.Tag = url;
				// Screen width in pixels, taken from the activity held in
				// FindPageListViewAdapter.context; it drives the image height below.
				int x = ((Activity)FindPageListViewAdapter.context).WindowManager.DefaultDisplay.Width;
				_imageView = v.FindViewById<ImageView>(Resource.Id.imgView2);
				     _imageView.Click += (param0, param1) =>
				     {
						 Log.Debug("点击banner","点击banner1");
					     try
					     {
						     // Only the first list item's data is searched; a failed cast or empty
						     // list is swallowed by the catch.
						     FindPageListDetail[] itemList = (FindPageListDetail[])FindPageListViewAdapter.items[0].data;
						     foreach (FindPageListDetail item in itemList)
						     {
							     //根据url，跳转到其他界面
							     int width = ((Activity)FindPageListViewAdapter.context).WindowManager.DefaultDisplay.Width;
							     // Rebuilds the URL form with the current width, so a banner
							     // matches only if its url was built the same way with the same
							     // width.
							     string fullUrl = "http://api.solmerex.com.cn/GetImage.ashx?url=" + item.bannerImg + @"&width=" + width;

							     if (url.Equals(fullUrl))
							     {
								    
								     // The first match is handed to ReadContextPage through a
								     // static field and mutated there; the loop then stops.
								     ReadContextPage.pageItem = item;
									 ReadContextPage.pageItem.logintype = "actives";
								     Intent i = new Intent(FindPageListViewAdapter.context, typeof(ReadContextPage));
								     ((Activity)FindPageListViewAdapter.context).StartActivityForResult(i, 0);
								     break;

							     }

						     }
					     }
					     catch (Exception e) { }
				     };
				// Height is 45% of screen width: a width of 1080 gives 486.
				_imageView.LayoutParameters.Height =(int)(x * 0.45) ;

				if (miv == null)
				{
					miv = new Hashtable();
				}
 
				// Hashtable.Add throws on an existing key, so an older entry is removed first, and
				// the newest view for a URL wins.
				if (miv[url] != null)
				{
					miv.Remove(url);
				}
				miv.Add(url, _imageView);
				GetImageBitmapFromUrlAsync(url);
			}catch(Exception e){}

			return v;
		}

		private void GetImageBitmapFromUrlAsync(string url)
		{
			try
			{
				Koush.UrlImageViewHelper.SetUrlDrawable(_imageView, url, Resource.Drawable.qcwz2, 3600000);
			}
			catch
			{ 

			}
		}

	}

	/// <summary>
	/// Downloads on a background thread in RunInBackground; OnPostExecute runs on the UI thread.
	/// </summary>
	class ImageLoadTask2 : AsyncTask<string, object, Bitmap>
	{
		private string url;

		protected override Bitmap RunInBackground(params string[] param)
		{
			 // Kept in a field so OnPostExecute can look up the target view and cache key.
			 url = param[0];
			 Bitmap bmp = ImageLoader.loadImage(url);
			 return bmp;

		}

		protected override void OnPostExecute(Bitmap result)
		{
			// A failed download sets nothing and caches nothing.
			if (result == null) return;
			try
			{
				if (ImageFragment.miv[url] != null)
				{
					BitmapDrawable drawable = new BitmapDrawable(result);
					((ImageView)ImageFragment.miv[url]).SetBackgroundDrawable(drawable);

				}
			}
			catch (Exception e)
			{ }
			// Caches the bitmap even when no view is registered for the URL.
			ImageCache.cacheImage(url, new ImageCache.BitmapInfo(true, result));
			
		}
	}
}
