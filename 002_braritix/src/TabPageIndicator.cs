// The tab strip over a ViewPager (NewsListPage, Disclose, GroupList), written from its callers: a tab per page, titled by the adapter
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Widget;

namespace braritix
{
	/// <summary>
	/// The strip registers itself as the pager's page-change listener, so a swipe moves the
	/// selected tab and the page events then go on to the listener given to
	/// SetOnPageChangeListener.
	/// </summary>
	public class TabPageIndicator : LinearLayout, PageIndicator
	{
		ViewPager mViewPager;
		ViewPager.IOnPageChangeListener mListener;
		int mSelectedTabIndex;

		public TabPageIndicator (Context context) : base (context) { }
		public TabPageIndicator (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public void SetViewPager (ViewPager view)
		{
			// The same pager again does nothing, so its tabs are not rebuilt and the selection
			// stays.
			if (mViewPager == view)
				return;
			mViewPager = view;
			// This replaces any listener set on the pager before; callers give theirs to this
			// strip's SetOnPageChangeListener instead.
			view.SetOnPageChangeListener (this);
			NotifyDataSetChanged ();
		}

		public void SetViewPager (ViewPager view, int initialPosition)
		{
			SetViewPager (view);
			SetCurrentItem (initialPosition);
		}

		/// <summary>
		/// Needs SetViewPager first, since mViewPager is used; exactly the tab at item is marked
		/// selected.
		/// </summary>
		public void SetCurrentItem (int item)
		{
			mSelectedTabIndex = item;
			mViewPager.CurrentItem = item;
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Selected = i == item;
		}

		public void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener)
		{
			mListener = listener;
		}

		/// <summary>
		/// Makes the tabs again from the adapter (its count and titles).
		/// </summary>
		public void NotifyDataSetChanged ()
		{
			RemoveAllViews ();
			var adapter = mViewPager.Adapter;
			int count = adapter.Count;
			for (int i = 0; i < count; i++) {
				var tab = new TextView (Context);
				tab.Text = adapter is TitleProvider ? ((TitleProvider)adapter).GetTitle (i)
					: adapter is PullToRefresh.Library.TitleProvider ? ((PullToRefresh.Library.TitleProvider)adapter).GetTitle (i) : "";
				// A copy per tab, so each click handler selects its own tab and not the loop's
				// last value.
				int index = i;
				tab.Click += delegate { SetCurrentItem (index); };
				AddView (tab);
			}
			// Keeps the old selection within the new count: tab 4 selected and 3 tabs now gives
			// Min(4, 2) = 2, the last tab; with no tabs nothing is selected.
			if (count > 0)
				SetCurrentItem (System.Math.Min (mSelectedTabIndex, count - 1));
		}

		public void OnPageScrollStateChanged (int state)
		{
			if (mListener != null)
				mListener.OnPageScrollStateChanged (state);
		}

		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			if (mListener != null)
				mListener.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}

		public void OnPageSelected (int position)
		{
			// A swipe selects its tab before the caller's listener hears of the page.
			SetCurrentItem (position);
			if (mListener != null)
				mListener.OnPageSelected (position);
		}
	}
}
