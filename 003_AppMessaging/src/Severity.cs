/*
 * Wraps a Java enum class so its constants, lookup methods and int accessor can be used from
 * managed code. Three static properties read or write the enum's static fields b, c and d, and
 * each caches its field ID on first access. Instances come only from Java handles, through the
 * internal constructor. The enum also implements the bound int-returning interface, so GetVersion
 * calls its Java method directly. Static FromCode, ValueOf and Values call static Java methods and
 * wrap the references they return.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace App.Messaging {
	/// <summary>
	/// <para>Enumeration wrapper.</para>
	/// </summary>
	/// <java-name>
	/// u/aly/G
	/// </java-name>
	[Register("u/aly/G", DoNotGenerateAcw = true)]
	public sealed class Severity : global::Java.Lang.Enum, global::App.Messaging.IAdCounter
	{
		/// <summary>
		/// Field and method IDs are looked up lazily the first time each member is used, then
		/// shared by all later calls.
		/// </summary>
		static IntPtr primary_jfieldId;
		static IntPtr secondary_jfieldId;
		static IntPtr tertiary_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_getVersion;
		static IntPtr id_fromCode;
		static IntPtr id_valueOf;
		static IntPtr id_values;

		internal static IntPtr class_ref
		{
			// The class handle is cached in java_class_handle and looked up only while it is still
			// zero.
			get { return JNIEnv.FindClass("u/aly/G", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(Severity); }
		}

		/// <java-name>
		/// b
		/// </java-name>
		[Register("b")]
		public static global::App.Messaging.Severity Primary
		{
			get
			{
				if (primary_jfieldId == IntPtr.Zero)
					primary_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "b", "Lu/aly/G;");
				// GetStaticObjectField yields a local reference, which GetObject takes over and
				// frees.
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, primary_jfieldId);
				return Java.Lang.Object.GetObject<global::App.Messaging.Severity>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (primary_jfieldId == IntPtr.Zero)
					primary_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "b", "Lu/aly/G;");
				// The value is converted to a temporary local reference and stored into the Java
				// field, then the temporary is deleted; the field keeps its own reference to the
				// object.
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetStaticField(class_ref, primary_jfieldId, handle);
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <java-name>
		/// c
		/// </java-name>
		[Register("c")]
		public static global::App.Messaging.Severity Secondary
		{
			get
			{
				if (secondary_jfieldId == IntPtr.Zero)
					secondary_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "c", "Lu/aly/G;");
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, secondary_jfieldId);
				return Java.Lang.Object.GetObject<global::App.Messaging.Severity>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (secondary_jfieldId == IntPtr.Zero)
					secondary_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "c", "Lu/aly/G;");
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetStaticField(class_ref, secondary_jfieldId, handle);
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <java-name>
		/// d
		/// </java-name>
		[Register("d")]
		public static global::App.Messaging.Severity Tertiary
		{
			get
			{
				if (tertiary_jfieldId == IntPtr.Zero)
					tertiary_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "d", "Lu/aly/G;");
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, tertiary_jfieldId);
				return Java.Lang.Object.GetObject<global::App.Messaging.Severity>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (tertiary_jfieldId == IntPtr.Zero)
					tertiary_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "d", "Lu/aly/G;");
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetStaticField(class_ref, tertiary_jfieldId, handle);
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// Internal only, so managed code cannot create new constants and can only wrap handles
		/// that Java returns.
		/// </summary>
		internal Severity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "()I", "")]
		public int GetVersion()
		{
			// Registered with an empty connector and declared on a sealed class, so no managed
			// override exists and the call goes straight to Java method a on this constant.
			if (id_getVersion == IntPtr.Zero)
				id_getVersion = JNIEnv.GetMethodID(class_ref, "a", "()I");
			return JNIEnv.CallIntMethod(Handle, id_getVersion);
		}

		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "(I)Lu/aly/G;", "")]
		public static global::App.Messaging.Severity FromCode(int p0)
		{
			if (id_fromCode == IntPtr.Zero)
				id_fromCode = JNIEnv.GetStaticMethodID(class_ref, "a", "(I)Lu/aly/G;");
			// The int is passed as a jvalue to the static (I)Lu/aly/G; overload of a. The returned
			// reference is wrapped and freed by GetObject.
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_fromCode, new JValue[] { new JValue(p0) });
			return Java.Lang.Object.GetObject<global::App.Messaging.Severity>(result, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register("valueOf", "(Ljava/lang/String;)Lu/aly/G;", "")]
		public static global::App.Messaging.Severity ValueOf(string p0)
		{
			if (id_valueOf == IntPtr.Zero)
				id_valueOf = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lu/aly/G;");
			// The name becomes a Java string local reference, which is released after the result
			// has been wrapped.
			IntPtr name = JNIEnv.NewString(p0);
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf, new JValue[] { new JValue(name) });
			global::App.Messaging.Severity severity = Java.Lang.Object.GetObject<global::App.Messaging.Severity>(result, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef(name);
			return severity;
		}

		/// <java-name>
		/// values
		/// </java-name>
		[Register("values", "()[Lu/aly/G;", "")]
		public static global::App.Messaging.Severity[] Values()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lu/aly/G;");
			// GetArray builds a managed Severity array from the Java array and, with
			// TransferLocalRef, frees the array reference.
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
			return (global::App.Messaging.Severity[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(global::App.Messaging.Severity));
		}
	}
}
