// Stand-in of Xamarin.Mobile's Xamarin.Media.MediaFile and of its Intent extension GetMediaFileExtraAsync: the photo that a picker screen answered with.
using System;
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Media
{
	public sealed class MediaFile : IDisposable
	{
		public MediaFile (string path)
		{
			Path = path;
		}

		// Full path of the photo file.
		public string Path { get; }

		public void Dispose () { }
	}

	public static class MediaPickerIntentExtensions
	{
		// The photo named by the picker screen's answer (its "path" extra).
		public static Task<MediaFile> GetMediaFileExtraAsync (this Intent self, Context context)
		{
			if (self == null)
				throw new ArgumentNullException (nameof (self));
			string path = self.GetStringExtra (MediaPickerActivity.ExtraPath);
			if (path == null)
				return Task.FromException<MediaFile> (new ArgumentException ("The intent has no media file.", nameof (self)));
			return Task.FromResult (new MediaFile (path));
		}
	}
}
