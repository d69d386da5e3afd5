// The chat's message list (ChatActivity), written from its callers: a ListView whose pull-down loads older messages
using Android.Content;
using Android.Util;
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
	}
}
