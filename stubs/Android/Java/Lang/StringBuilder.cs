// Stand-in of java.lang.StringBuilder: text built piece by piece (over System.Text.StringBuilder).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object, ICharSequence
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();

		public StringBuilder () { }
		/// <summary>
		/// A null str appends nothing; Java's constructor throws NullPointerException.
		/// </summary>
		public StringBuilder (string str) { text.Append (str); }

		public StringBuilder Append (string str) { text.Append (str ?? "null"); return this; }
		public StringBuilder Append (Object obj) { text.Append (obj?.ToString () ?? "null"); return this; }
		public StringBuilder Append (int i) { text.Append (i); return this; }
		public StringBuilder Append (long l) { text.Append (l); return this; }
		public int Length () => text.Length;
		public override string ToString () => text.ToString ();
	}
}
