// Stand-in of Android's android.util.Log: each line goes to stdout as `log <level> <tag>: <message>` (level D, I or E).
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed class Log : Java.Lang.Object
	{
		Log (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static int Print (string level, string tag, string msg)
		{
			Android.App.Host.Print ($"log {level} {tag}: {Android.App.Host.OneLine (msg)}");
			return 0;
		}

		public static int Debug (string tag, string msg) => Print ("D", tag, msg);
		public static int Info (string tag, string msg) => Print ("I", tag, msg);
		public static int Error (string tag, string msg) => Print ("E", tag, msg);
	}
}
