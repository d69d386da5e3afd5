// Stand-in of Android's android.widget.PopupWindow: a floating window with a content view; showing it prints nothing, it keeps its state.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object
	{
		/// <summary>The popups now showing, oldest first (for the stand-in host).</summary>
		internal static readonly List<PopupWindow> Showing = new List<PopupWindow> ();

		public PopupWindow (View contentView, int width, int height) : this (contentView, width, height, false) { }
		public PopupWindow (View contentView, int width, int height, bool focusable) { ContentView = contentView; Width = width; Height = height; Focusable = focusable; }
		protected PopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual View ContentView { get; set; }
		public virtual int Width { get; set; }
		public virtual int Height { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool IsShowing { get; private set; }
		internal View Anchor { get; private set; }

		/// <summary>
		/// The background is dropped here, while Android keeps it for the popup.
		/// </summary>
		public virtual void SetBackgroundDrawable (Drawable background) { }

		public virtual void ShowAsDropDown (View anchor) => Show (anchor);
		/// <summary>
		/// gravity, x and y are ignored here, while Android places the popup by them.
		/// </summary>
		public virtual void ShowAtLocation (View parent, GravityFlags gravity, int x, int y) => Show (parent);

		void Show (View anchor)
		{
			if (IsShowing || ContentView == null)
				return;
			Anchor = anchor;
			IsShowing = true;
			lock (Showing)
				Showing.Add (this);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Showing)
				Showing.Remove (this);
		}
	}
}
