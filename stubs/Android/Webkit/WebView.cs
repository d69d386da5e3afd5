// Stand-in of Android's android.webkit.WebView: keeps its address, history, settings and clients; no page is fetched or run.
// Loading an address tells the WebViewClient the page started and finished; Navigate (for the host) is a link the page follows.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : AbsoluteLayout
	{
		readonly List<string> history = new List<string> ();
		readonly Dictionary<string, Java.Lang.Object> javascriptInterfaces = new Dictionary<string, Java.Lang.Object> ();
		WebViewClient client;
		WebChromeClient chromeClient;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public WebView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; } = new WebSettingsImpl ();
		public virtual string Url { get; private set; }
		public virtual string Title { get; private set; }
		public virtual int Progress { get; private set; }

		public virtual void SetWebViewClient (WebViewClient client) { this.client = client; }
		public virtual void SetWebChromeClient (WebChromeClient client) { chromeClient = client; }
		/// <summary>
		/// The object is only stored under name, as no page runs; Android exposes it to the page's
		/// JavaScript.
		/// </summary>
		public virtual void AddJavascriptInterface (Java.Lang.Object @object, string name) { javascriptInterfaces [name] = @object; }

		/// <summary>Loads an address: a "javascript:" address runs nothing; any other becomes the page, and the client hears it start and finish.</summary>
		public virtual void LoadUrl (string url)
		{
			if (url == null)
				return;
			// Android runs such a script in the current page; here it is dropped.
			if (url.StartsWith ("javascript:", StringComparison.OrdinalIgnoreCase))
				return;
			Load (url, true);
		}

		/// <summary>
		/// The extra headers are ignored; Android sends them with the request.
		/// </summary>
		public virtual void LoadUrl (string url, IDictionary<string, string> additionalHttpHeaders) => LoadUrl (url);

		/// <summary>Host name (not Android API): the page follows a link to url. The client may take it over
		/// (ShouldOverrideUrlLoading); if not, it is loaded as the new page.</summary>
		public void Navigate (string url)
		{
			if (client != null && client.ShouldOverrideUrlLoading (this, url))
				return;
			Load (url, true);
		}

		void Load (string url, bool push)
		{
			if (push && (history.Count == 0 || history [history.Count - 1] != url))
				history.Add (url);
			Url = url;
			// The title is the address itself, where Android gives the loaded page's title.
			Title = url;
			Progress = 0;
			Android.App.Host.Post (() => {
				if (Url != url)
					return;
				client?.OnPageStarted (this, url, null);
				Progress = 100;
				chromeClient?.OnProgressChanged (this, 100);
				client?.OnPageFinished (this, url);
			});
		}

		public virtual void Reload ()
		{
			if (Url != null)
				Load (Url, false);
		}

		public virtual bool CanGoBack () => history.Count > 1;

		public virtual void GoBack ()
		{
			if (!CanGoBack ())
				return;
			history.RemoveAt (history.Count - 1);
			Load (history [history.Count - 1], false);
		}

		/// <summary>
		/// Empty: Android clears the resource cache here.
		/// </summary>
		public virtual void ClearCache (bool includeDiskFiles) { }

		sealed class WebSettingsImpl : WebSettings { }
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public abstract class WebSettings : Java.Lang.Object
	{
		protected WebSettings () { }
		protected WebSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool JavaScriptEnabled { get; set; }
		public virtual bool DomStorageEnabled { get; set; }
		public virtual bool DatabaseEnabled { get; set; }
		public virtual string DatabasePath { get; set; }
		public virtual bool LoadsImagesAutomatically { get; set; } = true;
		public virtual bool AllowFileAccess { get; set; } = true;
		public virtual bool AllowFileAccessFromFileURLs { get; set; }
		public virtual bool AllowUniversalAccessFromFileURLs { get; set; }
		public virtual bool AllowContentAccess { get; set; } = true;
		public virtual CacheModes CacheMode { get; set; } = CacheModes.Default;
		/// <summary>
		/// A fixed string, where Android reports the device's own default user agent.
		/// </summary>
		public virtual string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; U; Android 4.4.2; zh-cn) AppleWebKit/534.30 (KHTML, like Gecko) Version/4.0 Mobile Safari/534.30";

		internal string GeolocationDatabasePath, AppCachePath;
		internal bool GeolocationEnabled, AppCacheEnabled;
		internal RenderPriority Priority = RenderPriority.Normal;

		public virtual void SetGeolocationDatabasePath (string databasePath) { GeolocationDatabasePath = databasePath; }
		public virtual void SetGeolocationEnabled (bool flag) { GeolocationEnabled = flag; }
		public virtual void SetAppCachePath (string appCachePath) { AppCachePath = appCachePath; }
		public virtual void SetAppCacheEnabled (bool flag) { AppCacheEnabled = flag; }
		public virtual void SetRenderPriority (RenderPriority priority) { Priority = priority; }

		[Register ("android/webkit/WebSettings$RenderPriority", DoNotGenerateAcw = true)]
		public sealed class RenderPriority : Java.Lang.Enum
		{
			readonly string name;
			RenderPriority (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public RenderPriority (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static RenderPriority Normal { get; } = new RenderPriority ("NORMAL");
			public static RenderPriority High { get; } = new RenderPriority ("HIGH");
			public static RenderPriority Low { get; } = new RenderPriority ("LOW");

			public override string Name () => name ?? base.Name ();
		}
	}

	public enum CacheModes
	{
		Default = -1,
		Normal = 0,
		CacheElseNetwork = 1,
		NoCache = 2,
		CacheOnly = 3,
	}
}
