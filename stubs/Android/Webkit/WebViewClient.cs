// Stand-in of Android's android.webkit.WebViewClient, WebChromeClient, SslErrorHandler, GeolocationPermissions, ValueCallback and CookieManager.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public WebViewClient () { }
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual void OnReceivedSslError (WebView view, SslErrorHandler handler, Android.Net.Http.SslError error) => handler.Cancel ();
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public class WebChromeClient : Java.Lang.Object
	{
		public WebChromeClient () { }
		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnProgressChanged (WebView view, int newProgress) { }
		public virtual void OnGeolocationPermissionsShowPrompt (string origin, GeolocationPermissions.ICallback callback) { }
	}

	[Register ("android/webkit/SslErrorHandler", DoNotGenerateAcw = true)]
	public class SslErrorHandler : Java.Lang.Object
	{
		internal SslErrorHandler () { }
		protected SslErrorHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal bool? Proceeded { get; private set; }
		/// <summary>
		/// Proceed and Cancel only record the choice in Proceeded; Android goes on with or stops
		/// the load.
		/// </summary>
		public virtual void Proceed () { Proceeded = true; }
		public virtual void Cancel () { Proceeded = false; }
	}

	[Register ("android/webkit/GeolocationPermissions", DoNotGenerateAcw = true)]
	public class GeolocationPermissions : Java.Lang.Object
	{
		protected GeolocationPermissions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/webkit/GeolocationPermissions$Callback", "", "Android.Webkit.GeolocationPermissions/ICallbackInvoker")]
		public interface ICallback : IJavaObject
		{
			[Register ("invoke", "(Ljava/lang/String;ZZ)V", "")]
			void Invoke (string origin, bool allow, bool retain);
		}

		[Register ("android/webkit/GeolocationPermissions$Callback", DoNotGenerateAcw = true)]
		internal sealed class ICallbackInvoker : Java.Lang.Object, ICallback
		{
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void Invoke (string origin, bool allow, bool retain) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "invoke", "(Ljava/lang/String;ZZ)V", origin, allow, retain);
		}
	}

	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public interface IValueCallback : IJavaObject
	{
		[Register ("onReceiveValue", "(Ljava/lang/Object;)V", "")]
		void OnReceiveValue (Java.Lang.Object value);
	}

	[Register ("android/webkit/ValueCallback", DoNotGenerateAcw = true)]
	internal sealed class IValueCallbackInvoker : Java.Lang.Object, IValueCallback
	{
		public IValueCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void OnReceiveValue (Java.Lang.Object value) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onReceiveValue", "(Ljava/lang/Object;)V", value);
	}

	/// <summary>The WebViews' cookies, by host.</summary>
	[Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
	public class CookieManager : Java.Lang.Object
	{
		readonly Dictionary<string, Dictionary<string, string>> cookies = new Dictionary<string, Dictionary<string, string>> (StringComparer.OrdinalIgnoreCase);

		protected CookieManager () { }
		protected CookieManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static CookieManager Instance { get; } = new CookieManager ();

		/// <summary>
		/// Cookies are keyed by exact host only, without the domain and path matching Android does.
		/// </summary>
		static string HostOf (string url) => System.Uri.TryCreate (url, UriKind.Absolute, out var u) ? u.Host : url;

		public virtual void SetCookie (string url, string value)
		{
			if (url == null || string.IsNullOrEmpty (value))
				return;
			// Only the name=value part before the first ';' is kept, so attributes such as
			// Expires, Path and Secure are dropped, which Android honors.
			var pair = value.Split (';') [0];
			int eq = pair.IndexOf ('=');
			var name = (eq < 0 ? pair : pair.Substring (0, eq)).Trim ();
			lock (cookies) {
				if (!cookies.TryGetValue (HostOf (url), out var jar))
					cookies [HostOf (url)] = jar = new Dictionary<string, string> ();
				jar [name] = eq < 0 ? "" : pair.Substring (eq + 1).Trim ();
			}
		}

		public virtual string GetCookie (string url)
		{
			lock (cookies)
				return cookies.TryGetValue (HostOf (url), out var jar) && jar.Count > 0 ? string.Join ("; ", System.Linq.Enumerable.Select (jar, p => p.Key + "=" + p.Value)) : null;
		}

		public virtual void RemoveAllCookie () { lock (cookies) cookies.Clear (); }
	}
}
