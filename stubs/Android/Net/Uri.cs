// Stand-in of Android's android.net.Uri: an address such as http://..., file://... or content://..., kept as its text.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable, Java.Lang.IComparable
	{
		protected Uri () { }
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Uri Parse (string uriString) => new UriInvoker (uriString ?? throw new Java.Lang.NullPointerException ("uriString"));

		/// <summary>file://path of a file.</summary>
		public static Uri FromFile (Java.IO.File file)
		{
			if (file == null)
				throw new Java.Lang.NullPointerException ("file");
			var path = file.AbsolutePath;
			// Android's fromFile percent-encodes every path character except letters, digits, '/'
			// and _-!.~'()*; EscapeUriString leaves reserved ones such as '#' and '?' raw.
			return new UriInvoker ("file://" + System.Uri.EscapeUriString (path).Replace ("%2F", "/"));
		}

		public static readonly Uri Empty = new UriInvoker ("");

		/// <summary>The text before the first ':' (or null).</summary>
		public virtual string Scheme {
			get {
				var s = ToString ();
				int colon = s.IndexOf (':');
				int slash = s.IndexOf ('/');
				return colon > 0 && (slash < 0 || colon < slash) ? s.Substring (0, colon) : null;
			}
		}

		System.Uri Net => System.Uri.TryCreate (ToString (), UriKind.Absolute, out var u) ? u : null;

		public virtual string Host => Net?.Host is string h && h.Length > 0 ? h : null;
		public virtual string Path => Net is System.Uri u ? System.Uri.UnescapeDataString (u.AbsolutePath) : ToString ().Split ('?', '#') [0];
		public virtual string Query => Net is System.Uri u && u.Query.Length > 1 ? System.Uri.UnescapeDataString (u.Query.Substring (1)) : null;
		public virtual string LastPathSegment { get { var p = Path?.TrimEnd ('/'); return string.IsNullOrEmpty (p) ? null : p.Substring (p.LastIndexOf ('/') + 1); } }

		public virtual string GetQueryParameter (string key)
		{
			var q = Net?.Query;
			if (string.IsNullOrEmpty (q))
				return null;
			foreach (var pair in q.Substring (1).Split ('&')) {
				int eq = pair.IndexOf ('=');
				var k = System.Uri.UnescapeDataString (eq < 0 ? pair : pair.Substring (0, eq));
				if (k == key)
					return eq < 0 ? "" : System.Uri.UnescapeDataString (pair.Substring (eq + 1).Replace ('+', ' '));
			}
			return null;
		}

		public int CompareTo (Java.Lang.Object other) => string.CompareOrdinal (ToString (), other?.ToString ());
		public override bool Equals (object obj) => obj is Uri u && u.ToString () == ToString ();
		public override int GetHashCode () => ToString ()?.GetHashCode () ?? 0;
	}

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	internal sealed class UriInvoker : Uri
	{
		readonly string text;

		internal UriInvoker (string text) { this.text = text; }
		public UriInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { text = JNIBridge.ToJava (handle)?.ToString (); }

		public override string ToString () => text;
	}
}
