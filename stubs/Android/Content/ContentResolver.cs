// Stand-in of Android's android.content.ContentResolver: there is no media store on the stand-in device;
// a query of a file's uri answers one row whose _data column is the file's path.
using System;
using System.Linq;
using Android.Database;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new Resolver ();

		protected ContentResolver () { }
		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			if (uri == null)
				return null;
			var columns = projection ?? new [] { "_data" };
			var cursor = new MatrixCursor (columns);
			cursor.AddRow (columns.Select (c => c == "_data" ? (object) PathOf (uri) : null).ToArray ());
			return cursor;
		}

		/// <summary>The local path of a file:// uri (or of a bare path); a content:// uri has none here.</summary>
		static string PathOf (Android.Net.Uri uri)
		{
			var text = uri.ToString ();
			if (text.StartsWith ("file://", StringComparison.Ordinal))
				return Uri.UnescapeDataString (new Uri (text).LocalPath);
			return text.StartsWith ("/", StringComparison.Ordinal) ? text : null;
		}

		sealed class Resolver : ContentResolver { }
	}
}
