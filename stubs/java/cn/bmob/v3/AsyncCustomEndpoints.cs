// Stand-in of the cloud SDK's Java class cn.bmob.v3.AsyncCustomEndpoints: callEndpoint runs a cloud function on the cloud server (POST /1/functions) in the background
using System.Text.Json.Nodes;

namespace cn.bmob.v3
{
	public class AsyncCustomEndpoints
	{
		/// <summary>Runs the function with the parameters (a JSONObject): listener.onSuccess (its result, as text).</summary>
		public void callEndpoint (Android.Content.Context context, string name, object parameters, object listener)
		{
			Bmob.Call ("/1/functions", new JsonObject { ["name"] = name, ["params"] = JsonNode.Parse (parameters?.ToString () ?? "{}") }, listener,
				answer => Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "(Ljava/lang/Object;)V", answer ["result"]?.ToString ()));
		}
	}
}
