// Stand-in of the Android support library's android.support.v4.app.FragmentPagerAdapter: ViewPager pages that are fragments,
// kept in the FragmentManager (detached, not removed, when their page goes off screen).
using System;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : PagerAdapter
	{
		readonly FragmentManager fragmentManager;
		FragmentTransaction transaction;
		Fragment primary;

		public FragmentPagerAdapter (FragmentManager fm) { fragmentManager = fm; }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);
		public virtual long GetItemId (int position) => position;

		static string MakeFragmentName (int viewId, long id) => "android:switcher:" + viewId + ":" + id;

		/// <summary>
		/// Empty here; Android throws IllegalStateException when the ViewPager has no view id,
		/// since page fragments are named and placed by that id.
		/// </summary>
		public override void StartUpdate (ViewGroup container) { }

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			transaction = transaction ?? fragmentManager.BeginTransaction ();
			var name = MakeFragmentName (container.Id, GetItemId (position));
			var fragment = fragmentManager.FindFragmentByTag (name);
			if (fragment != null) {
				transaction.Attach (fragment);
			} else {
				fragment = GetItem (position);
				if (transaction is FragmentManagerImpl.Transaction own)
					own.Add (container, fragment, name);
				else
					transaction.Add (container.Id, fragment, name);
			}
			if (fragment != primary) {
				fragment.SetMenuVisibility (false);
				fragment.UserVisibleHint = false;
			}
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			transaction = transaction ?? fragmentManager.BeginTransaction ();
			transaction.Detach ((Fragment) @object);
		}

		public override void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			var fragment = @object as Fragment;
			if (fragment == primary)
				return;
			if (primary != null) {
				primary.SetMenuVisibility (false);
				primary.UserVisibleHint = false;
			}
			if (fragment != null) {
				fragment.SetMenuVisibility (true);
				fragment.UserVisibleHint = true;
			}
			primary = fragment;
		}

		public override void FinishUpdate (ViewGroup container)
		{
			if (transaction == null)
				return;
			transaction.CommitAllowingStateLoss ();
			transaction = null;
			fragmentManager.ExecutePendingTransactions ();
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object) => ((Fragment) @object).View == view;
	}
}
