// Stand-in of Xamarin.Mobile's Xamarin.Media.MediaPickerActivity: the camera or gallery screen. It answers at once: with the
// photo of the host's last `pick` line (the camera stores a copy under its folder and name), else as cancelled.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Media
{
	public class MediaPickerActivity : Activity
	{
		internal const string ExtraAction = "action";
		internal const string ExtraName = "name";
		internal const string ExtraDirectory = "directory";
		internal const string ExtraPath = "path";
		internal const string ActionTakePhoto = "take_photo";
		internal const string ActionPickPhoto = "pick_photo";

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var picked = Host.TakePicked ();
			if (picked == null) {
				SetResult (Result.Canceled);
			} else {
				var path = picked;
				if (Intent.GetStringExtra (ExtraAction) == ActionTakePhoto) {
					var dir = System.IO.Path.Combine (Android.OS.Environment.GetExternalStoragePublicDirectory ("Pictures").AbsolutePath, Intent.GetStringExtra (ExtraDirectory) ?? "");
					System.IO.Directory.CreateDirectory (dir);
					path = System.IO.Path.Combine (dir, Intent.GetStringExtra (ExtraName) ?? System.IO.Path.GetFileName (picked));
					System.IO.File.Copy (picked, path, true);
				}
				SetResult (Result.Ok, new Intent ().PutExtra (ExtraPath, path));
			}
			Finish ();
		}
	}
}
