// Stand-in of Android's android.view.WindowManager, its LayoutParams and android.view.Display: one
// portrait screen 720 pixels wide (1280 high, density 2).
using System;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay {
			[Register ("getDefaultDisplay", "()Landroid/view/Display;", "")] get;
		}
	}

	[Register ("android/view/WindowManager", DoNotGenerateAcw = true)]
	internal sealed class IWindowManagerInvoker : Java.Lang.Object, IWindowManager
	{
		public IWindowManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Display DefaultDisplay => Display.Default;
	}

	/// <summary>The window manager of the stand-in device.</summary>
	internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		public static readonly WindowManagerImpl Instance = new WindowManagerImpl ();
		public Display DefaultDisplay => Display.Default;
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object
	{
		/// <summary>
		/// Every Display reports this fixed 720 by 1280 screen at density 2. Android reads these
		/// values from the device.
		/// </summary>
		internal const int ScreenWidth = 720, ScreenHeight = 1280;
		internal const float ScreenDensity = 2f;
		internal static readonly Display Default = new Display ();

		Display () { }
		protected Display (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Width => ScreenWidth;
		public virtual int Height => ScreenHeight;

		public virtual void GetMetrics (DisplayMetrics outMetrics) => Fill (outMetrics);

		internal static void Fill (DisplayMetrics m)
		{
			if (m == null)
				return;
			m.WidthPixels = ScreenWidth;
			m.HeightPixels = ScreenHeight;
			m.Density = ScreenDensity;
			// The font scale is fixed at 1, so sp converts like dp. Android's scaledDensity also
			// follows the user's font size setting.
			m.ScaledDensity = ScreenDensity;
		}
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) { }
		protected WindowManagerLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SoftInput SoftInputMode { get; set; }
		public GravityFlags Gravity { get; set; }
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateUnchanged = 1,
		StateHidden = 2,
		StateAlwaysHidden = 3,
		StateVisible = 4,
		StateAlwaysVisible = 5,
		AdjustUnspecified = 0,
		AdjustResize = 16,
		AdjustPan = 32,
	}
}
