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

		public static ProgressDialog Show (Context context, string title, string message)
		{
			// No cancelable flag is set here, while Android's three-argument Show makes the dialog
			// not cancelable.
			var d = new ProgressDialog (context);
			d.SetTitle (title);
			d.SetMessage (message);
			d.Show ();
			return d;
		}
	}
}
