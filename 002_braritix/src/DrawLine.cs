/*
 * Draws one fixed line segment into an offscreen 480x854 bitmap when the view is built, and each
 * OnDraw copies that bitmap to the view's canvas at the top-left corner. The public canvas field
 * writes into the same bitmap, so anything drawn through it shows up the next time the view draws.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;

namespace braritix
{
	public class DrawLine : View
	{
		public Canvas canvas;
		private Bitmap bitmap;
		
		public DrawLine (Android.Content.Context context) : base (context)
		{
			Paint paint = new Paint ();
			paint.SetARGB (255, 200, 255, 0);
			paint.SetStyle (Paint.Style.Stroke);
			paint.StrokeWidth = 4;

			bitmap = Bitmap.CreateBitmap (480, 854, Bitmap.Config.Argb8888);
			canvas = new Canvas ();
			canvas.SetBitmap (bitmap);
			canvas.DrawLine (240, 20, 200, 60, paint);
		}
		protected override void OnDraw (Canvas canvas)
		{
			canvas.DrawBitmap (bitmap, 0, 0, null);
		}
	}
}
