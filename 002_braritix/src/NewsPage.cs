/*
 * Screen for editing news channels: one container holds the user's channels and a GridFlowLayout
 * holds the rest. OnCreate fills both from stored JSON or built-in defaults into two static
 * Channel lists. A tap moves a channel between lists with a translate animation: updateChannel
 * changes the lists and posts this as a runnable, Run starts the animation, and OnAnimationEnd
 * rebuilds both containers. Long-press dragging reorders the user's channels, and resetData copies
 * the new on-screen order back into the lists. OnDestroy serializes both lists, saves them through
 * LoginInfo and has NewsListPage reload its channel list on its own UI thread.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Com.Umeng.Analytics;
using Macaw.UIComponents;
using Newtonsoft.Json;
using Org.Json;

using Android.Graphics;
using Com.Alipay.Android.App;

namespace braritix{
	[Activity (Label = "NewsPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/Theme.NT")]			
	public class NewsPage : ActionBarActivity, IDragListener, View.IOnClickListener, View.IOnLongClickListener, Java.Lang.IRunnable, Animation.IAnimationListener {
		/// <summary>
		/// Action codes compared in OnDrag's switch; they arrive from the drag listener registered
		/// on mFvMyChannel.
		/// </summary>
		const int DragFinishSuccess = 1;
		const int DragMoved = 2;
		const int DragFinishFail = 3;
		const int DragCanceled = 4;

		/// <summary>
		/// Window coordinates as [x, y]: updateChannel fills sourceLocation from the tapped view,
		/// and Run fills targetLocation from the destination container.
		/// </summary>
		int[] sourceLocation = new int[2];
		int[] titleLocation = new int[2];
		int[] targetLocation = new int[2];
		/// <summary>
		/// These channelData lists are only load buffers; OnCreate turns them into the Channel
		/// lists below.
		/// </summary>
		List<channelData> mychannelist=new List<channelData>();
		List<channelData> allchannelist=new List<channelData>();
		ViewGroup targetContainer;
		/// <summary>
		/// Static, so these lists outlive an activity instance; OnCreate clears them before
		/// refilling so entries are not duplicated.
		/// </summary>
		protected static List<Channel> mAllChannel=new List<Channel>();
		protected static List<Channel> mMyChannel=new List<Channel>();
		protected CategoryFlowLayout mFvMyChannel;
		protected GridFlowLayout mFvAllChannel;
		TextView mChannelValue;
		View mChangeChannelView;
		View mTitleBar;
		/// <summary>
		/// Set while a tap-move animation runs so a second tap cannot start another one;
		/// OnAnimationEnd clears it.
		/// </summary>
		bool isUpdating;
		protected bool mChannelChanged;
		public static NewsPage now;
		protected override void OnResume ()
		{
			base.OnResume ();
			MobclickAgent.OnPageStart ("NewsPage");
			MobclickAgent.OnResume (this);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			MobclickAgent.OnPageEnd ("NewsPage");
			MobclickAgent.OnPause (this);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();

			// channelId is taken from B and channelName from C, the same fields OnCreate filled
			// them from.
			List<channelData> much = new List<channelData> ();
			List<channelData> allch = new List<channelData> ();
			for (int i = 0; i < mMyChannel.Count; i++) {
				channelData c1 = new channelData ();
				c1.channelId = mMyChannel [i].B;
				c1.channelName = mMyChannel [i].C;
				much.Add (c1);
			}
			for (int i = 0; i < mAllChannel.Count; i++) {
				channelData c1 = new channelData ();
				c1.channelId = mAllChannel [i].B;
				c1.channelName = mAllChannel [i].C;
				allch.Add (c1);
			}
			string myNewsType = JsonConvert.SerializeObject (much);
			string allNewsType = JsonConvert.SerializeObject (allch);
			LoginInfo.saveNewsType (this, myNewsType, allNewsType);
			// NewsListPage rereads the just-saved string instead of using these lists, and falls
			// back to its five default channels when that gives null.
			NewsListPage.c.RunOnUiThread (new Action(delegate() {
				NewsListPage.mychannelist = JsonConvert.DeserializeObject<List<channelData>>(LoginInfo.GetMyNewsType(this));
				if (NewsListPage.mychannelist == null) {
					NewsListPage.mychannelist = new List<channelData> ();
					channelData chc =  new channelData();
					chc.channelId = "ccRWq77A";
					chc.channelName = "关注";
					NewsListPage.mychannelist.Add (chc);
					chc =  new channelData();
					chc.channelId = "YgoiQLLN";
					chc.channelName = "株洲";
					NewsListPage.mychannelist.Add (chc);
					chc =  new channelData();
					chc.channelId = "j6kygBBQ";
					chc.channelName = "天下";
					NewsListPage.mychannelist.Add (chc);
					chc =  new channelData();
					chc.channelId="QZpCM115";
					chc.channelName="图片";
					NewsListPage.mychannelist.Add (chc);
					chc =  new channelData();
					chc.channelId="bWdWdHHK";
					chc.channelName="娱乐";
					NewsListPage.mychannelist.Add(chc);;
				}
				NewsListPage.c.mPager.Adapter.NotifyDataSetChanged ();
				NewsListPage.c.mIndicator.NotifyDataSetChanged ();
			}));
		}
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.weather_card_layout_h);
			now = this;
			// These must be cleared before loading, or the static lists would keep entries from an
			// earlier visit.
			mychannelist.Clear ();
			allchannelist.Clear ();
			mAllChannel.Clear ();
			mMyChannel.Clear ();
			Button cancelMap = FindViewById<Button>(Resource.Id.settingButton1);
			cancelMap.Click += delegate {			
				Finish ();
			};
			// Defaults are used only when both stored strings are empty; otherwise both lists are
			// deserialized from storage.
			if (LoginInfo.GetMyNewsType (this).Equals ("") && LoginInfo.GetAllNewsType (this).Equals("")) {
				channelData chc =  new channelData();
				chc.channelId = "ccRWq77A";
				chc.channelName = "关注";
				mychannelist.Add (chc);
				chc =  new channelData();
				chc.channelId = "YgoiQLLN";
				chc.channelName = "株洲";
				mychannelist.Add (chc);
				chc =  new channelData();
				chc.channelId = "j6kygBBQ";
				chc.channelName = "天下";
				mychannelist.Add (chc);
				chc =  new channelData();
				chc.channelId="QZpCM115";
				chc.channelName="图片";
				mychannelist.Add (chc);
				chc =  new channelData();
				chc.channelId="bWdWdHHK";
				chc.channelName="娱乐";
				mychannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="PDh5OPPb";
				chc.channelName="财经";
				allchannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="XMjBp77E";
				chc.channelName="美食";
				allchannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="HOHCr88B";
				chc.channelName="情感";
				allchannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="jXIuW88V";
				chc.channelName="旅游";
				allchannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="iOvmw33D";
				chc.channelName="汽车";
				allchannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="hHcgF77H";
				chc.channelName="科技";
				allchannelist.Add(chc);;
				chc =  new channelData();
				chc.channelId="UdxYA001";
				chc.channelName="亲子";
				allchannelist.Add(chc);;
			} else {
				mychannelist = JsonConvert.DeserializeObject<List<channelData>>(LoginInfo.GetMyNewsType(this));
				allchannelist = JsonConvert.DeserializeObject<List<channelData>>(LoginInfo.GetAllNewsType(this));
			}
			for(int i=0;i<mychannelist.Count;i++){
				// The channel id goes into three argument positions and the list index last; only
				// user channels are flagged IsMy.
				Channel c1=new Channel(mychannelist[i].channelId, mychannelist[i].channelName, mychannelist[i].channelId, mychannelist[i].channelId,i);
				c1.IsMy = true;
				mMyChannel.Add(c1);
			}
			for(int i=0;i<allchannelist.Count;i++){
				mAllChannel.Add(new Channel(allchannelist[i].channelId, allchannelist[i].channelName, allchannelist[i].channelId, allchannelist[i].channelId,i));
			}
			mFvMyChannel = (CategoryFlowLayout)FindViewById (Resource.Id.fv_my_channel);
			mFvAllChannel = (GridFlowLayout)FindViewById (Resource.Id.fv_channel);

			mChannelValue = (TextView)FindViewById (Resource.Id.tv_channel_name);
			mChangeChannelView = FindViewById (Resource.Id.changeChannel);


			// Passing true clears each container and builds fresh item views with tags and
			// listeners.
			initChannelView (mMyChannel, mFvMyChannel, true);
			initChannelView (mAllChannel, mFvAllChannel, true);

			mFvMyChannel.setOnCateDragListener (this);
		}

		protected String getDisplayName (Channel bt1) {
			String displayName = "";
			if (bt1 != null) {
				displayName = bt1.C;
			}
			return displayName;
		}

		/// <summary>
		/// A successful drop hides the source item's name text. A move is passed to handleMoveDrag.
		/// A failed or cancelled drag shows the text again, copies the on-screen order back into
		/// both lists and clears their layout transitions.
		/// </summary>
		public bool OnDrag (int action, View moveView, View sourceView) {
			bool ret = false;
			TextView iconView = null;
			if (sourceView != null) {
				iconView = (TextView)sourceView.FindViewById (Resource.Id.tv_channel_name);
			}

			switch (action) {
			case DragFinishSuccess:
				if (iconView != null) {
					iconView.Visibility = ViewStates.Invisible;
					ret = true;
				} else {
					ret = false;
				}
				break;
			case DragMoved:
				ret = handleMoveDrag (sourceView, moveView);
				break;
			case DragFinishFail:
			case DragCanceled:

				if (iconView != null) {
					iconView.Visibility = ViewStates.Visible;
				}
				resetData (mFvMyChannel, mMyChannel);
				resetData (mFvAllChannel, mAllChannel);
				mFvMyChannel.LayoutTransition = null;
				mFvAllChannel.LayoutTransition = null;

				if (sourceView != null) {
					sourceView.Selected = false;
				}
				ret = true;
				break;
			}
			return ret;
		}

		/// <summary>
		/// The two channel names checked below are pinned: they can be neither dragged nor
		/// displaced. A swap happens only between two different items from the same list.
		/// </summary>
		protected bool handleMoveDrag (View sourceView, View moveView) {
			Channel sourceItem = null;
			Channel targetItem = null;
			bool isSuccess = false;

			if (sourceView != null && typeof(Channel).IsAssignableFrom(sourceView.Tag.GetType())) {
				sourceItem = (Channel)sourceView.Tag;
			}
			if (moveView != null && typeof(Channel).IsAssignableFrom (moveView.Tag.GetType())) {
				targetItem = (Channel) moveView.Tag;
			}
			if (sourceItem != null) {
				if (sourceItem.C.Equals("关注") || sourceItem.C.Equals("株洲")) {
					return false;
				}
			}		
			if (targetItem != null) {
				if (targetItem.C.Equals("关注") || targetItem.C.Equals("株洲")) {
					return false;
				}
			}
			if (sourceItem == null || targetItem == null) {
				isSuccess = false;
			} else if (moveView.Equals(sourceView)) {
				isSuccess = false;
			} else if (sourceItem.IsMy != targetItem.IsMy) {
				isSuccess = false;
			} else if (sourceItem.IsMy) {
				isSuccess = handleChangeLocation(moveView, sourceView, mFvMyChannel);
			} else {
				isSuccess = handleChangeLocation(moveView, sourceView, mFvAllChannel);
			}
			return isSuccess;
		}

		/// <summary>
		/// Returns false when the container is null, the list is empty or there are no children.
		/// Otherwise it refills the list from child tags in on-screen order. The final false
		/// argument means views are not rebuilt.
		/// </summary>
		protected bool resetData (ViewGroup container, List<Channel> list){
			if (container != null && list.Count != 0) {
				int count = container.ChildCount;
				if (count <= 0) {
					return false;
				}
				list.Clear();
				for(int i = 0; i < count;i++){
					View child = container.GetChildAt(i);
					if(child != null){
						Object tag = child.Tag;
						if(typeof(Channel).IsAssignableFrom(tag.GetType())){
							list.Add((Channel) tag);
						}
					}
				}
				initChannelView (list, container, false);
				return true;
			}
			return false;
		}
		/// <summary>
		/// The source view is removed and reinserted at the index of the hovered view. Example:
		/// children [A,B,C,D], with A dragged over C (index 2): removing A gives [B,C,D], and
		/// inserting at 2 gives [B,C,A,D].
		/// </summary>
		protected bool handleChangeLocation (View moveView, View sourceView, ViewGroup container) {
			if (container == null || moveView == null || sourceView == null) {
				return false;
			}
			int count = container.ChildCount;
			if (count > 0) {
				int srcindex = -1;
				View sourceChild = null;
				for(int i = 0; i < count; i++){
					View child = container.GetChildAt(i);
					if(child.Equals(moveView)){
						srcindex = i;
					}
					if(child.Equals(sourceView)){
						sourceChild = child;
					}
				}		
				if(srcindex >= 0 && sourceChild != null){
					sourceView.Selected = true;
					sourceView.Enabled = true;
					container.RemoveView(sourceView);
					container.AddView(sourceView, srcindex);
					mChannelChanged = true;
					return true;
				}
			}
			return false;
		}
		public void OnClick(View v) {
			updateChannel (v);
		}
		/// <summary>
		/// Starts a drag on the user-channel container; returning true consumes the long press.
		/// </summary>
		public bool OnLongClick(View v) {
			mFvMyChannel.initDrag (v);
			v.Selected = true;
			v.Enabled = true;
			Object tag = v.Tag;
			if (typeof(Channel).IsAssignableFrom(tag.GetType())) {
				Channel channel = (Channel) tag;
				Android.Util.Log.Debug("", "drag_mine_" + channel.B);
			}
			return true;
		}
		/// <summary>
		/// The offsets are in absolute pixels. The listener is this, so OnAnimationEnd runs after
		/// the 300 ms move.
		/// </summary>
		protected void starChannelAnim(View view, float fromXValue, float fromYValue, float toXValue, float toYValue) {
			var translateAnimation = new TranslateAnimation (Dimension.Absolute, fromXValue, Dimension.Absolute, toXValue, Dimension.Absolute, fromYValue, Dimension.Absolute, toYValue);
			translateAnimation.Duration = 300;
			translateAnimation.Interpolator = new AccelerateDecelerateInterpolator ();
			translateAnimation.SetAnimationListener (this);
			view.Animation = translateAnimation;
			translateAnimation.StartNow ();
		}

		public void OnAnimationStart(Animation animation) {

		}

		public void OnAnimationRepeat(Animation animation) {

		}

		/// <summary>
		/// Rebuilding both containers from the lists replaces the temporary item that updateChannel
		/// appended. Clearing isUpdating allows the next tap.
		/// </summary>
		public void OnAnimationEnd(Animation animation) {
			mChangeChannelView.Visibility = ViewStates.Gone;
			initChannelView (mMyChannel, mFvMyChannel, true);
			initChannelView(mAllChannel, mFvAllChannel, true);
			mChannelChanged = true;
			isUpdating = false;
		}
		/// <summary>
		/// Reads the status bar height resource through reflection on an internal dimension class.
		/// Any exception leaves the fallback of 38.
		/// </summary>
		public int getStatuBarHeight() {
			Java.Lang.Class dimenClass = null;
			Java.Lang.Object dimenInstance = null;
			Java.Lang.Reflect.Field heightField =null;
			int resourceId = 0;

			int height = 38;
			try
			{
				dimenClass = Java.Lang.Class.ForName("com.android.internal.R$dimen");
				dimenInstance = dimenClass.NewInstance();
				heightField = dimenClass.GetField("status_bar_height");

				resourceId = int.Parse(heightField.Get(dimenInstance).ToString());
				height = Resources.GetDimensionPixelSize(resourceId);
			}
			catch (Exception)
			{
			}
			return height;
		}

		/// <summary>
		/// Runs from targetContainer.Post, so the appended item is read after the container has had
		/// a chance to position it. Both y values have the status bar height subtracted before the
		/// floating view animates from the tapped spot to the last child. That child's text is
		/// hidden while the floating view moves.
		/// </summary>
		public void Run() {
			int count = targetContainer.ChildCount;
			if (count > 0) {
				View child2 = targetContainer.GetChildAt(count - 1);
				if (child2 != null) {
					child2.GetLocationInWindow(targetLocation);
				} else {
					targetContainer.GetLocationInWindow(targetLocation);
				}
				int y = getStatuBarHeight();

				starChannelAnim(mChangeChannelView, sourceLocation[0], sourceLocation[1] - y, targetLocation[0], targetLocation[1] - y);

				mChangeChannelView.Visibility = ViewStates.Visible;
				TextView mCannelName = (TextView)child2.FindViewById(Resource.Id.tv_channel_name);
				if (mCannelName != null) {
					mCannelName.Visibility = ViewStates.Invisible;
				}
			}
		}
		void updateChannel(View view)
		{
			// Taps on the two pinned channels are ignored. Errors while reading the tag are
			// swallowed, and execution then falls through to the checks below.
			try{
				Object data = view.Tag;
				if (typeof(Channel).IsAssignableFrom(data.GetType())) {
					Channel bt = (Channel) data;
					if(bt.C.Equals("关注") || bt.C.Equals("株洲")){
						return;
					}
				}
			}catch{
			}

			if (!isUpdating) {
				isUpdating = true;
				Object tag = view.Tag;
				if (!typeof(Channel).IsAssignableFrom(tag.GetType())) {
					isUpdating = false;
					return;
				}
				Channel channel = (Channel) tag;
				// Flipping IsMy and moving the channel between the static lists decides which
				// container the rebuild in OnAnimationEnd puts it in.
				channel.IsMy = !channel.IsMy;
				if (channel.IsMy) {
					mMyChannel.Add(channel);
					mAllChannel.Remove(channel);
				} else {
					mAllChannel.Add(channel);
					mMyChannel.Remove(channel);
				}
				mChannelValue.SetText(getDisplayName(channel),TextView.BufferType.Spannable);
				view.GetLocationInWindow(sourceLocation);
				targetContainer = channel.IsMy ? (ViewGroup)mFvMyChannel : mFvAllChannel;
				// A temporary item is appended to the destination only to give Run a target
				// position.
				View itemView = LayoutInflater.Inflate(Resource.Layout.channel_item, null, false);
				TextView mChannelName = (TextView)itemView.FindViewById(Resource.Id.tv_channel_name);
				mChannelName.SetText(getDisplayName(channel),TextView.BufferType.Spannable);
				targetContainer.AddView(itemView);
				itemView.Selected = true;
				itemView.Enabled = true;
				mChannelName.Visibility = ViewStates.Visible;
				targetContainer.Post(this);
			}
		}
		/// <summary>
		/// Builds or refreshes item views for data in container. With init true, the container is
		/// emptied first, so each GetChildAt returns null and a fresh view is inflated, labelled,
		/// tagged and added. Items whose B is "__all__" are disabled and get no listeners. Others
		/// get tap handling, and user channels also get long-press dragging.
		/// </summary>
		protected void initChannelView (List<Channel> data, ViewGroup container, bool init){
			if (container != null && data != null) {
				if (init) {
					container.RemoveAllViews();
				}
				//复制一份数据
				Channel[] copy = new Channel[data.Count];
				data.CopyTo (copy);
				int count = copy.Length;
				for(int i = 0; i < count; i++){
					Channel bt1 = copy[i];
					if (bt1 != null) {
						View view = container.GetChildAt(i);
						if (view == null) {
							view = LayoutInflater.Inflate(Resource.Layout.channel_item, null, false);
							view.DrawingCacheEnabled = true;
						}
						if(init){
							View iconView = view.FindViewById(Resource.Id.tv_channel_icon);
							iconView.Visibility = bt1.HasIcon ? ViewStates.Visible : ViewStates.Gone;
							((TextView)view.FindViewById(Resource.Id.tv_channel_name)).SetText(getDisplayName(bt1),TextView.BufferType.Spannable);
							view.Tag = bt1;
							container.AddView(view);
							if("__all__".Equals(bt1.B)){
								view.Enabled = false;
							}else{
								view.SetOnClickListener(this);
								if(bt1.IsMy){
									view.SetOnLongClickListener(this);
								}
							}
						}
					}

					container.Visibility = count > 0 ? ViewStates.Visible : ViewStates.Gone;
					container.RequestLayout();
				}
			}	
		}

	}
}
