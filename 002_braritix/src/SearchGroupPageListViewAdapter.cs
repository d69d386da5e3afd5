/*
 * Supplies rows for the search results list, showing each group's name, marks and picture. The
 * items list is static, so every instance reads the list given to the most recent constructor.
 * SearchGroup passes its own result list, so rows it appends appear after it calls
 * NotifyDataSetChanged. Views are recycled with a ViewHolder kept in each row's Tag.
 */
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.IO;
using Koush;
using PEngine.Network;

namespace braritix
{
	public class SearchGroupPageListViewAdapter:BaseAdapter<GroupMsgPageItem>
	{
		/// <summary>
		/// Static and shared; the constructor replaces it, and SearchGroup appends to the same list
		/// object.
		/// </summary>
		public static List<GroupMsgPageItem> items;
		private Android.App.Activity context;

		private bool mBusy = false;
		public void setFlagBusy(bool busy)
		{
			this.mBusy = busy;
		}

		public SearchGroupPageListViewAdapter(Android.App.Activity context, List<GroupMsgPageItem> items ){
			this.context = context;
			SearchGroupPageListViewAdapter.items = items;
		}

		public override long GetItemId (int position)
		{
			// The item id is simply the list position.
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
		}

		/// <summary>
		/// Converts dp to pixels, rounding to the nearest pixel; for example, 10 dp at density 1.5
		/// gives 15.5, which becomes 15.
		/// </summary>
		public static int dp2px(Android.Content.Context context, int dp){
			float density = context.Resources.DisplayMetrics.Density;
			return (int)(dp * density + 0.5f);
		}

		public override Android.Views.View GetView (int position, Android.Views.View convertView, ViewGroup parent)
		{
			View view = null;

			ViewHolder viewHolder = null;

			if(convertView == null)
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.GroupItem, null);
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

			// Child views are looked up only for a view with no holder yet; recycled rows reuse
			// the stored references.
			if(convertView.Tag == null)
			{
				viewHolder.g2_face = view.FindViewById<ImageCircleView2>(Resource.Id.g2_face);
				viewHolder.g2_channelName = view.FindViewById<TextView>(Resource.Id.g2_channelName);
				viewHolder.g2_marks = view.FindViewById<TextView>(Resource.Id.g2_marks);
			}else{
				viewHolder = (ViewHolder)convertView.Tag;
			}
			
			
			viewHolder.g2_channelName.Text = ((GroupMsgListDetail)SearchGroupPageListViewAdapter.items[position].data).name;
			viewHolder.g2_marks.Text = ((GroupMsgListDetail)SearchGroupPageListViewAdapter.items[position].data).marks;

			// The holder is stored in the Tag so the next recycle of this view skips the lookups.
			convertView = view;
			convertView.Tag = viewHolder;

			// Sizes come from GroupList.c's window and density, not from this adapter's context,
			// so GroupList.c must already be set. For example, a 720 px screen at density 2 gives
			// (720 - 40) / 3 - 5 = 221 px wide.
			int width = (GroupList.c.WindowManager.DefaultDisplay.Width - dp2px(GroupList.c,20))/3-5;
			
			// A null or empty image name shows the bundled drawable "five" at the same size
			// instead of downloading anything.
			if(((GroupMsgListDetail)SearchGroupPageListViewAdapter.items[position].data).img!=null){
				if(!((GroupMsgListDetail)SearchGroupPageListViewAdapter.items[position].data).img.Equals("")){
					viewHolder.g2_face.LayoutParameters.Width = width;
					viewHolder.g2_face.LayoutParameters.Height = (int)((float)width * 0.7);
					viewHolder.g2_face.Visibility = Android.Views.ViewStates.Visible;
					string url = "http://api.solmerex.com.cn/GetImage.ashx?url="+((GroupMsgListDetail)SearchGroupPageListViewAdapter.items[position].data).img+"&width=200";
					// The placeholder is shown until the download finishes; the image is cached
					// for 3600000 ms, which is one hour.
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
