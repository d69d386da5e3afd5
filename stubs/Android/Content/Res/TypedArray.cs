// Stand-in of Android's android.content.res.TypedArray: a view's styled attributes; here every one has its default value.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		internal TypedArray () { }
		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int GetDimensionPixelOffset (int index, int defValue) => defValue;
		public virtual void Recycle () { }
	}
}
