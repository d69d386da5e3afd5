// Stand-in of Xamarin.Mobile's Xamarin.Media.StoreCameraMediaOptions: where a photo taken with the camera is to be stored.
namespace Xamarin.Media
{
	public class StoreCameraMediaOptions
	{
		// File name of the photo.
		public string Name { get; set; }
		// Folder of the photo (under the pictures folder).
		public string Directory { get; set; }
	}
}
