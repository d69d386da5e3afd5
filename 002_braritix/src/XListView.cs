// The chat's message list (ChatActivity), written from its callers: a ListView whose pull-down loads older messages
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace braritix
{
	public class XListView : ListView
	{
		/// <summary>
		/// Told when the list is pulled down (onRefresh) or up at its end (onLoadMore).
		/// </summary>
		public interface IXListViewListener
		{
			void onRefresh ();
			void onLoadMore ();
		}

		IXListViewListener mListViewListener;
		bool mEnablePullRefresh = true;
		bool mEnablePullLoad;
		bool mPullRefreshing;

		public XListView (Context context) : base (context) { }
		public XListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public XListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		public void setXListViewListener (IXListViewListener l)
		{
			mListViewListener = l;
		}

		public void setPullRefreshEnable (bool enable)
		{
			mEnablePullRefresh = enable;
		}

		public void setPullLoadEnable (bool enable)
		{
			mEnablePullLoad = enable;
		}

		/// <summary>
		/// Shows the header as refreshing, until stopRefresh.
		/// </summary>
		public void pullRefreshing ()
		{
			if (mEnablePullRefresh)
				mPullRefreshing = true;
		}

		public void stopRefresh ()
		{
			mPullRefreshing = false;
		}

		float mDownY;

		/// <summary>A finger pulling the list down by more than PullDistance, then lifted, refreshes it (onRefresh).</summary>
		public override bool OnTouchEvent (MotionEvent ev)
		{
			if (ev.Action == MotionEventActions.Down)
				mDownY = ev.GetY ();
			else if (ev.Action == MotionEventActions.Up && mEnablePullRefresh && ev.GetY () - mDownY > PullDistance) {
				mPullRefreshing = true;
				mListViewListener?.onRefresh ();
			}
			return base.OnTouchEvent (ev);
		}

		const int PullDistance = 100;
	}
}
