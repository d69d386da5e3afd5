// Stand-in of the chat SDK's Java class cn.bmob.im.util.BmobUtils: the MD5 of a text, as 32 lowercase hex digits
namespace cn.bmob.im.util
{
	public class BmobUtils
	{
		public static string string2MD5 (string text) =>
			System.Convert.ToHexString (System.Security.Cryptography.MD5.HashData (System.Text.Encoding.UTF8.GetBytes (text ?? ""))).ToLowerInvariant ();
	}
}
