/*
 * Pager adapter that turns each entry of the image browser's static URL list into a zoomable page,
 * loading the image from its URL into the page's PhotoView.
 */
using System;

using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Support;
using Android.Support.V4;
using Android.Support.V4.View;

using UK.CO.Senab.Photoview;
using Koush;

namespace braritix
{
		public class ImageBrowserAdapter : PagerAdapter
		{
			LayoutInflater inflater;
			
			public ImageBrowserAdapter(Context context)
			{
				this.inflater = LayoutInflater.From(context);
			}
			
			public override int Count
			{
				get
				{
					return ImageBrowserActivity.mPhotos.Count;
				}
			}
			
			public override bool IsViewFromObject(View view, Java.Lang.Object obj)
			{
				// Each page's key object is the inflated view itself, so an identity comparison is
				// enough.
				return view == obj;
			}
			
			public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
			{
				container.RemoveView((View) obj);
			}
			
			public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
			{
				// Inflated with attachToRoot false, so the explicit AddView below is the only
				// place the page joins the container.
				View view = inflater.Inflate(Resource.Layout.image_browser_item, container, false);
				PhotoView photoView = (PhotoView)view.FindViewById(Resource.Id.image);
				ProgressBar progress = (ProgressBar)view.FindViewById(Resource.Id.loading);
				
				string path = ImageBrowserActivity.mPhotos[position];
	
				// The touxiang drawable is passed as the default image for the view while the URL
				// loads.
				UrlImageViewHelper.SetUrlDrawable(photoView, path,Resource.Drawable.touxiang, 3600000);
				container.AddView(view, 0);
				return view;
			}

		}
}
