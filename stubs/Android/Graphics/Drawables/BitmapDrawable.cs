// Stand-in of Android's android.graphics.drawable.BitmapDrawable, ColorDrawable and AnimationDrawable: plain drawables that keep what they were made from.
using System;
using System.IO;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable () { }
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Stream @is) { Bitmap = BitmapFactory.DecodeStream (@is) ?? new Bitmap (1, 1, null); }
		public BitmapDrawable (Resources res, Stream @is) : this (@is) { }
		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bitmap Bitmap { get; private set; }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		protected ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Color Color { get; set; }
	}

	[Register ("android/graphics/drawable/AnimationDrawable", DoNotGenerateAcw = true)]
	public class AnimationDrawable : Drawable
	{
		public AnimationDrawable () { }
		protected AnimationDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool IsRunning { get; private set; }
		/// <summary>
		/// Start and Stop only flip IsRunning here, and no frames are kept or drawn; Android's
		/// AnimationDrawable steps through its frames.
		/// </summary>
		public virtual void Start () { IsRunning = true; }
		public virtual void Stop () { IsRunning = false; }
	}
}
