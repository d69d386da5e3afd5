// The base activity of the app's tabbed pages (news channels, tip-offs, groups), written from its callers: their pager, its adapter and indicator
using Android.Support.V4.App;
using Android.Support.V4.View;

namespace braritix
{
	public class BaseSampleActivity : FragmentActivity
	{
		public TestFragmentAdapter mAdapter;
		public ViewPager mPager;
		public PageIndicator mIndicator;
	}
}
