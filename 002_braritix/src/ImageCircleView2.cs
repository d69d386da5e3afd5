/*
 * An ImageView that shows its image cropped to a circle. OnDraw takes the bitmap from the current
 * drawable. circleDraw builds a square bitmap whose side is the smaller image dimension, paints a
 * white disc on it, then draws the image with SrcIn so only pixels inside the disc stay. The
 * result is scaled to the measured view size. Every constructor calls init, so the shared paint
 * exists before the first draw. With no drawable set, normal ImageView drawing runs.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;

namespace braritix {
    public class ImageCircleView2 : ImageView {
        public PaintFlagsDrawFilter mPaintFlagsDrawFilter;
        private Paint paint;

        public ImageCircleView2(Context context, IAttributeSet attrs, int defStyle): base(context, attrs, defStyle) {
            init();
        }

        public ImageCircleView2(Context context, IAttributeSet attrs): base(context, attrs) {
            init();
        }

        public ImageCircleView2(Context context): base(context) {
            init();
        }

        public void init() {
            paint = new Paint();
        }

        private Bitmap output;

        protected override void OnDraw(Canvas cns) {
            Drawable d = Drawable;

            if (d != null) {
                // The drawable must be a BitmapDrawable here, because the cast throws for any
                // other type.
                Bitmap b = ((BitmapDrawable) d).Bitmap;
                Bitmap b2 = circleDraw(b);
                Rect src = new Rect(0, 0, b2.Width, b2.Height);
                Rect dst = new Rect(0, 0, MeasuredWidth, MeasuredHeight);
                // Reset clears the SrcIn mode and antialiasing that circleDraw left on the shared
                // paint, so the scaled copy draws normally.
                paint.Reset();
                cns.DrawBitmap(b2, src, dst, paint);
                // A new circular bitmap is built on every draw and recycled as soon as it has been
                // drawn.
                b2.Recycle();
            } else {
                base.OnDraw(cns);
            }
        }

        private Bitmap circleDraw(Bitmap bitmap) {
            int length = 0;
            int width = bitmap.Width;
            int height = bitmap.Height;

            // For a 300x200 image, length is 200, and rect takes the top-left 200x200 square of
            // the source.
            if (width > height) {
                length = height;
            } else {
                length = width;
            }

            Bitmap backgroundBmp = Bitmap.CreateBitmap(length, length, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(backgroundBmp);
            Rect rect = new Rect(0, 0, length, length);

            paint.AntiAlias = true;
            // Clears to fully transparent, so the area outside the circle stays see-through.
            canvas.DrawARGB(0, 0, 0, 0);
            paint.Color = Color.White;
            canvas.DrawCircle(length / 2, length / 2, length / 2, paint);
            // SrcIn keeps image pixels only where the destination already has alpha, which is
            // inside the white disc.
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));

            canvas.DrawBitmap(bitmap, rect, rect, paint);
            return backgroundBmp;
        }
    }
}
