// Stand-in of Android's android.view.inputmethod.InputMethodManager and EditorInfo's IME actions: there is no soft keyboard; it is only told to show or hide.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object
	{
		InputMethodManager () { }
		public InputMethodManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
		public bool ShowSoftInput (View view, ShowFlags flags) => false;
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	[Flags]
	public enum ShowFlags
	{
		Implicit = 1,
		Forced = 2,
	}

	/// <summary>android.view.inputmethod.EditorInfo.IME_ACTION_*.</summary>
	public enum ImeAction
	{
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
	}
}
