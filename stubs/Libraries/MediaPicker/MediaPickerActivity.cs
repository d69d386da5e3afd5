// Stand-in of Xamarin.Mobile's Xamarin.Media.MediaPickerActivity: the camera or gallery screen; with no one to take or pick a photo, it answers at once as cancelled.
using System;
using Android.App;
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
			SetResult (Result.Canceled);
			Finish ();
		}
	}
}
