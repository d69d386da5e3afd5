// Stand-in of the cloud SDK's Java class cn.bmob.v3.update.BmobUpdateAgent: update looks up the newest Android row of the cloud server's AppVersion table (POST /1/find) and answers the update listener
using System.Text.Json.Nodes;

namespace cn.bmob.v3.update
{
	public class BmobUpdateAgent
	{
		/// <summary>Found: an AppVersion row is there (the answer is the newest); none: the table has no Android row.</summary>
		public const int Found = 0, None = 1;

		static object listener;

		public static void setUpdateListener (object updateListener)
		{
			listener = updateListener;
		}

		/// <summary>
		/// Checks in the background: listener.onUpdateReturned (Found, the newest version) or
		/// (None, null); a failed request answers nothing. The stand-in device's app has
		/// no version code of its own, so the newest stored version is the one offered.
		/// </summary>
		public static void update (Android.Content.Context context)
		{
			var to = listener;
			Bmob.Call ("/1/find", new JsonObject {
				["table"] = "AppVersion",
				["where"] = new JsonObject { ["platform"] = "Android" },
				["order"] = "-version_i",
				["limit"] = 1,
			}, null, answer => {
				var rows = answer ["results"].AsArray ();
				UpdateResponse response = null;
				if (rows.Count > 0) {
					var row = rows [0].AsObject ();
					response = new UpdateResponse {
						version = row ["version"]?.ToString (),
						updateLog = row ["update_log"]?.ToString (),
					};
				}
				if (to != null)
					Android.Runtime.JNIBridge.Invoke (to, "onUpdateReturned", "(ILcn/bmob/v3/update/UpdateResponse;)V", response != null ? Found : None, response);
			});
		}
	}
}
