// The app's HTTP client (PEngine.Network.HttpRequest), written from its callers: GET and multipart POST through one cookie store, answered off the UI thread
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Webkit;

namespace PEngine.Network
{
	public static class HttpRequest
	{
		/// <summary>
		/// A file field of AsyncPost: Name is the file name sent, Stream its bytes.
		/// </summary>
		public class FormFile
		{
			public string Name { get; set; }

			public Stream Stream { get; set; }
		}

		// One cookie store for every call, so the session cookie set at login goes with the calls
		// after it. The handler's proxy is the default one (http_proxy).
		static readonly CookieContainer cookies = new CookieContainer ();
		static readonly HttpClient client = new HttpClient (new HttpClientHandler { CookieContainer = cookies });
		static readonly HttpClient clientNoCookies = new HttpClient (new HttpClientHandler { UseCookies = false });

		public static void AsyncGet (string url, AsyncHttpCallback callback, bool useCookies = true, IDictionary<string, string> headers = null)
		{
			Send (() => new HttpRequestMessage (HttpMethod.Get, url), callback, useCookies, headers);
		}

		/// <summary>
		/// Posts args as multipart/form-data: FormFile values as files under their key, the rest as text.
		/// </summary>
		public static void AsyncPost (string url, IDictionary<string, object> args, AsyncHttpCallback callback, IDictionary<string, string> headers = null)
		{
			Send (() => {
				var content = new MultipartFormDataContent ();
				foreach (var arg in args) {
					var file = arg.Value as FormFile;
					if (file != null) {
						// The whole stream is sent, also when its writer left it at its end.
						if (file.Stream.CanSeek)
							file.Stream.Position = 0;
						content.Add (new StreamContent (file.Stream), arg.Key, file.Name ?? arg.Key);
					} else
						content.Add (new StringContent (Convert.ToString (arg.Value) ?? ""), arg.Key);
				}
				return new HttpRequestMessage (HttpMethod.Post, url) { Content = content };
			}, callback, true, headers);
		}

		static void Send (Func<HttpRequestMessage> request, AsyncHttpCallback callback, bool useCookies, IDictionary<string, string> headers)
		{
			Task.Run (async () => {
				var result = new HttpResponse { Data = new MemoryStream () };
				try {
					var message = request ();
					if (headers != null)
						foreach (var header in headers)
							message.Headers.TryAddWithoutValidation (header.Key, header.Value);
					using (var response = await (useCookies ? client : clientNoCookies).SendAsync (message)) {
						await response.Content.CopyToAsync (result.Data);
						result.Data.Position = 0;
						result.StatusCode = response.StatusCode;
						result.IsNetworkAvailable = true;
					}
				} catch (Exception) {
					// No answer (no network, no server, a bad address): the callback gets an empty body and IsNetworkAvailable false.
					result.IsNetworkAvailable = false;
				}
				try {
					if (callback != null)
						callback (result);
				} catch (Exception e) {
					Android.Util.Log.Error ("HttpRequest", e.GetType ().Name + ": " + e.Message);
				}
			});
		}

		/// <summary>
		/// Hands the store's cookies for url to the WebViews' CookieManager.
		/// </summary>
		public static void synCookies (Context context, string url)
		{
			var uri = new Uri (url.Trim ());
			foreach (Cookie cookie in cookies.GetCookies (uri))
				CookieManager.Instance.SetCookie (url.Trim (), cookie.Name + "=" + cookie.Value);
		}

		/// <summary>
		/// Forgets every cookie, in the store and in the WebViews' CookieManager (logout).
		/// </summary>
		public static void removeCookies (Context context)
		{
			foreach (Cookie cookie in cookies.GetAllCookies ())
				cookie.Expired = true;
			CookieManager.Instance.RemoveAllCookie ();
		}
	}
}
