// Stand-in of Android's android.view.Window: the window of an activity or dialog; its decor view holds
// the content views. Nothing is drawn; the stand-in host prints the decor view's tree.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		/// <summary>The root of a window: its children are the content views (the host prints them, not it).</summary>
		internal sealed class DecorFrame : FrameLayout
		{
			public DecorFrame (Context context) : base (context) { }
		}

		readonly DecorFrame decor;
		WindowManagerLayoutParams attributes = new WindowManagerLayoutParams ();

		internal Window (Context context)
		{
			Context = context;
			decor = new DecorFrame (context);
		}
		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public virtual View DecorView => decor;
		public virtual View CurrentFocus => null;

		public virtual WindowManagerLayoutParams Attributes {
			get => attributes;
			set => attributes = value ?? new WindowManagerLayoutParams ();
		}

		public virtual void SetContentView (View view)
		{
			decor.RemoveAllViews ();
			if (view != null) {
				(view.Parent as ViewGroup)?.RemoveView (view);
				decor.AddView (view);
			}
		}

		public virtual void SetContentView (int layoutResID)
		{
			decor.RemoveAllViews ();
			LayoutInflater.From (Context).Inflate (layoutResID, decor, true);
		}

		public virtual View FindViewById (int id) => decor.FindViewById (id);

		public virtual void SetSoftInputMode (SoftInput mode) => attributes.SoftInputMode = mode;
		public virtual void SetGravity (GravityFlags gravity) => attributes.Gravity = gravity;
	}
}
