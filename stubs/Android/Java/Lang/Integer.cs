// Stand-in of java.lang.Integer: a boxed int; its Java object is the boxed System.Int32.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number, IComparable
	{
		readonly int value;

		public Integer (int value) : base (JNIBridge.ToHandle (value), JniHandleOwnership.DoNotTransfer) { this.value = value; }
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { value = Convert.ToInt32 (JNIBridge.ToJava (javaReference)); }

		public override int IntValue () => value;
		public override long LongValue () => value;
		public override double DoubleValue () => value;
		/// <summary>
		/// Any Number passes, cut to int; Java's takes only an Integer.
		/// </summary>
		public int CompareTo (Object another) => value.CompareTo (((Number) another).IntValue ());
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString ();
	}
}
