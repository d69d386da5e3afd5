// Stand-in of Android's android.text.SpannableString (with Spannable/Spanned and span flags): a piece of text that keeps the spans set on it.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	/// <summary>
	/// Declares no members here, unlike Android's Spanned, which reads spans back through getSpans,
	/// getSpanStart, getSpanEnd and getSpanFlags.
	/// </summary>
	[Register ("android/text/Spanned", "", "")]
	public interface ISpanned : ICharSequence
	{
	}

	[Register ("android/text/Spannable", "", "")]
	public interface ISpannable : ISpanned
	{
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
		void RemoveSpan (Java.Lang.Object what);
	}

	[Flags]
	public enum SpanTypes
	{
		InclusiveExclusive = 17,
		InclusiveInclusive = 18,
		ExclusiveExclusive = 33,
		ExclusiveInclusive = 34,
	}

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		/// <summary>
		/// A null source gives empty text in this stub, where Android's constructor throws
		/// NullPointerException.
		/// </summary>
		public SpannableString (string source) { text = source ?? ""; }
		public SpannableString (ICharSequence source) : this (source?.ToString ()) { }
		protected SpannableString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { text = JNIBridge.ToJava (javaReference)?.ToString () ?? ""; }

		public virtual void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new IndexOutOfBoundsException ($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
			RemoveSpan (what);
			spans.Add ((what, start, end, flags));
		}

		public virtual void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => s.what == what);

		public int Length () => text.Length;
		public override string ToString () => text;
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException () { }
		public IndexOutOfBoundsException (string message) : base (message) { }
		protected IndexOutOfBoundsException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
