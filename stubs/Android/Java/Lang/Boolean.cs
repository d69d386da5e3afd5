// Stand-in of java.lang.Boolean: a boxed bool; its Java object is the boxed System.Boolean.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object, IComparable
	{
		readonly bool value;

		public Boolean (bool value) : base (JNIBridge.ToHandle (value), JniHandleOwnership.DoNotTransfer) { this.value = value; }
		public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { value = Convert.ToBoolean (JNIBridge.ToJava (javaReference)); }

		public bool BooleanValue () => value;
		public int CompareTo (Object another) => value.CompareTo (((Boolean) another).value);
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value ? "true" : "false";
	}
}
