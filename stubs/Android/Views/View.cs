// Stand-in of Android's android.view.View: keeps its id, tag, visibility, colours, size and listeners and fires its events; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object, Drawable.ICallback
	{
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

		IOnClickListener onClick;
		IOnLongClickListener onLongClick;
		IOnTouchListener onTouch;
		IOnFocusChangeListener onFocusChange;
		bool focused;

		/// <summary>For adapter views (not Android API): the row this view was made for, and by whom.</summary>
		internal int RowPosition = -1;
		internal View RowOwner;

		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { ReadAttributes (attrs); }
		public View (Context context, IAttributeSet attrs, int defStyle) : this (context, attrs) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The android: attributes a View takes from its layout: visibility, enabled, background (a colour or drawable), minWidth and minHeight.</summary>
		void ReadAttributes (IAttributeSet attrs)
		{
			// Only visibility, background, enabled, minWidth and minHeight are read here.
			// Android's View constructor also applies android:id, padding, clickable, focusable
			// and the other View attributes in a layout, and this constructor does not.
			if (attrs == null)
				return;
			switch (attrs.GetAttributeValue (AndroidNs, "visibility")) {
			case "invisible": case "1": Visibility = ViewStates.Invisible; break;
			case "gone": case "2": Visibility = ViewStates.Gone; break;
			}
			var bg = attrs.GetAttributeValue (AndroidNs, "background");
			if (bg != null && bg.StartsWith ("#", StringComparison.Ordinal) && Color.TryParse (bg, out var c))
				SetBackgroundColor (c);
			else if (bg != null && (bg.StartsWith ("@drawable/", StringComparison.Ordinal) || bg.StartsWith ("@color/", StringComparison.Ordinal))) {
				int id = attrs.GetAttributeResourceValue (AndroidNs, "background", 0);
				if (id != 0)
					SetBackgroundResource (id);
			}
			var enabled = attrs.GetAttributeValue (AndroidNs, "enabled");
			if (enabled == "false")
				Enabled = false;
			var minWidth = attrs.GetAttributeValue (AndroidNs, "minWidth");
			var minHeight = attrs.GetAttributeValue (AndroidNs, "minHeight");
			MinimumWidth = minWidth == null ? 0 : Math.Max (0, ViewGroup.LayoutParams.Dimension (minWidth));
			MinimumHeight = minHeight == null ? 0 : Math.Max (0, ViewGroup.LayoutParams.Dimension (minHeight));
		}

		public Context Context { get; }
		public virtual int Id { get; set; } = -1;
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Clickable { get; set; }
		public virtual bool LongClickable { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual bool Selected { get; set; }
		public virtual bool Pressed { get; set; }
		public virtual float Alpha { get; set; } = 1;
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual IViewParent Parent { get; internal set; }
		public virtual Android.Views.Animations.Animation Animation { get; set; }
		public virtual ScrollbarStyles ScrollBarStyle { get; set; }
		public virtual bool VerticalScrollBarEnabled { get; set; } = true;
		public virtual bool HorizontalScrollBarEnabled { get; set; } = true;
		public virtual Android.Content.Res.Resources Resources => Context?.Resources;

		/// <summary>The background, as a drawable: a ColorDrawable when a colour was set.</summary>
		public virtual Drawable Background { get; set; }

		/// <summary>Host name (not Android API): the colour background, if the background is a colour.</summary>
		public Color? BackgroundColorSet => Background is ColorDrawable cd ? cd.Color : (Color?) null;

		public virtual View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }

		public virtual bool IsFocused => focused;
		/// <summary>
		/// This is true only when this view itself has focus. On Android, HasFocus is also true
		/// when a descendant holds focus.
		/// </summary>
		public virtual bool HasFocus => focused;

		public virtual void SetBackgroundColor (Color color) { Background = new ColorDrawable (color); }
		public virtual void SetBackgroundResource (int resid) { Background = Drawable.FromResourceId (resid); }
		public virtual void SetBackgroundDrawable (Drawable background) { Background = background; }

		// ---- size and position (nothing is measured: values are what was set, else 0) ----

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public int ScrollX { get; set; }
		public int ScrollY { get; set; }

		public virtual void SetPadding (int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

		/// <summary>As Android's: the minimum size (nothing measures content here), or what the spec asks.</summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (GetDefaultSize (MinimumWidth, widthMeasureSpec), GetDefaultSize (MinimumHeight, heightMeasureSpec));

		internal int MinimumWidth { get; private set; }
		internal int MinimumHeight { get; private set; }

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }

		public static int GetDefaultSize (int size, int measureSpec)
			=> MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);

		public void Layout (int l, int t, int r, int b)
		{
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			// OnLayout runs on every call here, even when the bounds are unchanged. Android skips
			// it unless the bounds changed or a layout was requested.
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnFinishInflate () { }

		/// <summary>For the inflater (not Android API): the view and its children have been made from XML.</summary>
		internal void FinishInflate () => OnFinishInflate ();

		public virtual void GetHitRect (Rect outRect) => outRect.Set (Left, Top, Right, Bottom);

		/// <summary>
		/// The window is taken to sit at the screen's origin, so both methods give the same point.
		/// On Android, the screen position also adds the window's own offset.
		/// </summary>
		public void GetLocationOnScreen (int [] location) => GetLocationInWindow (location);
		public void GetLocationInWindow (int [] location)
		{
			int x = 0, y = 0;
			for (View v = this; v != null; v = v.Parent as View) {
				x += v.Left - (v == this ? 0 : v.ScrollX);
				y += v.Top - (v == this ? 0 : v.ScrollY);
			}
			location [0] = x;
			location [1] = y;
		}

		public virtual void ScrollTo (int x, int y)
		{
			if (x == ScrollX && y == ScrollY)
				return;
			int oldX = ScrollX, oldY = ScrollY;
			ScrollX = x;
			ScrollY = y;
			OnScrollChanged (x, y, oldX, oldY);
		}

		public virtual void ScrollBy (int x, int y) => ScrollTo (ScrollX + x, ScrollY + y);
		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt) { }
		public virtual void ComputeScroll () { }

		// ---- drawing: nothing is drawn ----

		public virtual void Invalidate () { }
		public virtual void PostInvalidate () { }
		public virtual void RequestLayout () { }
		public virtual void InvalidateDrawable (Drawable drawable) { }
		public virtual void Draw (Canvas canvas) { OnDraw (canvas); DispatchDraw (canvas); }
		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void DispatchDraw (Canvas canvas) { }

		public virtual bool DrawingCacheEnabled { get; set; }
		/// <summary>
		/// Each call makes a new blank bitmap, at least 1 by 1 even for a view of zero size, and
		/// nothing is drawn into it. Android renders the view into the cache.
		/// </summary>
		public virtual Bitmap GetDrawingCache (bool autoScale) => Bitmap.CreateBitmap (Math.Max (1, Width), Math.Max (1, Height), Bitmap.Config.Argb8888);
		public virtual Bitmap DrawingCache => GetDrawingCache (false);

		// ---- animation: none runs; the animation is kept, and told it started and ended ----

		public virtual void ClearAnimation () { Animation = null; }

		// ---- focus and input ----

		public bool RequestFocus ()
		{
			// Visibility and the enabled state are not checked, and no other view loses focus
			// here. On Android, only one view of a window holds focus, and a hidden view cannot
			// take it.
			if (!Focusable && !FocusableInTouchMode && !(this is Android.Widget.EditText))
				return false;
			SetFocused (true);
			return true;
		}

		void SetFocused (bool value)
		{
			if (focused == value)
				return;
			focused = value;
			onFocusChange?.OnFocusChange (this, value);
		}

		/// <summary>A token of the window the view is in: the view tree's root.</summary>
		public virtual IBinder WindowToken => RootView.windowToken ??= new WindowTokenBinder ();
		public virtual IBinder ApplicationWindowToken => WindowToken;
		/// <summary>
		/// The token is made lazily on the tree's root, so even a view that is in no window gets
		/// one. Android gives null for a view that is not attached to a window.
		/// </summary>
		WindowTokenBinder windowToken;

		sealed class WindowTokenBinder : Java.Lang.Object, IBinder { }

		/// <summary>
		/// A disabled view consumes nothing here, and no click or long-click listener is fired. On
		/// Android, a disabled clickable view still consumes touches, and the click is performed
		/// when the touch is released.
		/// </summary>
		public virtual bool OnTouchEvent (MotionEvent e) => Enabled && (Clickable || LongClickable);

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Enabled && onTouch != null && onTouch.OnTouch (this, e))
				return true;
			return OnTouchEvent (e);
		}

		// ---- the UI queue ----

		public bool Post (Action action) { Android.App.Host.PostDelayed (action, 0, this); return true; }
		public bool Post (Java.Lang.IRunnable action) => Post (action.Run);
		public bool PostDelayed (Action action, long delayMillis) { Android.App.Host.PostDelayed (action, delayMillis, this); return true; }
		public bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) => PostDelayed (action.Run, delayMillis);
		public bool RemoveCallbacks (Action action) { Android.App.Host.RemoveCallbacks (this, a => a.Equals (action)); return true; }
		public bool RemoveCallbacks (Java.Lang.IRunnable action) => RemoveCallbacks (action.Run);

		// ---- finding views ----

		/// <summary>Inflates a layout, as LayoutInflater.From (context).Inflate (resource, root) does.</summary>
		public static View Inflate (Context context, int resource, ViewGroup root) => LayoutInflater.From (context).Inflate (resource, root);

		/// <summary>Moves the view to the end of its parent's children (it is then drawn last, on top).</summary>
		public virtual void BringToFront () => (Parent as ViewGroup)?.BringChildToFront (this);

		public View FindViewById (int id) => id == -1 ? null : FindViewTraversal (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);
		public View FindViewWithTag (Java.Lang.Object tag) => tag == null ? null : FindViewWithTagTraversal (tag);

		internal virtual View FindViewTraversal (int id) => Id == id ? this : null;
		internal virtual View FindViewWithTagTraversal (Java.Lang.Object tag) => tag.Equals (Tag) ? this : null;

		// ---- listeners and events ----

		public virtual void SetOnClickListener (IOnClickListener l) { if (l != null) Clickable = true; onClick = l; }
		public virtual void SetOnLongClickListener (IOnLongClickListener l) { if (l != null) LongClickable = true; onLongClick = l; }
		public virtual void SetOnTouchListener (IOnTouchListener l) { onTouch = l; }
		public virtual void SetOnFocusChangeListener (IOnFocusChangeListener l) { onFocusChange = l; }
		public virtual IOnFocusChangeListener OnFocusChangeListener { get => onFocusChange; set => onFocusChange = value; }

		/// <summary>Runs the click listener, as a tap on the view does.</summary>
		public virtual bool PerformClick ()
		{
			if (onClick == null)
				return false;
			onClick.OnClick (this);
			return true;
		}

		/// <summary>Runs the long-click listener, as a long press on the view does.</summary>
		public virtual bool PerformLongClick () => onLongClick != null && onLongClick.OnLongClick (this);

		WeakReference weak_implementor_SetOnClickListener;
		public event EventHandler Click {
			add {
				EventHelper.AddEventHandler<IOnClickListener, IOnClickListenerImplementor> (ref weak_implementor_SetOnClickListener,
					() => new IOnClickListenerImplementor (this), SetOnClickListener, __h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnClickListener, IOnClickListenerImplementor> (ref weak_implementor_SetOnClickListener,
					IOnClickListenerImplementor.__IsEmpty, __v => SetOnClickListener (null), __h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_SetOnFocusChangeListener;
		public event EventHandler<FocusChangeEventArgs> FocusChange {
			add {
				EventHelper.AddEventHandler<IOnFocusChangeListener, IOnFocusChangeListenerImplementor> (ref weak_implementor_SetOnFocusChangeListener,
					() => new IOnFocusChangeListenerImplementor (this), SetOnFocusChangeListener, __h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnFocusChangeListener, IOnFocusChangeListenerImplementor> (ref weak_implementor_SetOnFocusChangeListener,
					IOnFocusChangeListenerImplementor.__IsEmpty, __v => SetOnFocusChangeListener (null), __h => __h.Handler -= value);
			}
		}

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}

		// ---- listener interfaces (their invokers call a Java-side listener; their implementors raise the events) ----

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject
		{
			[Register ("onClick", "(Landroid/view/View;)V", "")]
			void OnClick (View v);
		}

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		internal sealed class IOnClickListenerInvoker : Java.Lang.Object, IOnClickListener
		{
			public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnClick (View v) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onClick", "(Landroid/view/View;)V", v);
		}

		internal sealed class IOnClickListenerImplementor : Java.Lang.Object, IOnClickListener
		{
			readonly object sender;
			public EventHandler Handler;
			public IOnClickListenerImplementor (object sender) { this.sender = sender; }
			public void OnClick (View v) => Handler?.Invoke (sender, EventArgs.Empty);
			internal static bool __IsEmpty (IOnClickListenerImplementor value) => value.Handler == null;
		}

		[Register ("android/view/View$OnLongClickListener", "", "Android.Views.View/IOnLongClickListenerInvoker")]
		public interface IOnLongClickListener : IJavaObject
		{
			[Register ("onLongClick", "(Landroid/view/View;)Z", "")]
			bool OnLongClick (View v);
		}

		[Register ("android/view/View$OnLongClickListener", DoNotGenerateAcw = true)]
		internal sealed class IOnLongClickListenerInvoker : Java.Lang.Object, IOnLongClickListener
		{
			public IOnLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public bool OnLongClick (View v) => Convert.ToBoolean (JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onLongClick", "(Landroid/view/View;)Z", v));
		}

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public interface IOnTouchListener : IJavaObject
		{
			[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "")]
			bool OnTouch (View v, MotionEvent e);
		}

		[Register ("android/view/View$OnTouchListener", DoNotGenerateAcw = true)]
		internal sealed class IOnTouchListenerInvoker : Java.Lang.Object, IOnTouchListener
		{
			public IOnTouchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public bool OnTouch (View v, MotionEvent e) => Convert.ToBoolean (JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", v, e));
		}

		[Register ("android/view/View$OnFocusChangeListener", "", "Android.Views.View/IOnFocusChangeListenerInvoker")]
		public interface IOnFocusChangeListener : IJavaObject
		{
			[Register ("onFocusChange", "(Landroid/view/View;Z)V", "")]
			void OnFocusChange (View v, bool hasFocus);
		}

		[Register ("android/view/View$OnFocusChangeListener", DoNotGenerateAcw = true)]
		internal sealed class IOnFocusChangeListenerInvoker : Java.Lang.Object, IOnFocusChangeListener
		{
			public IOnFocusChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnFocusChange (View v, bool hasFocus) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onFocusChange", "(Landroid/view/View;Z)V", v, hasFocus);
		}

		internal sealed class IOnFocusChangeListenerImplementor : Java.Lang.Object, IOnFocusChangeListener
		{
			readonly object sender;
			public EventHandler<FocusChangeEventArgs> Handler;
			public IOnFocusChangeListenerImplementor (object sender) { this.sender = sender; }
			public void OnFocusChange (View v, bool hasFocus) => Handler?.Invoke (sender, new FocusChangeEventArgs (hasFocus));
			internal static bool __IsEmpty (IOnFocusChangeListenerImplementor value) => value.Handler == null;
		}

		/// <summary>android.view.View.MeasureSpec: a size and a mode packed in an int.</summary>
		public static class MeasureSpec
		{
			const int ModeMask = 0x3 << 30;
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
		}
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum ScrollbarStyles
	{
		InsideOverlay = 0,
		InsideInset = 16777216,
		OutsideOverlay = 33554432,
		OutsideInset = 50331648,
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	public enum FocusSearchDirection
	{
		Backward = 1,
		Forward = 2,
		Left = 17,
		Up = 33,
		Right = 66,
		Down = 130,
	}
}
