// Stand-in of Android's android.animation.LayoutTransition: the animations a view group runs as its children change; none run here.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/LayoutTransition", DoNotGenerateAcw = true)]
	public class LayoutTransition : Java.Lang.Object
	{
		public LayoutTransition () { }
		protected LayoutTransition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
