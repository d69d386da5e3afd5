// Stand-in of Android's android.text.style.ImageSpan: an image set in place of part of a text.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
	public class ImageSpan : Java.Lang.Object
	{
		public ImageSpan (Context context, Bitmap b) { Bitmap = b; }
		protected ImageSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Bitmap Bitmap { get; }
	}
}
