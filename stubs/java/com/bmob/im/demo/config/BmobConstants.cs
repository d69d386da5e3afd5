// Stand-in of the chat demo's Java class com.bmob.im.demo.config.BmobConstants: where the chat keeps camera photos, on the "sd card"
namespace com.bmob.im.demo.config
{
	public class BmobConstants
	{
		public static string BMOB_PICTURE_PATH => System.IO.Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "bmobimdemo", "image") + "/";
	}
}
