/*
 * Implements a horizontal paging container. Children are measured with the parent's specs and laid
 * out side by side, one screen each. Dragging scrolls the content directly. On release, the view
 * snaps to a neighbour after a fast fling, or otherwise to the nearest screen. A Scroller animates
 * the snap through ComputeScroll. mCurScreen is shared by snapping and measuring, so a relayout
 * keeps the chosen screen in view, and the listener hears of each snap to a new screen.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace braritix
{
    public class FScrollLayout : ViewGroup
    {
		public FScrollLayout(Context context) : base(context, null){ init(context); }
		public FScrollLayout(Context context, IAttributeSet attrs): base(context, attrs, Android.Resource.Attribute.ListViewStyle) { init(context); }
		public FScrollLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { init(context); }


		private static string TAG = "ScrollLayout";

		/// <summary>
		/// Fling threshold in pixels per second, matching ComputeCurrentVelocity(1000) below.
		/// </summary>
		private static int SNAP_VELOCITY = 600;

		private VelocityTracker mVelocityTracker; //用于判断甩动手势

		private Scroller mScroller;

		/// <summary>
		/// Target screen index; it changes when a snap starts, not when its animation ends.
		/// </summary>
		private int mCurScreen;
		private int mDefaultScreen = 0;

		private float mLastMotionX;

		private OnViewChangeListener mOnViewChangeListener;

		private void init(Context context)
		{
			mCurScreen = mDefaultScreen;
			mScroller = new Scroller(context);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (changed)
			{
				int childLeft = 0;
				int childCount = ChildCount;

				for (int i = 0; i < childCount; i++)
				{
					View childView = GetChildAt(i);
					if (childView.Visibility != ViewStates.Gone)
					{
						int childWidth = childView.MeasuredWidth;
						// Gone children take no slot; screen i begins at the summed widths of the
						// visible children before it.
						childView.Layout(childLeft, 0, childLeft + childWidth, childView.MeasuredHeight);
						childLeft += childWidth;
					}
				}
			}
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

			int width = MeasureSpec.GetSize(widthMeasureSpec);

			int count = ChildCount;
			for (int i = 0; i < count; i++)
			{
				// Every child gets the parent's width spec, so screens are as wide as the layout,
				// which the Width-based paging math relies on.
				GetChildAt(i).Measure(widthMeasureSpec, heightMeasureSpec);
			}
			// Keeps the current screen in view after a remeasure: screen 2 at width 720 scrolls to
			// 1440.
			ScrollTo(mCurScreen * width, 0);
		}

		public void snapToDestination()
		{
			int screenWidth = Width;
			// Rounds to the nearest screen: ScrollX 1000 with width 720 gives (1000+360)/720 = 1.
			int destScreen = (ScrollX + screenWidth / 2) / screenWidth;
			snapToScreen(destScreen);
		}

		public void snapToScreen(int whichScreen)
		{
			// Clamps to valid screens: -1 becomes 0, and 5 with three children becomes 2.
			whichScreen = Math.Max(0, Math.Min(whichScreen, ChildCount - 1));
			// Already aligned means no animation and no listener call.
			if (ScrollX != (whichScreen * Width))
			{
				int delta = whichScreen * Width - ScrollX;
				// Duration is 2 ms per pixel, so a 720-pixel move takes 1440 ms.
				mScroller.StartScroll(ScrollX, 0, delta, 0, Math.Abs(delta) * 2);
				mCurScreen = whichScreen;
				Invalidate();

				if (mOnViewChangeListener != null)
				{
					mOnViewChangeListener.OnViewChange(mCurScreen);
				}
			}
		}

		public override void ComputeScroll()
		{
			// While the scroller is still running, applies its position and requests another
			// frame; the loop ends when it finishes.
			if (mScroller.ComputeScrollOffset())
			{
				ScrollTo(mScroller.CurrX, mScroller.CurrY);
				PostInvalidate();
			}
		}
		public override bool OnTouchEvent(MotionEvent ev)
		{
			MotionEventActions action = ev.Action;
			float x = ev.GetX();

			switch (action)
			{
				case MotionEventActions.Down:
					// The tracker is created, and sees its first event, only on Down.
					if (mVelocityTracker == null)
					{
						mVelocityTracker = VelocityTracker.Obtain();
						mVelocityTracker.AddMovement(ev);
					}
					if (!mScroller.IsFinished)
					{
						// A touch halts a running snap so the finger takes over from the current
						// offset.
						mScroller.AbortAnimation();
					}
					mLastMotionX = x;
					break;

				case MotionEventActions.Move:
					// Positive deltaX means the finger moved left, scrolling content toward later
					// screens; the last X only advances when the move is accepted.
					int deltaX = (int)(mLastMotionX - x); 

					if (IsCanMove(deltaX))
					{
						if (mVelocityTracker != null)
						{
							mVelocityTracker.AddMovement(ev);
						}
						mLastMotionX = x;

						ScrollBy(deltaX, 0);
					}
					break;

				case MotionEventActions.Up:
					int velocityX = 0;
					if (mVelocityTracker != null)
					{
						mVelocityTracker.AddMovement(ev);
						mVelocityTracker.ComputeCurrentVelocity(1000);
						velocityX = (int)mVelocityTracker.GetXVelocity(-1);
					}

					// Positive velocity means the finger moved right, so a fast fling goes back
					// one screen regardless of distance.
					if (velocityX > SNAP_VELOCITY && mCurScreen > 0)
					{
						// Fling enough to move left
						Log.Error(TAG, "snap left");
						snapToScreen(mCurScreen - 1);
					}
					else if (velocityX < -SNAP_VELOCITY && mCurScreen < ChildCount - 1)
					{
						// Fling enough to move right
						Log.Error(TAG, "snap right");
						snapToScreen(mCurScreen + 1);
					}
					else
					{
						snapToDestination();
					}

					if (mVelocityTracker != null)
					{
						mVelocityTracker.Recycle();
						mVelocityTracker = null;
					}
					break;
			}
			// Consumes every touch event.
			return true;
		}

		private bool IsCanMove(int deltaX)
		{
			// Edge checks use ScrollX before the move, so one large move can pass the first or
			// last screen by up to deltaX.
			if (ScrollX <= 0 && deltaX < 0)
			{
				return false;
			}
			if (ScrollX >= ((ChildCount - 1) * Width) && deltaX > 0)
			{
				return false;
			}
			return true;
		}

		public void SetOnViewChangeListener(OnViewChangeListener listener)
		{
			mOnViewChangeListener = listener;
		}
	}
}
