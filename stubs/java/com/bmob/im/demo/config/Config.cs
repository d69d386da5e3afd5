// Stand-in of the chat demo's Java class com.bmob.im.demo.config.Config: keeps the app key the chat demo starts the cloud SDK with (none until set)
namespace com.bmob.im.demo.config
{
	public class Config
	{
		public static string applicationId;
	}
}
