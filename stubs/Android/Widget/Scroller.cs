// Stand-in of Android's android.widget.Scroller: works out a scroll; with nothing drawn, a started scroll reaches its end at the next step.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Widget
{
	[Register ("android/widget/Scroller", DoNotGenerateAcw = true)]
	public class Scroller : Java.Lang.Object
	{
		public Scroller (Context context) { }
		public Scroller (Context context, IInterpolator interpolator) { }
		protected Scroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int CurrX { get; private set; }
		public int CurrY { get; private set; }
		public int FinalX { get; private set; }
		public int FinalY { get; private set; }
		public bool IsFinished { get; private set; } = true;

		public void StartScroll (int startX, int startY, int dx, int dy) => StartScroll (startX, startY, dx, dy, 250);

		public void StartScroll (int startX, int startY, int dx, int dy, int duration)
		{
			CurrX = startX;
			CurrY = startY;
			FinalX = startX + dx;
			FinalY = startY + dy;
			IsFinished = false;
		}

		/// <summary>True while the scroll goes on: here it goes straight to its end.</summary>
		public bool ComputeScrollOffset ()
		{
			if (IsFinished)
				return false;
			CurrX = FinalX;
			CurrY = FinalY;
			IsFinished = true;
			return true;
		}

		public void AbortAnimation ()
		{
			CurrX = FinalX;
			CurrY = FinalY;
			IsFinished = true;
		}

		public void ForceFinished (bool finished) { IsFinished = finished; }
	}
}
