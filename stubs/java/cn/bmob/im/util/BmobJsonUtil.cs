// Stand-in of the chat SDK's Java class cn.bmob.im.util.BmobJsonUtil: reads a value of a JSON object as text ("" when it has none)
namespace cn.bmob.im.util
{
	public class BmobJsonUtil
	{
		public static string getString (Org.Json.JSONObject json, string key) => json.OptString (key);
	}
}
