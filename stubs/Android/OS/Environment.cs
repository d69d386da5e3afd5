// Stand-in of Android's android.os.Environment: external storage is the folder <ANDROID_DATA>/sdcard, always mounted.
using System;
using System.IO;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public class Environment : Java.Lang.Object
	{
		public const string MediaMounted = "mounted";

		protected Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static string DirectoryDcim => "DCIM";
		public static string ExternalStorageState => MediaMounted;

		public static Java.IO.File ExternalStorageDirectory {
			get {
				var path = Path.Combine (Android.App.Host.DataDir, "sdcard");
				// The folder is created on each read in this stub; Android's getter only returns
				// the path.
				Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
			=> new Java.IO.File (Path.Combine (ExternalStorageDirectory.AbsolutePath, type ?? ""));
	}
}
