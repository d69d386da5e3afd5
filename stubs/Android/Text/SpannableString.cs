// Stand-in of Android's android.text.SpannableString: a piece of text that may carry styles.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object, ICharSequence
	{
		readonly string text;

		public SpannableString (string source) { text = source ?? ""; }
		public SpannableString (ICharSequence source) : this (source?.ToString ()) { }
		protected SpannableString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { text = JNIBridge.ToJava (javaReference)?.ToString () ?? ""; }

		public override string ToString () => text;
	}
}
