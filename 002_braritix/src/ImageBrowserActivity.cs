/*
 * Portrait image browser that pages through the static list of photo URLs, starting at the static
 * position, and keeps a one-based page counter in step as pages change.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Support.V4;
using Android.Support.V4.View;
using Android.Support.V4.App;

using UK.CO.Senab.Photoview;
using Koush;


namespace braritix
{
		[Activity(Label = "ImageBrowserActivity", ScreenOrientation =Android.Content.PM.ScreenOrientation.Portrait)]
		public class ImageBrowserActivity : FragmentActivity, ViewPager.IOnPageChangeListener
		{
			private CustomViewPager mSvpPager;
			private ImageBrowserAdapter mAdapter;

			/// <summary>
			/// Both statics must be set before the activity starts; the adapter reads mPhotos for
			/// its page count and each page's URL, and mPosition is overwritten as the user pages.
			/// </summary>
			public static int mPosition;
			public static List<string> mPhotos;

			protected override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);
				SetContentView(Resource.Layout.image_browser);

				Button header_back = FindViewById<Button>(Resource.Id.header_back);
				header_back.Click += delegate
				{
					Finish();
				};
				init();
				initViews();
				TextView txtpagecount=FindViewById<TextView>(Resource.Id.txtpagecount);
				// Shows position plus one over the total, so index 0 of 5 photos reads 1/5.
				txtpagecount.Text=(int.Parse(mPosition.ToString())+1).ToString()+"/"+mPhotos.Count.ToString();
			}

		public void OnPageScrollStateChanged(int arg0)
		{
		}

		public void OnPageScrolled(int arg0, float arg1, int arg2)
		{
		}

		private void init()
		{
		}

		protected void initViews()
		{
			mSvpPager = (CustomViewPager)FindViewById(Resource.Id.viewpaper);
			mAdapter = new ImageBrowserAdapter(this);
			mSvpPager.Adapter = mAdapter;
			mSvpPager.SetCurrentItem(ImageBrowserActivity.mPosition,false);
			// Registering this activity as listener is what makes OnPageSelected refresh the
			// counter.
			mSvpPager.SetOnPageChangeListener(this);
		}

		public void OnPageSelected(int arg0)
		{
			ImageBrowserActivity.mPosition = arg0;
			TextView txtpagecount=FindViewById<TextView>(Resource.Id.txtpagecount);
			txtpagecount.Text=(int.Parse(mPosition.ToString())+1).ToString()+"/"+mPhotos.Count.ToString();

		}
}
}
