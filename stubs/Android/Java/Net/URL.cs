// Stand-in of java.net.URL: over System.Uri and System.Net (requests follow the standard proxy setting).
using System;
using System.IO;
using System.Net.Http;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed class URL : Java.Lang.Object
	{
		static readonly HttpClient client = new HttpClient ();
		readonly System.Uri uri;

		public URL (string spec)
		{
			if (!System.Uri.TryCreate (spec, UriKind.Absolute, out uri))
				throw new MalformedURLException ("no protocol: " + spec);
		}
		public URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { uri = new System.Uri (JNIBridge.ToJava (javaReference).ToString ()); }

		public string Host => uri.Host;
		/// <summary>
		/// Gives "/" for an empty path, where Java gives "".
		/// </summary>
		public string Path => uri.AbsolutePath;
		public string Protocol => uri.Scheme;
		/// <summary>
		/// An explicit default port gives -1; Java returns it.
		/// </summary>
		public int Port => uri.IsDefaultPort ? -1 : uri.Port;
		public string Query => uri.Query.Length > 0 ? uri.Query.Substring (1) : null;

		/// <summary>The body of a GET of this address, read whole.</summary>
		public Stream OpenStream ()
		{
			try {
				if (uri.IsFile)
					return new MemoryStream (System.IO.File.ReadAllBytes (uri.LocalPath));
				var response = client.GetAsync (uri).GetAwaiter ().GetResult ();
				if (!response.IsSuccessStatusCode)
					throw new Java.IO.FileNotFoundException (uri.ToString ());
				return new MemoryStream (response.Content.ReadAsByteArrayAsync ().GetAwaiter ().GetResult ());
			} catch (HttpRequestException e) {
				throw new Java.IO.IOException (e.Message);
			}
		}

		public override string ToString () => uri.OriginalString;
	}

	[Register ("java/net/MalformedURLException", DoNotGenerateAcw = true)]
	public class MalformedURLException : Java.IO.IOException
	{
		public MalformedURLException (string message) : base (message) { }
	}
}
