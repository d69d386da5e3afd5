// Stand-in of Android's android.view.LayoutInflater: makes views from layout files for a Context.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (Context context) { Context = context; }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context Context { get; }
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	internal sealed class LayoutInflaterInvoker : LayoutInflater
	{
		public LayoutInflaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
