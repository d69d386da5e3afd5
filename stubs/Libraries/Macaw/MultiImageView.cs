// Stand-in of Macaw.UIComponents' MultiImageView: an ImageView that could show images from URLs; nothing is drawn or fetched.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Macaw.UIComponents
{
	public class MultiImageView : ImageView
	{
		public MultiImageView (Context context) : base (context) { }
		public MultiImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public MultiImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected MultiImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
