// The followed channels tab ("mychannel") of MainActivity, written from its callers and the list pages beside it: the
// channels that the user follows, from the server, each opening its page in ReadContextPage
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json;
using PEngine.Network;

namespace braritix
{
	[Activity (Label = "MyChannelPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MyChannelPage : Activity
	{
		/// <summary>
		/// Shared with the adapter, which draws each row with the MyChannelItem layout instead of
		/// its default.
		/// </summary>
		private List<NearPageItem> items = new List<NearPageItem> ();
		private NearPageListViewAdapter adapter;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.MyChannelPage);
			ListView lv = FindViewById<ListView> (Resource.Id.listview_near_main);
			adapter = new NearPageListViewAdapter (this, items, Resource.Layout.MyChannelItem);
			lv.Adapter = adapter;
			lv.ItemClick += (sender, e) => {
				// Each row's data is a NearPageListDetail, as finish adds it.
				NearPageListDetail item = (NearPageListDetail)items [e.Position].data;
				ReadContextPage.pageItem = new FindPageListDetail ();
				ReadContextPage.pageItem.logintype = "channel";
				// The followed channel's objectId becomes the page's channelId, and its templateId
				// picks the page template.
				ReadContextPage.pageItem.channelId = item.objectId;
				ReadContextPage.pageItem.templateId = item.templateId;
				StartActivityForResult (new Intent (this, typeof (ReadContextPage)), 0);
			};
			// Sent with cookies, so the session cookie from login goes along with this request;
			// only the first 20 channels are asked for.
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetUserChannel.ashx?page=1&num=20", finish, true);
		}

		public void finish (HttpResponse result)
		{
			NearPageList listData = JsonConvert.DeserializeObject<NearPageList> (result.ToString ());
			RunOnUiThread (delegate {
				if (listData != null && listData.code == "0") {
					foreach (NearPageListDetail item in listData.data.results)
						items.Add (new NearPageItem { c_type = "channel", data = item });
					adapter.NotifyDataSetChanged ();
				}
			});
			// Released on the background thread once the UI work is posted; that work uses only
			// listData.
			result.Data.Dispose ();
			result.Data.Close ();
		}
	}
}
