// The floating image that follows a dragged channel in CategoryFlowLayout, written from its callers
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;

namespace braritix
{
	public class DragView : View
	{
		readonly int registrationX, registrationY;
		int left, top;

		/// <summary>
		/// bitmap is the dragged view's image; (registrationX, registrationY) the point of it under the finger.
		/// </summary>
		public DragView (Context context, Bitmap bitmap, int registrationX, int registrationY, int left, int top, int width, int height) : base (context)
		{
			this.registrationX = registrationX;
			this.registrationY = registrationY;
		}

		/// <summary>
		/// Shows the image at the screen point (x, y) over the window of windowToken.
		/// </summary>
		public void A (IBinder windowToken, int x, int y)
		{
			MoveTo (x, y);
		}

		public void MoveTo (int x, int y)
		{
			left = x - registrationX;
			top = y - registrationY;
		}

		public void Remove ()
		{
		}
	}
}
