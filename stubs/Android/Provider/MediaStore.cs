// Stand-in of Android's android.provider.MediaStore: the names and addresses of the media provider (camera, gallery).
using System;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed class MediaStore : Java.Lang.Object
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		MediaStore () { }

		[Register ("android/provider/MediaStore$Images", DoNotGenerateAcw = true)]
		public sealed class Images : Java.Lang.Object
		{
			Images () { }

			[Register ("android/provider/MediaStore$Images$Media", DoNotGenerateAcw = true)]
			public sealed class Media : Java.Lang.Object
			{
				Media () { }

				public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse ("content://media/external/images/media");
			}
		}
	}
}
