// Stand-in of the SlidingMenu library's com.slidingmenu.lib.SlidingMenu (Xamarin binding Com.Slidingmenu.Lib): a side menu that keeps its behind view, touch mode, width and open state; nothing is drawn or swiped.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Com.Slidingmenu.Lib
{
	[Register ("com/slidingmenu/lib/SlidingMenu", DoNotGenerateAcw = true)]
	public class SlidingMenu : RelativeLayout
	{
		// Touch modes of the library: a swipe from the margin, from anywhere, or none.
		public const int TouchmodeMargin = 0;
		public const int TouchmodeFullscreen = 1;
		public const int TouchmodeNone = 2;

		View menu;
		readonly List<View> ignoredViews = new List<View> ();

		public SlidingMenu (Context context) : base (context) { }
		public SlidingMenu (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public SlidingMenu (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected SlidingMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The behind view (the menu itself); it is this view's only child, so FindViewById looks in it.
		public virtual View Menu {
			get { return menu; }
			set {
				if (menu != null)
					RemoveView (menu);
				menu = value;
				if (menu != null)
					AddView (menu);
			}
		}

		public virtual int TouchModeAbove { get; set; } = TouchmodeMargin;

		public virtual int BehindWidth { get; private set; }

		public virtual void SetBehindWidth (int i)
		{
			BehindWidth = i;
		}

		public virtual bool IsMenuShowing { get; private set; }

		public virtual void ShowMenu ()
		{
			IsMenuShowing = true;
		}

		public virtual void ShowContent ()
		{
			IsMenuShowing = false;
		}

		public virtual void Toggle ()
		{
			if (IsMenuShowing)
				ShowContent ();
			else
				ShowMenu ();
		}

		// Views whose touches the menu leaves alone (e.g. a pager inside the content).
		public virtual void AddIgnoredView (View v)
		{
			if (!ignoredViews.Contains (v))
				ignoredViews.Add (v);
		}
	}
}
