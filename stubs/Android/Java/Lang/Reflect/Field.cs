// Stand-in of java.lang.reflect.Field: a field of a Java class, as the Java side hands it out.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Java.Lang.Object
	{
		public Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The field's value in obj (null for a static field), from the Java side.</summary>
		public Java.Lang.Object Get (Java.Lang.Object @object)
			=> (Java.Lang.Object) JavaConvert.FromJava (JNIBridge.Invoke (JNIBridge.ToJava (Handle), "get", "(Ljava/lang/Object;)Ljava/lang/Object;", @object), typeof (Java.Lang.Object));
	}
}
