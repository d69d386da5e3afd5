// Stand-in of Android's android.view.InputEvent, MotionEvent and VelocityTracker: a touch at a point (one pointer); velocities are computed from the moves added.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract class InputEvent : Java.Lang.Object
	{
		protected InputEvent () { }
		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : InputEvent
	{
		float x, y;

		MotionEvent (long downTime, long eventTime, MotionEventActions action, float x, float y)
		{
			DownTime = downTime;
			EventTime = eventTime;
			Action = action;
			this.x = x;
			this.y = y;
		}
		public MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
			=> new MotionEvent (downTime, eventTime, action, x, y);

		public MotionEventActions Action { get; set; }
		public long DownTime { get; }
		public long EventTime { get; }
		public float RawX => x;
		public float RawY => y;

		public float GetX () => x;
		public float GetY () => y;
		public float GetX (int pointerIndex) => x;
		public float GetY (int pointerIndex) => y;
		public int GetPointerId (int pointerIndex) => 0;
		public int FindPointerIndex (int pointerId) => pointerId == 0 ? 0 : -1;
		public void SetLocation (float x, float y) { this.x = x; this.y = y; }
		public void Recycle () { }
	}

	[Flags]
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
		PointerDown = 5,
		PointerUp = 6,
		Mask = 255,
		PointerIndexMask = 65280,
		PointerIndexShift = 8,
	}

	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
	}

	[Register ("android/view/VelocityTracker", DoNotGenerateAcw = true)]
	public sealed class VelocityTracker : Java.Lang.Object
	{
		readonly List<(long t, float x, float y)> moves = new List<(long, float, float)> ();
		float vx, vy;

		VelocityTracker () { }
		public VelocityTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static VelocityTracker Obtain () => new VelocityTracker ();

		public void AddMovement (MotionEvent e) => moves.Add ((e.EventTime, e.GetX (), e.GetY ()));
		public void Clear () { moves.Clear (); vx = vy = 0; }
		public void Recycle () => Clear ();

		/// <summary>Pixels per `units` milliseconds, from the first to the last move added.</summary>
		public void ComputeCurrentVelocity (int units)
		{
			vx = vy = 0;
			if (moves.Count < 2)
				return;
			// Android estimates velocity from only its most recent points, about the last 100 ms,
			// while here the first and last moves ever added decide it: moves at 0 ms, x 0 and at
			// 50 ms, x 100 with units 1000 give vx = 100 * 1000 / 50 = 2000.
			var a = moves [0];
			var b = moves [moves.Count - 1];
			long dt = b.t - a.t;
			if (dt <= 0)
				return;
			vx = (b.x - a.x) * units / dt;
			vy = (b.y - a.y) * units / dt;
		}

		public float GetXVelocity (int id) => vx;
		public float GetYVelocity (int id) => vy;
	}
}
