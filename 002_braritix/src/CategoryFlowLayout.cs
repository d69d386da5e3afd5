/*
 * Adds drag-and-drop of child views to a grid flow layout. On each down event, the intercept
 * handler records the first pointer and arms dragging. During that gesture, initDrag starts a drag
 * of a child. From then on, both touch handlers follow the pointer in screen coordinates and
 * report to the registered listener. Listener codes arrive as 1 when a drag starts, 2 on each
 * move, then 3 on release with the child under the pointer followed by 4, while a cancel sends
 * only 4. The pointer position, layout origin, pointer ID and drag flags are shared by both
 * handlers. A layout-params subclass with two extra int fields is declared alongside.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using Java.Util;
using PEngine.Network;
using Newtonsoft.Json;
using Android.Graphics.Drawables;
using Android.App;
using Android.Media;
using Android.OS;
using Java.Net;
using Com.Baidu.Location;
using Com.Umeng.Analytics;
using Android.Content.PM;


namespace braritix
{

    public class CategoryFlowLayout : GridFlowLayout
    {
        /// <summary>
        /// rawX and rawY hold the tracked pointer in screen coordinates: raw values on down, local
        /// values plus location on each move.
        /// </summary>
        private int rawX;
        private int rawY;
        /// <summary>
        /// True from initDrag until the gesture ends; the touch handlers return it to claim the
        /// remaining events.
        /// </summary>
        private bool mDragging;
        /// <summary>
        /// Armed on each down and cleared on up or cancel; initDrag does nothing unless it is set,
        /// so a drag can only start inside a gesture this layout saw begin.
        /// </summary>
        private bool mDraggable;
        private View mSourceView;
        private DragView mDragView;
        private IDragListener mDragListener;
        /// <summary>
        /// ID of the pointer being followed; -1 while no drag gesture is tracked.
        /// </summary>
        private int mPointerId = -1;
        /// <summary>
        /// Reused by getMoveView for every hit test instead of allocating a new Rect.
        /// </summary>
        private Rect currentMoveToViewRect = new Rect();
        /// <summary>
        /// Screen origin of this layout, refreshed at the start of each touch handler and used to
        /// convert between screen and local coordinates.
        /// </summary>
        private int[] location = new int[2];

        public CategoryFlowLayout(Context context) : base(context)
        {
        }

        public CategoryFlowLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CategoryFlowLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Runs when a secondary pointer lifts; if it was the tracked one, tracking moves to the
        /// other of the first two pointers: lifting index 0 moves it to index 1, any other index
        /// moves it to 0.
        /// </summary>
        private void onSecondaryPointerUp(MotionEvent ev)
        {
            // The pointer index sits in bits 8 to 15 of the action value, the standard
            // pointer-index mask and shift.
            int pointerIndex = (65280 & (int)ev.Action) >> 8;
            if (ev.GetPointerId(pointerIndex) == this.mPointerId)
            {
                int index;
                if (pointerIndex != 0)
                {
                    index = 0;
                }
                else
                {
                    index = 1;
                }
                int newPointerIndex = index;
                rawY = (int)ev.GetY(newPointerIndex);
                mPointerId = ev.GetPointerId(newPointerIndex);
            }
        }


        /// <summary>
        /// Returns the first child, in child order, whose hit rectangle contains the last pointer
        /// position, or null when none does or there are no children.
        /// </summary>
        private View getMoveView()
        {
            int childCount = ChildCount;
            View child = null;
            for (int i = 0; i < childCount; i++)
            {
                child = this.GetChildAt(i);
                child.GetHitRect(currentMoveToViewRect);
                // Hit rectangles are in this layout's local coordinates, so the screen position is
                // shifted back by the origin; rawX 500 with the layout at screen x 100 tests local
                // x 400.
                if (currentMoveToViewRect.Contains(rawX - location[0], rawY - location[1]))
                    return child;
            }
            return null;
        }

        /// <summary>
        /// Called while a gesture is in progress; marks the view selected and disabled, builds a
        /// DragView from its drawing-cache bitmap and sends code 1 with the child under the pointer
        /// and the source view.
        /// </summary>
        public void initDrag(View view)
        {
            if (mDraggable)
            {
                view.Selected = true;
                view.Enabled = false;
                mSourceView = view;
                Bitmap drawingCache = mSourceView.GetDrawingCache(true);
                if (drawingCache != null)
                {
                    int[] viewLocation = new int[2];
                    int width = drawingCache.Width;
                    int height = drawingCache.Height;
                    mSourceView.GetLocationOnScreen(viewLocation);
                    // The offset is the pointer's distance from the view's screen origin: pointer
                    // at 300,800 over a view at 250,760 gives 50,40.
                    mDragView = new DragView(Context, drawingCache, rawX - viewLocation[0], rawY - viewLocation[1], 0, 0, width, height);
                    mDragView.A(ApplicationWindowToken, rawX, rawY);
                }
                // Set even when no bitmap was available, so the drag is still tracked and reported
                // without a DragView.
                mDragging = true;
                IViewParent parent = Parent;
                // Keeps ancestors such as a scrolling container from taking the rest of the
                // gesture.
                if (parent != null)
                    parent.RequestDisallowInterceptTouchEvent(true);
                if (mDragListener != null)
                    mDragListener.OnDrag(1, getMoveView(), view);
                Invalidate();
            }
        }

        public void setOnCateDragListener(IDragListener bs1)
        {
            this.mDragListener = bs1;
        }

        /// <summary>
        /// Receives events after the intercept handler returned true; location is refreshed first
        /// so conversions and getMoveView use the current origin.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev)
        {
            int action = (int)ev.Action;
            this.GetLocationOnScreen(this.location);
            // Returning the state from before this event means the up that ends a drag is still
            // consumed.
            bool wasDragging = mDragging;
            switch (action & 255)
            {
                // Up ends a drag with code 3 for the child under the last position and the source
                // view, then code 4 with nulls.
                case 1:
                    if (mDragging)
                    {
                        mDragging = false;
                        mPointerId = -1;
                        if (mDragListener != null)
                        {
                            View mView = getMoveView();
                            mDragListener.OnDrag(3, mView, mSourceView);
                            mDragListener.OnDrag(4, null, null);
                            mSourceView = null;
                        }
                        Invalidate();
                        if (mDragView != null)
                        {
                            mDragView.Remove();
                        }
                    }
                    mDraggable = false;
                    break;
                case 2:
                    {
                        int pointerIndex = ev.FindPointerIndex(mPointerId);
                        // A pointer no longer present in the event is logged and the move ignored.
                        if (pointerIndex == -1)
                        {
                            Log.Debug("CategoryFlowLayout", "Invalid pointerId=" + mPointerId + " in onTouchEvent");
                            break;
                        }
                        else
                        {
                            int x = (int)ev.GetX(pointerIndex) + location[0];
                            int y = (int)ev.GetY(pointerIndex) + location[1];
                            rawX = x;
                            rawY = y;
                            if (mDragging)
                            {
                                if (mDragListener != null)
                                    mDragListener.OnDrag(2, getMoveView(), mSourceView);
                                if (mDragView != null)
                                {
                                    mDragView.MoveTo(rawX, rawY);
                                }
                            }
                        }
                        break;
                    }
                // Cancel ends a drag with code 4 only; no code 3 is sent.
                case 3:
                    this.mDraggable = false;
                    if (mDragging)
                    {
                        this.mPointerId = -1;
                        mDragging = false;
                        if (mDragListener != null)
                        {
                            mDragListener.OnDrag(4, null, null);
                            mSourceView = null;
                        }
                        this.Invalidate();
                        if (mDragView != null)
                        {
                            mDragView.Remove();
                        }
                    }
                    break;
            }
            return wasDragging;
        }

        /// <summary>
        /// Sees every gesture bound for the children; once mDragging is set it returns true,
        /// redirecting the rest of the gesture to OnTouchEvent.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            int action = (int)ev.Action;
            this.GetLocationOnScreen(location);
            // The full action is compared, so only the first pointer's down matches; it records
            // that pointer in screen coordinates and arms dragging.
            if (action == 0)
            {
                mPointerId = ev.GetPointerId(0);
                rawX = (int)ev.RawX;
                rawY = (int)ev.RawY;
                this.mDraggable = true;
                mDragging = false;
            }
            // The low byte is the action code: 1 up, 2 move, 3 cancel, 4 outside, 5 and 6
            // secondary pointer down and up.
            switch (action & 255)
            {
                case 1:
                    if (mDragging)
                    {
                        mDragging = false;
                        if (mDragListener != null)
                        {
                            View mView = getMoveView();
                            mDragListener.OnDrag(3, mView, mSourceView);
                            mDragListener.OnDrag(4, null, null);
                            mSourceView = null;
                        }
                        Invalidate();
                        if (mDragView != null)
                        {
                            mDragView.Remove();
                        }
                    }
                    this.mPointerId = -1;
                    this.mDraggable = false;
                    break;
                case 2:
                    {
                        int findPointerIndex = ev.FindPointerIndex(mPointerId);
                        rawX = (int)ev.GetX(findPointerIndex) + this.location[0];
                        rawY = (int)ev.GetY(findPointerIndex) + this.location[1];
                        break;
                    }
                // Unlike OnTouchEvent's cancel, code 4 here carries the source view.
                case 3:
                    if (mDragging)
                    {
                        if (mDragListener != null)
                        {
                            mDragListener.OnDrag(4, null, mSourceView);
                            mSourceView = null;
                        }
                        this.Invalidate();
                        if (this.mDragView != null)
                        {
                            this.mDragView.Remove();
                        }
                    }
                    this.mDragging = false;
                    this.mPointerId = -1;
                    this.mDraggable = false;
                    break;
                case 4:
                case 5:
                    return this.mDragging;
                case 6:
                    onSecondaryPointerUp(ev);
                    break;
            }
            return mDragging;
        }

    }

    public class GridFlowLayoutParams : ViewGroup.LayoutParams
    {
        public int a;
        public int b;

        public GridFlowLayoutParams(int width, int height) : base(width, height)
        {
        }

        public GridFlowLayoutParams(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
