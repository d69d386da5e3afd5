/*
 * Extends ListView with a pull-to-refresh header and a load-more footer, both inflated and
 * attached in initView. Touch events drive a header state machine of NONE, PULL, RELEASE and
 * REFRESHING: pulling down from the top grows the header's top padding, and releasing past a
 * threshold calls the refresh listener. When scrolling stops with the footer as the last visible
 * row, the load listener is called once. The owner then calls onRefreshComplete to hide the
 * header, and onLoadComplete plus setResultSize to allow further loads.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views.Animations;
using Android.Views;
namespace braritix
{
	public class AutoListView : ListView, Android.Widget.AbsListView.IOnScrollListener
	{

		//状态：松开刷新中、下拉刷新状态、刷新中、无、正在加载、
		private const int NONE = 0;
		private const int PULL = 1;
		private const int RELEASE = 2;
		private const int REFRESHING = 3;

		// 当前的状态编号
		private int state;

		// 布局加载器
		private LayoutInflater inflater;

		// 表头布局
		private View header;

		// 脚布局
		private View footer;

		// 内容
		private TextView tip;

		// 最后更新日期
		private TextView lastUpdate;

		// 箭头图标
		private ImageView arrow;

		// 刷新中图标
		private ProgressBar refreshing;

		// 没有更多数据的时候的布局
		private TextView noData;

		// 全部加载布局
		private TextView loadFull;
		private TextView more;

		// 正在加载布局
		private ProgressBar loading;

		private RotateAnimation animation;
		private RotateAnimation reverseAnimation;

		//开始赋值
		private int startY;

		// 是否加载数据
		private bool loadEnable = true;

		/// <summary>
		/// Set by OnScroll; a touch Down only starts a pull gesture when this is 0, meaning the
		/// header row is at the top.
		/// </summary>
		private int firstVisibleItem;

		/// <summary>
		/// Last scroll state; whenMove only enters RELEASE while this is TouchScroll.
		/// </summary>
		private ScrollState scrollState;

		// 表头的初始上内边距
		private int headerContentInitialHeight;

		// Y轴上移动一定的数值后出现表头布局
		private static int SPACE = 20;  
		/// <summary>
		/// Measured header height; a top padding of minus this value hides the header above the
		/// list.
		/// </summary>
		private int headerContentHeight;

		/// <summary>
		/// True from a Down at the top until Up or Cancel; whenMove ignores moves otherwise.
		/// </summary>
		private bool isRecorded;
		/// <summary>
		/// Set after onLoad and cleared only by onLoadComplete, so one scroll stop cannot start a
		/// second load.
		/// </summary>
		private bool isLoading;
		/// <summary>
		/// Set by setResultSize when the last page was short or empty; blocks further loads.
		/// </summary>
		private bool isLoadFull;

		private OnRefreshListener onRefreshListener;
		private OnLoadListener onLoadListener;

		public static int REFRESH = 0;
		public static int LOAD = 1;

		// 一次请求数据，集中返回pageSize条数据
		private int pageSize = 10;

		#region 构造函数
		/// <summary>
		/// This constructor skips initView, so the header, footer and animations are not created.
		/// </summary>
		public AutoListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		public AutoListView(Context context) : base(context) { initView(context); }
		public AutoListView(Context context, IAttributeSet attrs) : base(context, attrs) { initView(context); }
		public AutoListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { initView(context); }
		#endregion
		/** 下拉刷新 */
		public void onRefresh()
		{
			if (onRefreshListener != null)
			{
				onRefreshListener.onRefresh();
			}
		}
		/** 加载更多 */
		public void onLoad()
		{
			if (onLoadListener != null)
			{
				onLoadListener.onLoad();
			}
		}

		public void setOnRefreshListener(OnRefreshListener onRefreshListener)
		{
			this.onRefreshListener = onRefreshListener;
		}

		public void setOnLoadListener(OnLoadListener onLoadListener)
		{
			// Turns loading on without re-adding the footer, unlike setLoadEnable.
			loadEnable = true;
			this.onLoadListener = onLoadListener;
		}

		public bool isLoadEnable()
		{
			return loadEnable;
		}

		public void setLoadEnable(bool loadEnable)
		{
			this.loadEnable = loadEnable;
			// The footer is removed, then added back once when loading is turned on.
			RemoveFooterView(footer); 
			if (loadEnable)
			{
				AddFooterView(footer);
			}
		}

		public int getPageSize()
		{
			return pageSize;
		}

		public void setPageSize(int pageSize)
		{
			this.pageSize = pageSize;
		} 
		private void initView(Context context)
		{
			// 初始化动画
			animation = new RotateAnimation(0, -180, Dimension.RelativeToSelf, 0.5F, Dimension.RelativeToSelf, 0.5F);
			//设定时间
			animation.Interpolator=new LinearInterpolator();
			// Both arrow rotations run 180 degrees about the centre in 100 ms, and FillAfter keeps
			// the arrow at its end angle.
			animation.Duration = 100;
			animation.FillAfter=true;

			reverseAnimation = new RotateAnimation(-180, 0, Dimension.RelativeToSelf, 0.5F, Dimension.RelativeToSelf, 0.5F);
			reverseAnimation.Interpolator=new LinearInterpolator();
			reverseAnimation.Duration = 100;
			reverseAnimation.FillAfter=true;

			inflater = LayoutInflater.From(context);
			footer = inflater.Inflate(Resource.Layout.listview_footer, null);

			//没有更多
			loadFull = (TextView)footer.FindViewById(Resource.Id.loadFull);
			//没有更多数据
			noData = (TextView)footer.FindViewById(Resource.Id.noData);
			//没有更多
			more = (TextView)footer.FindViewById(Resource.Id.more);
			//正在加载
			loading = (ProgressBar)footer.FindViewById(Resource.Id.loading);


			header = inflater.Inflate(Resource.Layout.listview_header, null);
			arrow = (ImageView)header.FindViewById(Resource.Id.arrow);
			tip = (TextView)header.FindViewById(Resource.Id.tip);
			lastUpdate = (TextView)header.FindViewById(Resource.Id.lastUpdate);
			refreshing = (ProgressBar)header.FindViewById(Resource.Id.refreshing);

			// 为了判断滚动到顶部

			headerContentInitialHeight = header.PaddingTop;
			//测量表头
			measureView(header);

			// The header is measured before being added so its height is known; for example a 60
			// px header gets top padding -60 and sits fully out of view.
			headerContentHeight = header.MeasuredHeight;
			topPadding(-headerContentHeight);
			this.AddHeaderView(header);
			this.AddFooterView(footer);
			this.SetOnScrollListener(this);
		}


		//下拉的控件增加Onscroll事件

		public void ScrollListener(){
			this.SetOnScrollListener(this);
		}

		/// <summary>
		/// Writes the formatted update time into the header and returns to NONE, which hides the
		/// header again.
		/// </summary>
		public void onRefreshComplete(String updateTime)
		{
			lastUpdate.SetText(Context.GetString(Resource.String.pull_to_refresh_update, new Java.Lang.Object[] { updateTime }), TextView.BufferType.Normal);
			state = NONE;
			refreshHeaderViewByState();
		}
		public void onRefreshComplete()
		{
			String currentTime = DateTime.Now.ToString ();
			onRefreshComplete(currentTime);
		}


		public void onLoadComplete()
		{
			isLoading = false;
		}


		/*
		* firstVisibleItem:表示在当前屏幕显示的第一个listitem在整个listview里面的位置（下标从0开始）
		* visibleItemCount:表示在现时屏幕可以见到的ListItem(部分显示的ListItem也算)总数
		* totalItemCount:表示ListView的ListItem总数

		* listView.getLastVisiblePosition()表示在现时屏幕最后一个ListItem 
		* (最后ListItem要完全显示出來，如果只显示一半，将不会被计算在内)在整个listview的位置（下标从0開始）
		*/
		public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount){
			this.firstVisibleItem = firstVisibleItem;
		}

		/*
		* 当listview的状态改变时被调用，有三种状态： 
		* AbsListView::SCROLL_STATE_FLING --液晶屏有滑动趋势但是手指已经离开时的状态
		* AbsListView::SCROLL_STATE_IDLE  --整個ListView处于空闲状态中
		*AbsListView::SCROLL_STATE_TOUCH_SCROLL --手指按住屏幕作上下滚动时的状态

		* 创建子类时，这个方法中的参数此方法触发之处都为FLING状态，须子类继承并重新封装此方法才可区分TOUCH和FLING
		* (手指拖动setOnItemClickListener()这两种状态的开关通过setOnScrollListener()来实现)
		*/
		public void OnScrollStateChanged(AbsListView view, ScrollState scrollState){
			this.scrollState = scrollState; 
			Android.Util.Log.Debug ("scorll",scrollState.ToString());
			ifNeedLoad(view, scrollState);
		}
		//判断是否需要加载
		private void ifNeedLoad(AbsListView view, ScrollState scrollState)
		{
			if (!loadEnable)
			{
				return;
			}
			// Any exception from these checks is caught and ignored, and no load starts.
			try
			{
				//state == OnScrollListener.SCROLL_STATE_IDLE表示滚动停止
				//view.getPositionForView(footer) == view.getLastVisiblePosition(footer的position获取必须在本listView初始化结束后调用，否则会报错)
				//isLoadFull判断是否全部加载
				if (scrollState == ScrollState.Idle && !isLoading 
					&& view.LastVisiblePosition == view.GetPositionForView(footer) 
					&& !isLoadFull)
				{
					// Reached only when scrolling has stopped, no load is pending, the footer is
					// the last visible row and more data is expected.
					onLoad();
					isLoading = true;
				}
			}
			catch(Exception)
			{ 
			}
		}

		// 监听touch事件
		public override bool OnTouchEvent(MotionEvent ev){
			// The gesture is tracked here, then the base class still handles the event so normal
			// scrolling continues; exceptions in the tracking are ignored.
			try
			{
				switch (ev.Action)
				{

				//手放在控件上面？
				case MotionEventActions.Down://0
				//表头显示 && firstVisibleItem表示在现时进入能够看得到的ListItem第一个ListItem(部分显示的ListItem也算)
					if (firstVisibleItem == 0)
					{
						isRecorded = true;
						startY = (int)ev.GetY();
					}
					break;

				//手移动？
				case MotionEventActions.Move://2
					{
						whenMove(ev);
					}
					break;
				//手指离开屏幕和一个事件被终止（就像返回事件发送给当前的听众）
				case MotionEventActions.Up://1
				case MotionEventActions.Cancel://3

					// On release a short pull collapses the header, while a pull past the
					// threshold shows the spinner and calls the refresh listener; REFRESHING stays
					// until onRefreshComplete.
					if (state == PULL)
					{
						state = NONE;
						refreshHeaderViewByState();
					}
					else if (state == RELEASE)
					{
						state = REFRESHING;
						refreshHeaderViewByState();
							
						onRefresh();
					}
					isRecorded = false;
					break;
				}


			}
			catch(Exception)
			{
			}
			//基类OnTouchEven(ev);
			return base.OnTouchEvent(ev);
		}

		//状态是下拉刷新，和松开刷新切换
		private void whenMove(MotionEvent ev)
		{
			if (!isRecorded)
			{
				return;
			}

			// With a 60 px header and startY 100: finger at 150 gives space 50 and padding -10; at
			// 200, space 100 passes 60 + 20 = 80, so PULL becomes RELEASE if touch scrolling.
			int tmpY = (int)ev.GetY();
			int space = tmpY - startY;
			int paddingTop = space - headerContentHeight;
			// REFRESHING has no case, so moving during a refresh changes nothing.
			switch (state)
			{
			case NONE:
				{
					// Any downward movement enters PULL; the padding is applied from the next move
					// on.
					if (space > 0)
					{
						state = PULL;
						refreshHeaderViewByState();
					}

				}
				break;
			case PULL:
				{
					topPadding(paddingTop);
					if (scrollState == Android.Widget.ScrollState.TouchScroll
						&& space > headerContentHeight + SPACE)
					{
						state = RELEASE;
						refreshHeaderViewByState();
					}
				}
				break;
			case RELEASE:
				{
					topPadding(paddingTop);
					// Between 0 and the threshold the state falls back to PULL, at or below 0 it
					// returns to NONE; exactly at the threshold it stays RELEASE.
					if (space > 0
						&& space < headerContentHeight + SPACE
						)
					{
						state = PULL;
						refreshHeaderViewByState();
					}
					else if (space <= 0)
					{
						state = NONE;
						refreshHeaderViewByState();
					}
				}
				break;

			}
		}

		/**
     * 设置表头的内边距
     * @param topPadding
     */
		private void topPadding(int topPadding){

			int topp=topPadding;
			// Padding is capped at 100, so space 300 with a 60 px header gives 240, clamped to
			// 100; negative values pass through to hide the header.
			if (topPadding>100) {
				topp=100;
			}
			header.SetPadding(header.PaddingLeft, topp, header.PaddingRight , header.PaddingBottom);
			header.Invalidate();
		}
		/// <summary>
		/// The owner passes the size of the page just loaded. With pageSize 10, 0 shows noData, 7
		/// shows loadFull and marks the list full, 10 shows the loading views; a negative or larger
		/// count changes nothing.
		/// </summary>
		public void setResultSize(int resultSize)
		{
			if (resultSize == 0)//没有数据
			{
				isLoadFull = true;
				loadFull.Visibility=(ViewStates.Gone);
				loading.Visibility=(ViewStates.Gone);
				more.Visibility=(ViewStates.Gone);
				noData.Visibility=(ViewStates.Visible);
			}
			else if (resultSize > 0 && resultSize < pageSize)//全部加载
			{
				isLoadFull = true;
				loadFull.Visibility=(ViewStates.Visible);
				loading.Visibility=(ViewStates.Gone);
				more.Visibility=(ViewStates.Gone);
				noData.Visibility=(ViewStates.Gone);
			}
			else if (resultSize == pageSize)//正在加载
			{
				isLoadFull = false;
				loadFull.Visibility=(ViewStates.Gone);
				loading.Visibility=(ViewStates.Visible);
				more.Visibility=(ViewStates.Visible);
				noData.Visibility=(ViewStates.Gone);
			}
		}
		//主要是表头各布局的状态切换
		private void refreshHeaderViewByState(){
			switch (state)
			{
			case NONE:
				topPadding(-headerContentHeight);
				tip.SetText(Resource.String.pull_to_refresh_pull_label);
				refreshing.Visibility=(ViewStates.Gone);
				arrow.ClearAnimation();
				arrow.SetImageResource(Resource.Drawable.pull);
				break;
			case PULL://下拉刷新，显示相应表头内容
				arrow.Visibility=(ViewStates.Visible);
				tip.Visibility=(ViewStates.Visible);
				lastUpdate.Visibility=(ViewStates.Visible);
				refreshing.Visibility=(ViewStates.Gone);
				tip.SetText(Resource.String.pull_to_refresh_pull_label);
				arrow.ClearAnimation();
				arrow.Animation= reverseAnimation;
				break;
			case RELEASE://改变箭头方向（增加清空隐藏动画）
				arrow.Visibility=(ViewStates.Visible);
				tip.Visibility=(ViewStates.Visible);
				lastUpdate.Visibility=(ViewStates.Visible);
				refreshing.Visibility=(ViewStates.Gone);
				tip.SetText(Resource.String.pull_to_refresh_pull_label);
				tip.SetText(Resource.String.pull_to_refresh_release_label);
				arrow.ClearAnimation();
				// Turns the arrow to -180 to signal that releasing will refresh.
				arrow.Animation= animation;
				break;
			// Restores the header's original top padding so it is fully shown, with only the
			// spinner visible.
			case REFRESHING:
				//初始化padding
				topPadding(headerContentInitialHeight);
				refreshing.Visibility=(ViewStates.Visible);
				arrow.ClearAnimation();
				arrow.Visibility=(ViewStates.Gone);
				tip.Visibility=(ViewStates.Gone);
				lastUpdate.Visibility=(ViewStates.Gone);
				break;
			}
		}

		/// 测量view
		private void measureView(View child){

			// A header inflated without a parent may have no layout params, so match-parent width
			// and wrap-content height are assumed.
			ViewGroup.LayoutParams p = child.LayoutParameters;
			if (p == null) {
				p = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.WrapContent);
			}
			int childWidthSpec = ViewGroup.GetChildMeasureSpec (0, 0, p.Width);
			int lpHeight = p.Height;
			int childHeightSpec;
			// A fixed positive height is used exactly; wrap or match values measure the header
			// unconstrained.
			if (lpHeight > 0) {
				childHeightSpec = View.MeasureSpec.MakeMeasureSpec (lpHeight, Android.Views.MeasureSpecMode.Exactly);
			} else {
				childHeightSpec = View.MeasureSpec.MakeMeasureSpec (0, Android.Views.MeasureSpecMode.Unspecified);
			}
			child.Measure (childWidthSpec, childHeightSpec);
		}





		//上下拉事件
		public interface OnRefreshListener
		{
			/** 刷新中 **/
			void onRefresh();
		}

		public interface OnLoadListener
		{
			/** 加载中 **/
			void onLoad();
		}
	}
}
