// Stand-in of the Android support library's android.support.v7.app.ActionBarActivity: a FragmentActivity with an action bar (none is drawn).
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/ActionBarActivity", DoNotGenerateAcw = true)]
	public class ActionBarActivity : Android.Support.V4.App.FragmentActivity
	{
		public ActionBarActivity () { }
		protected ActionBarActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
