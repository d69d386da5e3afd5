// Stand-in of Android's android.widget.ImageView and ImageButton: views that keep the image they were given (drawable, bitmap or resource); nothing is drawn.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { ReadImageAttributes (attrs); }
		public ImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { ReadImageAttributes (attrs); }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>android:src="@drawable/name" from the layout.</summary>
		void ReadImageAttributes (IAttributeSet attrs)
		{
			var src = attrs?.GetAttributeValue (AndroidNs, "src");
			// Only an @drawable/ reference is read here. Android also resolves other sources, such
			// as a @mipmap/ reference or a color, which leave this stub's view without an image.
			if (src != null && src.StartsWith ("@drawable/", StringComparison.Ordinal)) {
				int id = Android.App.Host.ResourceId ("Drawable", src.Substring (10));
				if (id != 0)
					SetImageResource (id);
			}
		}

		public virtual Drawable Drawable { get; private set; }

		public virtual void SetImageDrawable (Drawable drawable) { Drawable = drawable; }
		public virtual void SetImageBitmap (Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable (Context?.Resources, bm); }
		public virtual void SetImageResource (int resId) { Drawable = Drawable.FromResourceId (resId); }

		/// <summary>
		/// The scale type is kept but has no getter here, unlike Android's getScaleType.
		/// </summary>
		ScaleType scaleType = ScaleType.FitCenter;
		public virtual void SetScaleType (ScaleType scaleType) { this.scaleType = scaleType ?? throw new Java.Lang.NullPointerException (); }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum
		{
			readonly string name;
			ScaleType (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public ScaleType (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static ScaleType Center { get; } = new ScaleType ("CENTER");
			public static ScaleType CenterCrop { get; } = new ScaleType ("CENTER_CROP");
			public static ScaleType CenterInside { get; } = new ScaleType ("CENTER_INSIDE");
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER");
			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
			public static ScaleType Matrix { get; } = new ScaleType ("MATRIX");

			public override string Name () => name ?? base.Name ();
		}
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { Clickable = true; Focusable = true; }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; Focusable = true; }
		public ImageButton (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { Clickable = true; Focusable = true; }
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
