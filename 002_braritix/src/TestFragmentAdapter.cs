// The base pager adapter of the app's tabbed pages (news channels, tip-offs, groups), written from its callers
using Android.Support.V4.App;

namespace braritix
{
	public abstract class TestFragmentAdapter : FragmentPagerAdapter
	{
		/// <summary>
		/// The contents handed to the tip-off pages' fragments, by position.
		/// </summary>
		public static string[] CONTENT = new string[] { "全部", "已处理", "我的爆料" };

		protected TestFragmentAdapter (FragmentManager fm) : base (fm)
		{
		}

		public override int Count {
			get { return CONTENT.Length; }
		}
	}
}
