// Stand-in of Koush's UrlImageViewHelper (namespace Koush): puts the placeholder image on the ImageView and records the URL for it; it downloads nothing.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Widget;

namespace Koush
{
	public static class UrlImageViewHelper
	{
		// The library's default cache time: three days.
		public const long CacheDurationThreeDays = 3L * 24 * 60 * 60 * 1000;

		// The URL that each view was last asked to show.
		static readonly ConditionalWeakTable<ImageView, string> pendingViews = new ConditionalWeakTable<ImageView, string> ();

		public static void SetUrlDrawable (ImageView imageView, string url, int defaultResource)
		{
			SetUrlDrawable (imageView, url, defaultResource, CacheDurationThreeDays);
		}

		public static void SetUrlDrawable (ImageView imageView, string url, int defaultResource, long cacheDurationMs)
		{
			if (imageView == null)
				return;
			imageView.SetImageResource (defaultResource);
			pendingViews.AddOrUpdate (imageView, url);
		}

		// Clears what the helper keeps (the library deletes its old cached files here).
		public static void Cleanup (Context context)
		{
			pendingViews.Clear ();
		}
	}
}
