// Stand-in of Android's android.widget.AdapterView: a ViewGroup whose children come from an adapter.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		public AdapterView (Context context) : base (context) { }
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The adapter, untyped; AdapterView&lt;T&gt; and subclasses give it a type.</summary>
		protected abstract Java.Lang.Object RawAdapter { get; set; }
		public abstract View SelectedView { get; }
		public abstract void SetSelection (int position);
	}
}
