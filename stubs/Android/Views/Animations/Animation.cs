// Stand-in of Android's android.view.animation.Animation, RotateAnimation, TranslateAnimation and interpolators:
// nothing moves; a started animation tells its listener it started, then (after its duration, on the UI queue) that it ended.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract class Animation : Java.Lang.Object, Java.Lang.ICloneable
	{
		IAnimationListener listener;
		int run;

		public Animation () { }
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Negative durations are kept here and run as zero, while Android's setDuration throws
		/// IllegalArgumentException for them.
		/// </summary>
		public virtual long Duration { get; set; }
		public virtual bool FillAfter { get; set; }
		public virtual bool FillBefore { get; set; } = true;
		public virtual IInterpolator Interpolator { get; set; }
		public virtual bool HasStarted { get; private set; }
		public virtual bool HasEnded { get; private set; }

		public virtual void SetAnimationListener (IAnimationListener listener) { this.listener = listener; }

		/// <summary>
		/// Android's start only marks the animation to begin on the next frame of a view that draws
		/// it. Here Start and StartNow run it at once without any view, and with no repeat count
		/// OnAnimationRepeat is never called.
		/// </summary>
		public virtual void Start () => RunAtOnce ();
		public virtual void StartNow () => RunAtOnce ();

		public virtual void Cancel ()
		{
			if (HasStarted && !HasEnded) {
				run++;
				HasEnded = true;
				listener?.OnAnimationEnd (this);
			}
		}

		/// <summary>Starts now: the listener hears of the start at once on the UI queue, of the end after the duration.</summary>
		internal void RunAtOnce ()
		{
			int me = ++run;
			HasStarted = true;
			HasEnded = false;
			Android.App.Host.Post (() => { if (me == run) listener?.OnAnimationStart (this); });
			Android.App.Host.PostDelayed (() => {
				if (me != run)
					return;
				HasEnded = true;
				listener?.OnAnimationEnd (this);
			}, Math.Max (0, Duration));
		}

		[Register ("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
		public interface IAnimationListener : IJavaObject
		{
			[Register ("onAnimationEnd", "(Landroid/view/animation/Animation;)V", "")]
			void OnAnimationEnd (Animation animation);
			[Register ("onAnimationRepeat", "(Landroid/view/animation/Animation;)V", "")]
			void OnAnimationRepeat (Animation animation);
			[Register ("onAnimationStart", "(Landroid/view/animation/Animation;)V", "")]
			void OnAnimationStart (Animation animation);
		}

		[Register ("android/view/animation/Animation$AnimationListener", DoNotGenerateAcw = true)]
		internal sealed class IAnimationListenerInvoker : Java.Lang.Object, IAnimationListener
		{
			public IAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			object Call (string name, Animation a) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, "(Landroid/view/animation/Animation;)V", a);
			public void OnAnimationEnd (Animation animation) => Call ("onAnimationEnd", animation);
			public void OnAnimationRepeat (Animation animation) => Call ("onAnimationRepeat", animation);
			public void OnAnimationStart (Animation animation) => Call ("onAnimationStart", animation);
		}
	}

	/// <summary>How an animation's x/y values are read (android.view.animation.Animation.ABSOLUTE, RELATIVE_TO_SELF, RELATIVE_TO_PARENT).</summary>
	public enum Dimension
	{
		Absolute = 0,
		RelativeToSelf = 1,
		RelativeToParent = 2,
	}

	[Register ("android/view/animation/RotateAnimation", DoNotGenerateAcw = true)]
	public class RotateAnimation : Animation
	{
		public RotateAnimation (float fromDegrees, float toDegrees) { FromDegrees = fromDegrees; ToDegrees = toDegrees; }
		/// <summary>
		/// The pivot arguments are ignored here, while Android rotates about that pivot.
		/// </summary>
		public RotateAnimation (float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) : this (fromDegrees, toDegrees) { }
		protected RotateAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal float FromDegrees { get; }
		internal float ToDegrees { get; }
	}

	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public class TranslateAnimation : Animation
	{
		/// <summary>
		/// Every offset argument is ignored in this stub.
		/// </summary>
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue) { }
		protected TranslateAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Declares no getInterpolation here, unlike Android's Interpolator, so the interpolators below
	/// compute nothing.
	/// </summary>
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public interface IInterpolator : IJavaObject
	{
	}

	[Register ("android/view/animation/Interpolator", DoNotGenerateAcw = true)]
	internal sealed class IInterpolatorInvoker : Java.Lang.Object, IInterpolator
	{
		public IInterpolatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
	public class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public LinearInterpolator () { }
		protected LinearInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/animation/AccelerateDecelerateInterpolator", DoNotGenerateAcw = true)]
	public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public AccelerateDecelerateInterpolator () { }
		protected AccelerateDecelerateInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
