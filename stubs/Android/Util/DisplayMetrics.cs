// Stand-in of Android's android.util.DisplayMetrics: the size and density of the screen.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () { }
		protected DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float Density { get; set; }
		public int HeightPixels { get; set; }
		public float ScaledDensity { get; set; }
		public int WidthPixels { get; set; }
	}
}
