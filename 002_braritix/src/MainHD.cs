// The official events tab ("hd") of MainActivity, written from its callers and the list pages beside it: the official
// events from the server, each opening its page in ReadContextPage
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Koush;
using Newtonsoft.Json;
using PEngine.Network;

namespace braritix
{
	[Activity (Label = "MainHD", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MainHD : Activity
	{
		/// <summary>
		/// The same list the adapter reads, so finish appends to it and then notifies the adapter.
		/// </summary>
		private List<FindPageListDetail> items = new List<FindPageListDetail> ();
		private MainHDAdapter adapter;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.MainHD);
			ListView lv = FindViewById<ListView> (Resource.Id.listview_HD_main);
			adapter = new MainHDAdapter (this, items);
			lv.Adapter = adapter;
			lv.ItemClick += (sender, e) => {
				// The position indexes items directly, and the tapped object itself becomes
				// ReadContextPage's pageItem, with its logintype set to "actives".
				ReadContextPage.pageItem = items [e.Position];
				ReadContextPage.pageItem.logintype = "actives";
				StartActivityForResult (new Intent (this, typeof (ReadContextPage)), 0);
			};
			// Only one request, for the first 20 events; the list never loads further pages.
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetOfficialActivesList.ashx?page=1&num=20", finish, true);
		}

		public void finish (HttpResponse result)
		{
			FindPageList listData = JsonConvert.DeserializeObject<FindPageList> (result.ToString ());
			RunOnUiThread (delegate {
				// On success the results are appended; on failure or a null parse the list stays
				// as it was.
				if (listData != null && listData.code == "0") {
					items.AddRange (listData.data.results);
					adapter.NotifyDataSetChanged ();
				}
			});
			// Released on the background thread once the UI work is posted; that work uses only
			// listData.
			result.Data.Dispose ();
			result.Data.Close ();
		}

		class MainHDAdapter : BaseAdapter<FindPageListDetail>
		{
			/// <summary>
			/// The activity supplies the LayoutInflater for the rows; items is the activity's own
			/// list, never copied.
			/// </summary>
			readonly Activity context;
			readonly List<FindPageListDetail> items;

			public MainHDAdapter (Activity context, List<FindPageListDetail> items)
			{
				this.context = context;
				this.items = items;
			}

			public override FindPageListDetail this [int position] => items [position];

			public override int Count => items.Count;

			/// <summary>
			/// The row id is its position, as no stable id exists for an event.
			/// </summary>
			public override long GetItemId (int position) => position;

			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				View view = context.LayoutInflater.Inflate (Resource.Layout.MainHDItem, null);
				// The event's img goes as the url parameter of the image endpoint; defaultimg
				// shows while it loads or if it cannot.
				UrlImageViewHelper.SetUrlDrawable (view.FindViewById<ImageView> (Resource.Id.mainhdimg), "http://api.solmerex.com.cn/GetImage.ashx?url=" + items [position].img, Resource.Drawable.defaultimg);
				view.FindViewById<TextView> (Resource.Id.FindPageListViewItemTitle).Text = items [position].title;
				return view;
			}
		}
	}
}
