// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobRealTimeData: start connects to the cloud server's change log (POST /1/changes, read every 100 ms on its own thread) and hands each update of a watched table to the listener
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace cn.bmob.v3
{
	public class BmobRealTimeData
	{
		readonly HashSet<string> tables = new HashSet<string> ();
		volatile bool connected;

		public bool isConnected () => connected;

		/// <summary>Watches every update of the table's rows.</summary>
		public void subTableUpdate (string table)
		{
			lock (tables)
				tables.Add (table);
		}

		/// <summary>
		/// Connects: listener.onConnectCompleted () once the server answers; from then on each update
		/// of a watched table is listener.onDataChange ({"appKey","tableName","objectId","action":"updateTable","data":row}).
		/// </summary>
		public void start (Android.Content.Context context, object listener)
		{
			new System.Threading.Thread (() => {
				int since = -1;
				while (true) {
					try {
						var (status, answer) = Bmob.CloudPost ("/1/changes", new JsonObject { ["since"] = since });
						if (status == 200) {
							if (since >= 0)
								foreach (var change in answer ["changes"].AsArray ())
									Changed (listener, change.AsObject ());
							since = answer ["next"].GetValue<int> ();
							if (!connected) {
								connected = true;
								JNIBridge.Invoke (listener, "onConnectCompleted", "()V");
							}
						}
					} catch (System.Net.Http.HttpRequestException) {
						connected = false;
					} catch (Exception e) {
						Android.App.Host.Crash (e);
					}
					System.Threading.Thread.Sleep (100);
				}
			}) { IsBackground = true, Name = "bmob-realtime" }.Start ();
		}

		void Changed (object listener, JsonObject change)
		{
			var table = change ["table"].ToString ();
			lock (tables)
				if (!tables.Contains (table))
					return;
			var data = new JsonObject {
				["appKey"] = Bmob.ApplicationId,
				["tableName"] = table,
				["objectId"] = change ["objectId"]?.DeepClone (),
				["action"] = "updateTable",
				["data"] = change ["data"]?.DeepClone (),
			};
			JNIBridge.Invoke (listener, "onDataChange", "(Lorg/json/JSONObject;)V", data.ToJsonString ());
		}
	}
}
