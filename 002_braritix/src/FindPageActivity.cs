// The home tab ("find") of MainActivity, written from its callers: its list and the list's adapter
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;

namespace braritix
{
	[Activity (Label = "FindPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class FindPage : FragmentActivity
	{
		/// <summary>
		/// Static so MainActivity can redraw the rows when the theme changes.
		/// </summary>
		public static FindPageListViewAdapter main_listview_Adapter;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.FindPage);
			main_listview_Adapter = new FindPageListViewAdapter (this, new List<FindPageItem> ());
			FindViewById<ListView> (Resource.Id.listview_find_main).Adapter = main_listview_Adapter;
		}
	}
}
