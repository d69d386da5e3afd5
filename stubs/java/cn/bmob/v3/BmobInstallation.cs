// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobInstallation: one row for this device; save stores it on the cloud server (POST /1/installations), which gives its objectId
using System;
using System.Text.Json.Nodes;

namespace cn.bmob.v3
{
	public class BmobInstallation : BmobObject
	{
		static BmobInstallation current;

		/// <summary>The context the installation was first asked for with.</summary>
		public Android.Content.Context Context { get; private set; }

		/// <summary>This device's installation id, made once.</summary>
		public string InstallationId { get; } = Guid.NewGuid ().ToString ("N");

		public static BmobInstallation getCurrentInstallation (Android.Content.Context context)
		{
			lock (typeof (BmobInstallation)) {
				if (current == null)
					current = new BmobInstallation { Context = context };
				return current;
			}
		}

		/// <summary>
		/// Saves the row in the background, as the SDK does: POST /1/installations, then the answer's
		/// objectId is kept. A failed save (no server, an error answer) leaves the row unsaved, silently.
		/// </summary>
		public void save ()
		{
			Bmob.Background (() => {
				try {
					var (status, body) = Bmob.CloudPost ("/1/installations", new JsonObject {
						["installationId"] = InstallationId,
						["deviceType"] = "android",
					});
					if (status / 100 == 2 && body ["objectId"] is JsonValue id && id.TryGetValue<string> (out var objectId))
						setObjectId (objectId);
				} catch (System.Net.Http.HttpRequestException) {
				} catch (System.Threading.Tasks.TaskCanceledException) {
				}
			});
		}
	}
}
