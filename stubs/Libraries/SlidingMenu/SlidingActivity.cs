// Stand-in of the SlidingMenu library's com.slidingmenu.lib.app.SlidingActivity (Xamarin binding Com.Slidingmenu.Lib.App): an Activity with a SlidingMenu whose behind view the host prints after the content.
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Com.Slidingmenu.Lib.App
{
	// SlidingActivity's OnCreate is public (the app overrides it as `public override`), while
	// Activity's is protected; this base overrides Activity's and hands the call to the public one.
	public abstract class SlidingActivityBase : Activity
	{
		protected SlidingActivityBase () { }
		protected SlidingActivityBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			CreateSliding (savedInstanceState);
		}

		private protected abstract void CreateSliding (Bundle savedInstanceState);

		private protected void CreateActivity (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}
	}

	[Register ("com/slidingmenu/lib/app/SlidingActivity", DoNotGenerateAcw = true)]
	public class SlidingActivity : SlidingActivityBase, IHostWindows
	{
		SlidingMenu slidingMenu;

		public SlidingActivity () { }
		protected SlidingActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		private protected override void CreateSliding (Bundle savedInstanceState)
		{
			OnCreate (savedInstanceState);
		}

		public new virtual void OnCreate (Bundle savedInstanceState)
		{
			CreateActivity (savedInstanceState);
			if (slidingMenu == null)
				slidingMenu = new SlidingMenu (this);
		}

		public virtual SlidingMenu SlidingMenu {
			get {
				if (slidingMenu == null)
					slidingMenu = new SlidingMenu (this);
				return slidingMenu;
			}
		}

		public virtual void SetBehindContentView (int layoutResID)
		{
			SetBehindContentView (LayoutInflater.From (this).Inflate (layoutResID, null));
		}

		public virtual void SetBehindContentView (View v)
		{
			SlidingMenu.Menu = v;
		}

		// As the library does: a view not in the content is looked for in the behind view.
		public override View FindViewById (int id)
		{
			var v = base.FindViewById (id);
			if (v != null)
				return v;
			return slidingMenu?.FindViewById (id);
		}

		// For the host: the behind view is a window of its own, printed after the content.
		IEnumerable<View> IHostWindows.ExtraWindows {
			get {
				if (slidingMenu != null && slidingMenu.Menu != null)
					yield return slidingMenu.Menu;
			}
		}
	}
}
