// Stand-in of Android's android.net.Uri: an address such as http://... or file://..., kept as its text.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object
	{
		protected Uri () { }
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Uri Parse (string uriString) => new UriInvoker (uriString);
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
