// Stand-in of the chat SDK's Java class cn.bmob.im.util.BmobLog: logs at info level with the tag "BmobChat" or the one given
namespace cn.bmob.im.util
{
	public class BmobLog
	{
		public static void i (string msg) => Android.Util.Log.Info ("BmobChat", msg);

		public static void i (string tag, string msg) => Android.Util.Log.Info (tag, msg);
	}
}
