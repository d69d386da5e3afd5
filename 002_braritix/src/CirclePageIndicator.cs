// The dots under a banner ViewPager (FindPage, BannerPage, InterestMsg), written from its callers: follows the pager's page
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace braritix
{
	/// <summary>
	/// It is registered as the pager's own page-change listener, keeps mCurrentPage in step with
	/// the pager, redraws, and passes each event on to the optional mListener.
	/// </summary>
	public class CirclePageIndicator : View, PageIndicator
	{
		ViewPager mViewPager;
		ViewPager.IOnPageChangeListener mListener;
		int mCurrentPage;

		public CirclePageIndicator (Context context) : base (context) { }
		public CirclePageIndicator (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public void SetViewPager (ViewPager view)
		{
			// Attaching the same pager again returns early; a new pager gets this view as its
			// listener, replacing any listener it had.
			if (mViewPager == view)
				return;
			mViewPager = view;
			view.SetOnPageChangeListener (this);
			Invalidate ();
		}

		public void SetViewPager (ViewPager view, int initialPosition)
		{
			SetViewPager (view);
			SetCurrentItem (initialPosition);
		}

		/// <summary>
		/// Needs SetViewPager first, since with mViewPager still null the assignment throws.
		/// </summary>
		public void SetCurrentItem (int item)
		{
			mViewPager.CurrentItem = item;
			mCurrentPage = item;
			Invalidate ();
		}

		/// <summary>
		/// The pager's events reach this listener only through this view, which forwards them after
		/// its own update.
		/// </summary>
		public void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener)
		{
			mListener = listener;
		}

		public void NotifyDataSetChanged ()
		{
			Invalidate ();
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
			// The page is stored before the redraw so the dots show the new page, and only then is
			// the outer listener told.
			mCurrentPage = position;
			Invalidate ();
			if (mListener != null)
				mListener.OnPageSelected (position);
		}
	}
}
