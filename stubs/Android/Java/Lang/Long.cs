// Stand-in of java.lang.Long: a boxed long; its Java object is the boxed System.Int64.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number, IComparable
	{
		readonly long value;

		public Long (long value) : base (JNIBridge.ToHandle (value), JniHandleOwnership.DoNotTransfer) { this.value = value; }
		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { value = Convert.ToInt64 (JNIBridge.ToJava (javaReference)); }

		public static long ParseLong (string @string) => long.TryParse (@string, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out long l) ? l : throw new NumberFormatException ($"For input string: \"{@string}\"");

		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		public override double DoubleValue () => value;
		/// <summary>
		/// Any Number passes; Java's Long.compareTo takes only a Long.
		/// </summary>
		public int CompareTo (Object another) => value.CompareTo (((Number) another).LongValue ());
		public override bool Equals (object obj) => obj is Long l && l.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString ();
	}
}
