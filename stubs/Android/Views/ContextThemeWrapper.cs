// Stand-in of Android's android.view.ContextThemeWrapper: the ContextWrapper that activities derive from.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () : base ((Context) null) { }
		/// <summary>
		/// The theme id is dropped here, while Android applies that theme.
		/// </summary>
		public ContextThemeWrapper (Context @base, int themeResId) : base (@base) { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
