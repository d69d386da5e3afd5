// Stand-in of Android's android.app.ProgressDialog: a dialog with a message while work goes on.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }
		public ProgressDialog (Context context, int theme) : base (context, theme) { }
		protected ProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
