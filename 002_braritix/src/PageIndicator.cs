/*
 * Contract for a page indicator bound to a ViewPager that follows its page changes and forwards
 * them onward.
 */
using Android.Support.V4.View;
namespace braritix
{
    public interface PageIndicator : ViewPager.IOnPageChangeListener
	{
		void SetViewPager(ViewPager view);
		void SetViewPager(ViewPager view, int initialPosition);
		void SetCurrentItem(int item);
		void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener);
		void NotifyDataSetChanged();
	}
}
