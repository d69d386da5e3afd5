// Stand-in of Android's android.os.Process: the app's one process; killing it ends the stand-in host.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Process", DoNotGenerateAcw = true)]
	public class Process : Java.Lang.Object
	{
		protected Process (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static int MyPid () => System.Environment.ProcessId;

		/// <summary>Ends the app's process: prints `exit` and the host stops.</summary>
		public static void KillProcess (int pid)
		{
			if (pid != MyPid ())
				return;
			Android.App.Host.Print ("exit");
			Android.App.Host.Exit ();
		}
	}
}
