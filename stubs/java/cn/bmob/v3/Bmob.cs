// Stand-in of the cloud SDK's Java class cn.bmob.v3.Bmob: initialize keeps the context and the app key, which starts the SDK; the SDK's calls to its server go through CloudPost; getServerTime and uploadBatch ask the server (POST /1/timestamp, /1/files)
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace cn.bmob.v3
{
	public class Bmob
	{
		/// <summary>The app key given to initialize; null until the SDK is started.</summary>
		public static string ApplicationId { get; private set; }

		/// <summary>The context given to initialize.</summary>
		public static Android.Content.Context ApplicationContext { get; private set; }

		/// <summary>True once initialize has been called.</summary>
		public static bool Started => ApplicationId != null;

		/// <summary>The SDK's server. Requests go through the standard proxy setting (http_proxy), as the real ones would.</summary>
		public const string CloudHost = "http://cloud.stand-in";

		static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds (30) };

		public static void initialize (Android.Content.Context context, string applicationId)
		{
			ApplicationContext = context;
			ApplicationId = applicationId;
		}

		/// <summary>
		/// POSTs a JSON body to the SDK's server (path like "/1/login") and gives back the HTTP status
		/// and the JSON answer (an empty object when the answer is no JSON). Network errors throw.
		/// </summary>
		internal static (int Status, JsonObject Body) CloudPost (string path, JsonObject body)
		{
			using var request = new HttpRequestMessage (HttpMethod.Post, CloudHost + path) {
				Content = new StringContent (body.ToJsonString (), Encoding.UTF8, "application/json"),
			};
			if (ApplicationId != null)
				request.Headers.TryAddWithoutValidation ("X-Bmob-Application-Id", ApplicationId);
			using var response = http.Send (request);
			var text = response.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ();
			JsonObject json;
			try { json = JsonNode.Parse (text) as JsonObject ?? new JsonObject (); } catch (JsonException) { json = new JsonObject (); }
			return ((int) response.StatusCode, json);
		}

		/// <summary>
		/// Asks the server in the background, as the SDK's calls do: a 2xx answer goes to success;
		/// an error answer calls listener's failure method (code, error) with the server's code and
		/// text; a network failure calls it with (-1, message).
		/// </summary>
		internal static void Call (string path, JsonObject body, object listener, Action<JsonObject> success, string failure = "onFailure")
		{
			Background (() => {
				int code;
				string error;
				try {
					var (status, answer) = CloudPost (path, body);
					if (status / 100 == 2) {
						success (answer);
						return;
					}
					code = answer ["code"] is JsonValue c && c.TryGetValue<int> (out var n) ? n : status;
					error = answer ["error"] is JsonValue e && e.TryGetValue<string> (out var t) ? t : "HTTP " + status;
				} catch (HttpRequestException e) {
					code = -1;
					error = e.Message;
				} catch (System.Threading.Tasks.TaskCanceledException e) {
					code = -1;
					error = e.Message;
				}
				if (listener != null)
					Android.Runtime.JNIBridge.Invoke (listener, failure, "(ILjava/lang/String;)V", code, error);
			});
		}

		/// <summary>A Java value (string, boxed number or boolean) as JSON.</summary>
		internal static JsonNode Json (object value) => value == null ? null : JsonSerializer.SerializeToNode (value);

		/// <summary>The server's time: listener.onSuccess (seconds since 1970).</summary>
		public static void getServerTime (Android.Content.Context context, object listener)
		{
			Call ("/1/timestamp", new JsonObject (), listener,
				answer => Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "(J)V", answer ["timestamp"].GetValue<long> ()));
		}

		/// <summary>
		/// Uploads the files one after another (POST /1/files): listener.onProgress (file number,
		/// 100, count, percent of all) after each, then onSuccess (the BmobFiles, their urls); a
		/// file that can't be read or sent stops the batch with onError (code, message).
		/// </summary>
		public static void uploadBatch (Android.Content.Context context, string [] paths, object listener)
		{
			Background (() => {
				var files = new System.Collections.Generic.List<object> ();
				var urls = new System.Collections.Generic.List<object> ();
				for (int i = 0; i < paths.Length; i++) {
					int status;
					JsonObject answer;
					try {
						(status, answer) = CloudPost ("/1/files", new JsonObject {
							["filename"] = System.IO.Path.GetFileName (paths [i]),
							["content"] = Convert.ToBase64String (System.IO.File.ReadAllBytes (paths [i])),
						});
					} catch (Exception e) when (e is System.IO.IOException || e is HttpRequestException || e is UnauthorizedAccessException) {
						Android.Runtime.JNIBridge.Invoke (listener, "onError", "(ILjava/lang/String;)V", -1, e.Message);
						return;
					}
					if (status / 100 != 2) {
						Android.Runtime.JNIBridge.Invoke (listener, "onError", "(ILjava/lang/String;)V", status, answer ["error"]?.ToString () ?? "HTTP " + status);
						return;
					}
					var url = answer ["url"].ToString ();
					files.Add (new datatype.BmobFile (answer ["filename"].ToString (), url));
					urls.Add (url);
					Android.Runtime.JNIBridge.Invoke (listener, "onProgress", "(IIII)V", i + 1, 100, paths.Length, (i + 1) * 100 / paths.Length);
				}
				Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "(Ljava/util/List;Ljava/util/List;)V", files, urls);
			});
		}

		/// <summary>
		/// Runs SDK work on its own thread, as the SDK does; the stand-in host counts it as running
		/// work until it ends, and an exception from it (e.g. thrown by an app listener) is the app's crash.
		/// </summary>
		internal static void Background (Action work)
		{
			Android.App.Host.BeginBackground ();
			var t = new System.Threading.Thread (() => {
				try {
					work ();
				} catch (Exception e) {
					Android.App.Host.Crash (e);
				} finally {
					Android.App.Host.EndBackground ();
				}
			}) { IsBackground = true, Name = "bmob" };
			t.Start ();
		}
	}
}
