// The nearby tab's answer and rows (MainNearPage), written from its callers
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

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

		public NearPageListViewAdapter (Activity context, List<NearPageItem> items)
		{
			this.context = context;
			this.items = items;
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
			View view = context.LayoutInflater.Inflate (Resource.Layout.MainNearItem, null);
			view.FindViewById<TextView> (Resource.Id.NearPageListViewItemChannelName).Text = ((NearPageListDetail)items [position].data).channelName;
			return view;
		}
	}
}
