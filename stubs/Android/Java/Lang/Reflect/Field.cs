// Stand-in of java.lang.reflect.Field: a field of a Java class, as the Java side hands it out.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Java.Lang.Object
	{
		public Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
