// Stand-in of java.lang.Number: the base of the boxed number classes (Integer, Long).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		public Number () { }
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int IntValue ();
		public abstract long LongValue ();
		public abstract double DoubleValue ();
	}
}
