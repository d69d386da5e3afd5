/*
 * A ViewPager whose swiping can be switched off: one flag gates both touch interception and touch
 * handling, and an adapter can be set together with a starting page.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Support;
using Android.Support.V4;
using Android.Support.V4.View;

namespace braritix
{
	public class CustomViewPager : ViewPager
	{
		/// <summary>
		/// While false, OnInterceptTouchEvent and OnTouchEvent both return false, so the pager
		/// neither steals nor consumes swipes.
		/// </summary>
		private bool mIsEnable = true;
		
		public CustomViewPager(Context context) : base(context)
		{
		}

		public CustomViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
		{

			
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			
			if (mIsEnable)
			{
				try
				{
					return base.OnInterceptTouchEvent(ev);
				}
				catch (Java.Lang.IllegalArgumentException)
				{
					// An IllegalArgumentException from the base pager counts as no interception
					// instead of escaping the touch dispatch.
					return false;
				}
			}

			return false;
		}

		public override bool OnTouchEvent(MotionEvent ev)
		{
			return mIsEnable && base.OnTouchEvent(ev);
		}

		public override PagerAdapter Adapter{
			set{
				base.Adapter = value;
			}
		}

		public void SetAdapter(PagerAdapter arg0, int index)
		{
			base.Adapter = arg0;
			SetCurrentItem(index, false);
		}

		public void SetEnableTouchScroll(bool isEnable)
		{
			this.mIsEnable = isEnable;
		}
		
		
	}
}
