// The home tab ("find") of MainActivity, written from its callers: its list (banner, notice, news rows) and the list's adapter
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Newtonsoft.Json;
using PEngine.Network;

namespace braritix
{
	[Activity (Label = "FindPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class FindPage : FragmentActivity, AbsListView.IOnScrollListener, AutoListView.OnRefreshListener, AutoListView.OnLoadListener
	{
		/// <summary>
		/// Static so MainActivity can redraw the rows when the theme changes.
		/// </summary>
		public static FindPageListViewAdapter main_listview_Adapter;

		private AutoListView lv;
		private List<FindPageItem> main_listview_item;
		/// <summary>
		/// page is the last page asked for, counting from 1; size is both the rows per request and
		/// the page size given to lv.
		/// </summary>
		private int page = 1;
		private int size = 10;
		/// <summary>
		/// Set by onRefresh and cleared by finish; while it is set a second refresh is ignored, and
		/// it tells finish to clear the old rows first.
		/// </summary>
		private bool refresh = false;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.FindPage);
			lv = FindViewById<AutoListView> (Resource.Id.listview_find_main);
			// The activity takes lv's scroll events and hands them back to lv, which uses them to
			// start loading more at the list's end.
			lv.SetOnScrollListener (this);
			lv.setOnRefreshListener (this);
			lv.setOnLoadListener (this);
			lv.setPageSize (size);

			main_listview_item = new List<FindPageItem> ();
			main_listview_Adapter = new FindPageListViewAdapter (this, main_listview_item);
			lv.Adapter = main_listview_Adapter;
			lv.VerticalScrollBarEnabled = false;

			// A news row opens as a banner image does; the notice row opens the notice.
			lv.ItemClick += (sender, e) => {
				// The item is read through the list view rather than by index into
				// main_listview_item, so positions that do not map to a row give null and are
				// ignored.
				FindPageItem item = (FindPageItem)lv.GetItemAtPosition (e.Position);
				if (item == null)
					return;
				if (item.data is FindPageListDetail) {
					// The news row's own detail object is handed over, with its logintype
					// overwritten.
					ReadContextPage.pageItem = (FindPageListDetail)item.data;
					ReadContextPage.pageItem.logintype = "actives";
				} else if (item.data is NoticeData) {
					ReadContextPage.pageItem = new FindPageListDetail ();
					ReadContextPage.pageItem.objectId = ((NoticeData)item.data).NId;
					ReadContextPage.pageItem.logintype = "gg";
				} else {
					// Banner rows (an array or "defaultBanner") and an empty notice ("") open
					// nothing here.
					return;
				}
				Intent intent = new Intent (this, typeof (ReadContextPage));
				StartActivityForResult (intent, 0);
			};

			// The first page loads without the refresh flag, so finish adds the banner and notice
			// rows to the still empty list.
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetFindPageList.ashx?page=1&num=" + size, finish, true);
		}

		public void OnScrollStateChanged (AbsListView view, ScrollState scrollState)
		{
			lv.OnScrollStateChanged (view, scrollState);
		}

		public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			lv.OnScroll (view, firstVisibleItem, visibleItemCount, totalItemCount);
		}

		public void onLoad ()
		{
			// page is raised before the request, so the first load-more asks for page 2.
			page++;
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetFindPageList.ashx?page=" + page + "&num=" + size, finish, true);
		}

		public void onRefresh ()
		{
			if (!refresh) {
				refresh = true;
				page = 1;
				HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetFindPageList.ashx?page=1&num=" + size, finish, true);
			}
		}

		/// <summary>
		/// Results with a bannerImg are the banner (row 0), the first notice is row 1, the other results are the news rows.
		/// </summary>
		public void finish (HttpResponse asynResult)
		{
			FindPageList listData = JsonConvert.DeserializeObject<FindPageList> (asynResult.ToString ());
			RunOnUiThread (delegate {
				// Both pending states are closed before the rows change, whatever the answer was.
				if (lv.isLoadEnable ()) {
					lv.onLoadComplete ();
				}
				if (refresh) {
					// The old rows are cleared on the UI thread just before the new ones are
					// added, so the list is never shown half-cleared.
					main_listview_item.Clear ();
					refresh = false;
					lv.onRefreshComplete ();
				}
				if (listData != null && listData.code == "0") {
					List<FindPageListDetail> banners = new List<FindPageListDetail> ();
					List<FindPageListDetail> news = new List<FindPageListDetail> ();
					foreach (FindPageListDetail item in listData.data.results) {
						// For example, 10 results of which 3 have a bannerImg give 3 banner images
						// and 7 news rows.
						if (string.IsNullOrEmpty (item.bannerImg))
							news.Add (item);
						else
							banners.Add (item);
					}
					// Only an empty list (the first load, or after a refresh cleared it) gets the
					// banner row and notice row; later pages only append news rows.
					if (main_listview_item.Count == 0) {
						FindPageItem banner = new FindPageItem ();
						// "defaultBanner" stands in when the page has no banner result, so row 0
						// is always the banner row.
						banner.data = banners.Count > 0 ? (object)banners.ToArray () : "defaultBanner";
						main_listview_item.Add (banner);
						FindPageItem notice = new FindPageItem ();
						// The notice row exists even without a notice, with "" as its data.
						notice.data = listData.list != null && listData.list.Length > 0 ? (object)listData.list [0] : "";
						main_listview_item.Add (notice);
					}
					foreach (FindPageListDetail item in news) {
						FindPageItem row = new FindPageItem ();
						row.data = item;
						main_listview_item.Add (row);
					}
					// Only the news rows are counted, 7 in the example above, not the banners; a
					// failed answer reports 0.
					lv.setResultSize (news.Count);
				} else {
					lv.setResultSize (0);
				}
				main_listview_Adapter.NotifyDataSetChanged ();
			});
			// The body is released on the background thread right after the UI work is posted;
			// that work uses only the already parsed listData.
			asynResult.Data.Dispose ();
			asynResult.Data.Close ();
		}
	}
}
