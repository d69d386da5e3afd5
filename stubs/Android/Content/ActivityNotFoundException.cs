// Stand-in of Android's android.content.ActivityNotFoundException: no activity answers an intent.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string name) : base (name) { }
	}
}
