// Stand-in of the social SDK's Java class com.umeng.socialize.media.UMImage: an image to share, made from a bitmap
namespace com.umeng.socialize.media
{
	public class UMImage
	{
		public Android.Content.Context Context { get; }
		public Android.Graphics.Bitmap Bitmap { get; }

		public UMImage (Android.Content.Context context, Android.Graphics.Bitmap bitmap)
		{
			Context = context;
			Bitmap = bitmap;
		}
	}
}
