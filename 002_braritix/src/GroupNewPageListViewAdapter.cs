/*
 * Supplies rows for a list of newly proposed groups, showing each group's name, marks, praise
 * count and picture. Every row has a praise button that sends the group id to the server;
 * add_finish handles the reply. A reply reporting enough praise moves the group into
 * GroupPageListViewAdapter.items, and a "+1" reply raises its praise count. Rows reuse views
 * through a ViewHolder kept in the view's Tag. The holder's position is refreshed on every bind,
 * so the one click handler attached to a row always acts on the item currently shown in it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Koush;
using PEngine.Network;

namespace braritix
{
	public class GroupNewPageListViewAdapter:BaseAdapter<GroupMsgPageItem>
	{
		private List<GroupMsgPageItem> items;
		private LayoutInflater context;

		private bool mBusy = false;
		public void setFlagBusy(bool busy)
		{
			this.mBusy = busy;
		}

		public GroupNewPageListViewAdapter(LayoutInflater context, List<GroupMsgPageItem> items ){
			this.context = context;
			this.items = items;
		}

		/// <summary>
		/// The item id is simply the list position.
		/// </summary>
		public override long GetItemId (int position)
		{
			return position;
		}	

		public override GroupMsgPageItem this[int position] 
		{
			get{return items[position];}
		}

		public override int Count {
			get {return items.Count;}
		}

		public class ViewHolder : Java.Lang.Object
		{ 
			public ImageCircleView2 g2_face;
			public TextView g2_channelName;
			public TextView g2_marks;
			public TextView g2_zan;
			public Button g2_btn;
			/// <summary>
			/// Rewritten on every GetView call, so the click handler, which is attached only once
			/// per inflated view, reads the item the row shows now rather than the one it was
			/// created for.
			/// </summary>
			public int position;
		}

		/// <summary>
		/// Converts dp to pixels, rounding to the nearest pixel; for example, 20 dp at density 3.0
		/// gives 60.5, which becomes 60.
		/// </summary>
		public static int dp2px(Android.Content.Context context, int dp){
			float density = context.Resources.DisplayMetrics.Density;
			return (int)(dp * density + 0.5f);
		}

		public void add_finish(HttpResponse response)
		{
			GroupResults listData = Newtonsoft.Json.JsonConvert.DeserializeObject<GroupResults>(
			 	response.ToString());
			// Runs on GroupList.c's UI thread because it changes the lists, notifies adapters and
			// shows a toast.
			System.Action obj = delegate {
				// A reply that did not parse skips everything, including the toast.
				if(listData == null)
					return;
				// The group has enough praise: it is moved to the front of the main group list and
				// removed from this one.
				if(listData.Msg.Equals("赞已够，圈子创建成功"))
				{
					foreach(GroupMsgPageItem item3 in items)
					{
						GroupMsgListDetail news = (GroupMsgListDetail)item3.data;
						if(news.objectId.Equals(listData.objectId))
						{
							GroupPageListViewAdapter.items.Insert(0,item3);
							items.Remove(item3);
							// Leaving the loop right after Remove keeps the foreach from advancing
							// over a changed list, which would throw InvalidOperationException.
							break;
						}
					}
					// Both fragments' adapters are notified, because an item has left one list and
					// joined the other.
					AllGroupFragment.main_listview_Adapter.NotifyDataSetChanged();
					NewGroupFragment.main_listview_Adapter.NotifyDataSetChanged();
				}
				else if(listData.Msg.Equals("赞 +1"))
				{
					foreach(GroupMsgPageItem item3 in items)
					{
						GroupMsgListDetail news = (GroupMsgListDetail)item3.data;
						if(news.objectId.Equals(listData.objectId))
						{
							// Praise is stored as text, so it is parsed, incremented and written
							// back; for example, "12" becomes "13". Non-numeric text makes
							// Int32.Parse throw.
							news.praise = ""+(Int32.Parse(news.praise)+1);
							break;
						}
					}
					NewGroupFragment.main_listview_Adapter.NotifyDataSetChanged();
				}
				// The server message is shown for every parsed reply, including messages that
				// match neither branch.
				Toast.MakeText(GroupList.c, listData.Msg, ToastLength.Short).Show();
			};
			GroupList.c.RunOnUiThread(obj);
			response.Data.Dispose();
			response.Data.Close();
		}

		public override Android.Views.View GetView (int position, Android.Views.View convertView, ViewGroup parent)
		{
			View view = null;

			ViewHolder viewHolder = null;

			if(convertView == null)
			{
				view = context.Inflate(Resource.Layout.GroupItem2, null);
				convertView = view;
			}else{
				view = convertView;
			}

			if(convertView == null){
				viewHolder = new ViewHolder();
			}else if(convertView.Tag == null){
				viewHolder = new ViewHolder();
			}else{
				viewHolder = (ViewHolder)convertView.Tag;
			}

			// Only a view with no holder yet gets its child lookups and click handler, so a
			// recycled row does not collect duplicate handlers.
			if(convertView.Tag == null)
			{
				viewHolder.g2_face = view.FindViewById<ImageCircleView2>(Resource.Id.g2_face);
				viewHolder.g2_channelName = view.FindViewById<TextView>(Resource.Id.g2_channelName);
				viewHolder.g2_marks = view.FindViewById<TextView>(Resource.Id.g2_marks);
				viewHolder.g2_zan = view.FindViewById<TextView>(Resource.Id.g2_zan);
				viewHolder.g2_btn = view.FindViewById<Button>(Resource.Id.g2_btn);
				viewHolder.g2_btn.Click += (object sender, EventArgs e) => {
					UserInfo info = LoginInfo.GetLoginInfo(GroupList.c);
					// If no login is stored, the login page opens instead and no praise request is
					// sent.
					if(info.username.Equals("") || info.password.Equals("")){
						Intent i = new Intent(GroupList.c,typeof(LoginPage));
		    			GroupList.c.StartActivityForResult(i, 0);
						return;
					}
					// The group id is taken from the holder's current position when the button is
					// clicked.
					HttpRequest.AsyncGet("http://api.solmerex.com.cn/GroupPraise.ashx?id="+((GroupMsgListDetail)this.items[viewHolder.position].data).objectId, add_finish, true);
				};
			}else{
				viewHolder = (ViewHolder)convertView.Tag;
			}
			
			
			viewHolder.g2_channelName.Text = ((GroupMsgListDetail)this.items[position].data).name;
			viewHolder.g2_marks.Text = ((GroupMsgListDetail)this.items[position].data).marks;
			viewHolder.g2_zan.Text = ((GroupMsgListDetail)this.items[position].data).praise;
			viewHolder.position = position;

			convertView = view;
			convertView.Tag = viewHolder;

			// Picture width is a third of the screen width after a 20 dp margin, less 5 px, and
			// height is 0.7 of that. For example, on a 1080 px screen at density 3: (1080 - 60) /
			// 3 - 5 = 335 wide, and 335 × 0.7 = 234.5 truncates to 234 high.
			int width = (GroupList.c.WindowManager.DefaultDisplay.Width - dp2px(GroupList.c,20))/3-5;
			
			// A null or empty image name shows the bundled drawable "five" at the same size;
			// otherwise the image is fetched from the server at width 200.
			if(((GroupMsgListDetail)this.items[position].data).img!=null){
				if(!((GroupMsgListDetail)this.items[position].data).img.Equals("")){
					viewHolder.g2_face.LayoutParameters.Width = width;
					viewHolder.g2_face.LayoutParameters.Height = (int)((float)width * 0.7);
					viewHolder.g2_face.Visibility = Android.Views.ViewStates.Visible;
					string url = "http://api.solmerex.com.cn/GetImage.ashx?url="+((GroupMsgListDetail)this.items[position].data).img+"&width=200";
					// The drawable is shown until the download finishes; the fetched image is
					// cached for 3600000 ms, which is one hour.
					UrlImageViewHelper.SetUrlDrawable(viewHolder.g2_face, url, Resource.Drawable.five, (long)3600000);
				}else{
					viewHolder.g2_face.LayoutParameters.Width = width;
					viewHolder.g2_face.LayoutParameters.Height = (int)((float)width * 0.7);
					viewHolder.g2_face.SetImageResource(Resource.Drawable.five);
				}
			}else{
				viewHolder.g2_face.LayoutParameters.Width = width;
				viewHolder.g2_face.LayoutParameters.Height = (int)((float)width * 0.7);
				viewHolder.g2_face.SetImageResource(Resource.Drawable.five);
			}

			return view;
		}
	}
}
