// Stand-in of the chat SDK's Java class cn.bmob.im.config.BmobConfig: where the chat keeps voice files, on the "sd card"
namespace cn.bmob.im.config
{
	public class BmobConfig
	{
		public static string BMOB_VOICE_DIR => System.IO.Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "BmobChat", "voice");
	}
}
