// Stand-in of Chris Banes's PhotoView (uk.co.senab.photoview.PhotoView, Xamarin binding UK.CO.Senab.Photoview): an ImageView that could be zoomed; nothing is drawn or zoomed.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace UK.CO.Senab.Photoview
{
	[Register ("uk/co/senab/photoview/PhotoView", DoNotGenerateAcw = true)]
	public class PhotoView : ImageView
	{
		public PhotoView (Context context) : base (context) { }
		public PhotoView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public PhotoView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected PhotoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
