// The nearby tab's answer and rows (MainNearPage), written from its callers
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Koush;

namespace braritix
{
	/// <summary>
	/// The answer of FindChannelList / FindGeoActivesList / SearchChannel: code "0" is success.
	/// </summary>
	public class NearPageList
	{
		public string code
		{ get; set; }

		public string Msg
		{ get; set; }

		public NearPageData data
		{ get; set; }
	}

	public class NearPageData
	{
		public NearPageListDetail[] results
		{ get; set; }
	}

	/// <summary>
	/// A shop (objectId) or an event of a shop (channelId); templateId names its page template.
	/// </summary>
	public class NearPageListDetail
	{
		public string objectId
		{ get; set; }

		public string channelId
		{ get; set; }

		public string templateId
		{ get; set; }

		public string channelName
		{ get; set; }

		/// <summary>An event's title.</summary>
		public string title
		{ get; set; }

		public string img
		{ get; set; }

		public string address
		{ get; set; }

		public string telphone
		{ get; set; }

		/// <summary>The distance from the position sent, as the server writes it (e.g. "680m").</summary>
		public string geo
		{ get; set; }
	}

	/// <summary>
	/// c_type is "channel" or "actives"; data a NearPageListDetail.
	/// </summary>
	public class NearPageItem : Java.Lang.Object
	{
		public string c_type
		{ get; set; }

		public object data
		{ get; set; }
	}

	public class NearPageListViewAdapter : BaseAdapter<NearPageItem>
	{
		List<NearPageItem> items;
		Activity context;
		// True while the list flings.
		bool mBusy;

		public void setFlagBusy (bool busy)
		{
			mBusy = busy;
		}

		// The row layout: MainNearItem, or MyChannelPage's MyChannelItem.
		int layout;

		public NearPageListViewAdapter (Activity context, List<NearPageItem> items, int layout = Resource.Layout.MainNearItem)
		{
			this.context = context;
			this.items = items;
			this.layout = layout;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override NearPageItem this [int position] {
			get { return items [position]; }
		}

		public override int Count {
			get { return items.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = context.LayoutInflater.Inflate (layout, null);
			var item = (NearPageListDetail)items [position].data;
			UrlImageViewHelper.SetUrlDrawable (view.FindViewById<ImageView> (Resource.Id.NearPageListViewItemImg), "http://api.solmerex.com.cn/GetImage.ashx?url=" + item.img, Resource.Drawable.defaultimg);
			// An event shows its title where a shop shows its name.
			view.FindViewById<TextView> (Resource.Id.NearPageListViewItemChannelName).Text = items [position].c_type == "actives" ? item.title : item.channelName;
			view.FindViewById<TextView> (Resource.Id.NearPageListViewItemAddress).Text = item.address;
			view.FindViewById<TextView> (Resource.Id.NearPageListViewItemTelphone).Text = item.telphone;
			view.FindViewById<TextView> (Resource.Id.NearPageListViewItemGeo).Text = item.geo;
			return view;
		}
	}
}
