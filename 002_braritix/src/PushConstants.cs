/*
 * Names the push broadcast action and the intent extra that holds the payload.
 */
namespace braritix
{
	public class PushConstants
	{
		public static string ActionMessage = "cn.bmob.push.action.MESSAGE";
		public static string ExtraPushMessageString = "msg";
	}
}
