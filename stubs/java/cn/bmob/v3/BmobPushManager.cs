// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobPushManager: pushMessage sends a message to the app's installations through the cloud server (POST /1/push), in the background
using System.Text.Json.Nodes;

namespace cn.bmob.v3
{
	public class BmobPushManager
	{
		public Android.Content.Context Context { get; }

		public BmobPushManager (Android.Content.Context context)
		{
			Context = context;
		}

		/// <summary>Pushes {"alert": message}: listener.onSuccess () once the server has sent it.</summary>
		public void pushMessage (string message, object listener)
		{
			Bmob.Call ("/1/push", new JsonObject { ["data"] = new JsonObject { ["alert"] = message } }, listener,
				answer => Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "()V"));
		}
	}
}
