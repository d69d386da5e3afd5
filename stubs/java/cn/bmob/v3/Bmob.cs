// Stand-in of the cloud SDK's Java class cn.bmob.v3.Bmob: initialize keeps the context and the app key, which starts the SDK; the SDK's calls to its server go through CloudPost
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
