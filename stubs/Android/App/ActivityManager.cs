// Stand-in of Android's android.app.ActivityManager: the top task is the host's activity stack (the home
// screen's when it is empty or after `home`), the one process the app's, in the foreground while it shows an activity.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public class ActivityManager : Java.Lang.Object
	{
		internal ActivityManager () { }
		protected ActivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static string Package => Host.App?.PackageName ?? "app";

		public virtual IList<RunningTaskInfo> GetRunningTasks (int maxNum)
		{
			var top = Host.AtHome ? null : Host.Top;
			var tasks = new List<RunningTaskInfo> ();
			// Without an activity of the app on the screen, the home screen's task is on top.
			if (maxNum > 0)
				tasks.Add (new RunningTaskInfo { TopActivity = top != null ? new ComponentName (Package, top.GetType ().FullName) : new ComponentName ("com.android.launcher", "com.android.launcher.Launcher") });
			return tasks;
		}

		public virtual IList<RunningAppProcessInfo> RunningAppProcesses
			=> new List<RunningAppProcessInfo> { new RunningAppProcessInfo { ProcessName = Package, Importance = Host.Top != null && !Host.AtHome ? Importance.Foreground : Importance.Background } };

		[Register ("android/app/ActivityManager$RunningTaskInfo", DoNotGenerateAcw = true)]
		public class RunningTaskInfo : Java.Lang.Object
		{
			public RunningTaskInfo () { }
			protected RunningTaskInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public ComponentName TopActivity { get; set; }
		}

		[Register ("android/app/ActivityManager$RunningAppProcessInfo", DoNotGenerateAcw = true)]
		public class RunningAppProcessInfo : Java.Lang.Object
		{
			public RunningAppProcessInfo () { }
			protected RunningAppProcessInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public string ProcessName { get; set; }
			public Importance Importance { get; set; }
		}
	}

	public enum Importance
	{
		Foreground = 100,
		Background = 400,
	}
}
