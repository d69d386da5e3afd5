// Stand-in of Xamarin.Mobile's Xamarin.Media.MediaPicker: gives the intents of the camera and gallery screens (MediaPickerActivity).
using System;
using Android.Content;

namespace Xamarin.Media
{
	public class MediaPicker
	{
		readonly Context context;

		public MediaPicker (Context context)
		{
			this.context = context;
		}

		// The stand-in device has a camera screen (MediaPickerActivity), where the user cancels.
		public bool IsCameraAvailable => true;

		public Intent GetTakePhotoUI (StoreCameraMediaOptions options)
		{
			var intent = new Intent (context, typeof (MediaPickerActivity));
			intent.PutExtra (MediaPickerActivity.ExtraAction, MediaPickerActivity.ActionTakePhoto);
			if (options != null) {
				intent.PutExtra (MediaPickerActivity.ExtraName, options.Name);
				intent.PutExtra (MediaPickerActivity.ExtraDirectory, options.Directory);
			}
			return intent;
		}

		public Intent GetPickPhotoUI ()
		{
			var intent = new Intent (context, typeof (MediaPickerActivity));
			intent.PutExtra (MediaPickerActivity.ExtraAction, MediaPickerActivity.ActionPickPhoto);
			return intent;
		}
	}
}
