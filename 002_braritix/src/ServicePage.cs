// The service tab of MainActivity, written from its callers: a grid of the service pages that ReadContextPage
// shows (its services_* and gg branches), the tip-offs (Disclose) and the groups (GroupList)
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace braritix
{
	[Activity (Label = "ServicePage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ServicePage : Activity
	{
		/// <summary>
		/// The popup open over this page, if any; MainActivity dismisses it when the tab changes.
		/// </summary>
		public static PopupWindow popupWindow;

		/// <summary>An entry of the grid: its icon and title, and the page it opens (an activity, or a ReadContextPage branch).</summary>
		class ServiceEntry
		{
			public int Icon;
			public string Title;
			public Type Page;
			public string LoginType;
		}

		static readonly ServiceEntry [] entries = {
			new ServiceEntry { Icon = Resource.Drawable.services_1, Title = "水费", LoginType = "services_1" },
			new ServiceEntry { Icon = Resource.Drawable.services_2, Title = "话费充值", LoginType = "services_2" },
			new ServiceEntry { Icon = Resource.Drawable.services_3, Title = "信用卡还款", LoginType = "services_3" },
			new ServiceEntry { Icon = Resource.Drawable.services_4, Title = "爆料", Page = typeof (Disclose) },
			new ServiceEntry { Icon = Resource.Drawable.services_5, Title = "电影票", LoginType = "services_5" },
			new ServiceEntry { Icon = Resource.Drawable.services_6, Title = "租房", LoginType = "services_6" },
			new ServiceEntry { Icon = Resource.Drawable.services_7, Title = "家政", LoginType = "services_7" },
			new ServiceEntry { Icon = Resource.Drawable.services_8, Title = "便民号码", LoginType = "services_8" },
			new ServiceEntry { Icon = Resource.Drawable.services_9, Title = "圈子", Page = typeof (GroupList) },
			new ServiceEntry { Icon = Resource.Drawable.serviceicon, Title = "公告", LoginType = "gg" },
		};

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ServicePage);
			var grid = FindViewById<GridView> (Resource.Id.service_grid);
			grid.Adapter = new ServiceAdapter (this);
			grid.ItemClick += (sender, e) => {
				var entry = entries [e.Position];
				if (entry.Page == null) {
					ReadContextPage.pageItem = new FindPageListDetail ();
					ReadContextPage.pageItem.logintype = entry.LoginType;
					StartActivity (new Intent (this, typeof (ReadContextPage)));
				} else
					StartActivity (new Intent (this, entry.Page));
			};
		}

		class ServiceAdapter : BaseAdapter
		{
			readonly Activity context;

			public ServiceAdapter (Activity context)
			{
				this.context = context;
			}

			public override int Count => entries.Length;

			public override Java.Lang.Object GetItem (int position) => position;

			public override long GetItemId (int position) => position;

			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				var view = convertView ?? context.LayoutInflater.Inflate (Resource.Layout.ServiceItem, null);
				view.FindViewById<ImageView> (Resource.Id.service_itemImage).SetImageResource (entries [position].Icon);
				view.FindViewById<TextView> (Resource.Id.service_main_title).Text = entries [position].Title;
				return view;
			}
		}
	}
}
