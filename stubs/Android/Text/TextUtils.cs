// Stand-in of Android's android.text.TextUtils, android.text.Selection and Mono.Android's text-change event arguments.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/TextUtils", DoNotGenerateAcw = true)]
	public class TextUtils : Java.Lang.Object
	{
		TextUtils () { }

		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
		public static bool IsEmpty (ICharSequence str) => str == null || str.ToString ().Length == 0;
	}

	[Register ("android/text/Selection", DoNotGenerateAcw = true)]
	public class Selection : Java.Lang.Object
	{
		Selection () { }

		/// <summary>The cursor of a text: kept as a span, as Android does.</summary>
		public static void SetSelection (ISpannable text, int index) => text.SetSpan (Cursor, index, index, SpanTypes.ExclusiveExclusive);

		/// <summary>
		/// One span object marks the whole selection here, where Android keeps separate spans for
		/// the selection's start and end.
		/// </summary>
		static readonly Java.Lang.Object Cursor = new Java.Lang.Object ();
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}
}
