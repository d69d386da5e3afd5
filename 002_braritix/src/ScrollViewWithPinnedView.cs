/*
 * A ScrollView that pins one chosen child. When the scroll offset reaches the child's original
 * top, OnScrollChanged lays the child out at the current offset so it stays at the top of the
 * visible area. Before that point it sits at its original position. OnMeasure records the child's
 * size and top, and the first scroll copies that top into mPinnedViewOriginalTop. ComputeScroll
 * reapplies the last bounds after each scroll step so the position holds.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace braritix
{
	public class ScrollViewWithPinnedView : ScrollView
	{
		private View mPinnedView = null;
		/// <summary>
		/// -1 means the original top has not been captured yet. The first OnScrollChanged after
		/// pinning fills it, and it keeps that value afterwards.
		/// </summary>
		private int mPinnedViewOriginalTop = -1;
		private int mPinnedViewWidth;
		private int mPinnedViewHeight;
	    private int mPinnedViewOriginalTop2;
	
		public ScrollViewWithPinnedView(Context context) : base(context)
		{
		}

		public ScrollViewWithPinnedView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
		
		public void setPinnedView(View view)
		{
			mPinnedView = view;
			RequestLayout();
		}
		
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);

			if (mPinnedView != null)
			{
				// Re-measure pinned view.
				MeasureChild(mPinnedView, widthMeasureSpec, heightMeasureSpec);
				// Save pinned view width and height.
				mPinnedViewWidth  = mPinnedView.MeasuredWidth;
				mPinnedViewHeight = mPinnedView.MeasuredHeight;
                // Save pinned view original top position.               
                mPinnedViewOriginalTop2 = mPinnedView.Top;
			}
		}

		/// <summary>
		/// Last pinned bounds computed in OnScrollChanged, which ComputeScroll applies again.
		/// </summary>
		private int left;
		private int top;
		private int right;
		private int bottom;

		protected override void OnLayout (bool changed1, int left1, int top1, int right1, int bottom1)
		{
			base.OnLayout (changed1, left1, top1, right1, bottom1);
		}

		protected override void DispatchDraw (Canvas canvas)
		{
			base.DispatchDraw (canvas);
		}

		public override void ComputeScroll ()
		{
			base.ComputeScroll ();
			
			// Nothing is reapplied until a scroll has captured the original top and filled in
			// these bounds.
			if (mPinnedViewOriginalTop != -1 && mPinnedView != null) {
		        mPinnedView.Layout(left, top, right, bottom);
			}
		}

		protected override void OnScrollChanged (int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged (l, t, oldl, oldt);
	        
			if (mPinnedView == null) {
	            return;
	        }
	        
			if (mPinnedViewOriginalTop == -1) {
	            mPinnedViewOriginalTop = mPinnedViewOriginalTop2;
			}
	        
			// Example: with an original top of 300 and a height of 50, at t=120 the child stays at
			// 300..350. At t=400 it is placed at 400..450, the top edge of the visible area. Left
			// is always 0.
			if (mPinnedViewOriginalTop <= t)
			{
				left = 0;
				top = t;
				right = mPinnedViewWidth;
				bottom = mPinnedViewHeight + t;
	        }
            else 
			{
				left = 0;
				top = mPinnedViewOriginalTop;
				right = mPinnedViewWidth;
				bottom = mPinnedViewOriginalTop + mPinnedViewHeight;
	        }
	        
			mPinnedView.Layout(left, top, right, bottom);
			// Brought to the front so it draws over the content scrolling beneath it.
			mPinnedView.BringToFront();
		}

		public override bool OnTouchEvent (MotionEvent ev)
		{
			return base.OnTouchEvent (ev);
		}
	}
}
