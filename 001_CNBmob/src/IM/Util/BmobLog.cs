// Binding of cn.bmob.im.util.BmobLog, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobLog']"
	/// <summary>
	/// The chat layer's debug log.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/util/BmobLog", DoNotGenerateAcw=true)]
	public class BmobLog : global::Java.Lang.Object {

		/// <summary>
		/// Filled on the first use of class_ref. FindClass with the ref argument looks the class up
		/// once, stores it here and returns the stored handle after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/util/BmobLog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobLog); }
		}

		protected BmobLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static because the method is static on a fixed class, so its ID does not change once
		/// found.
		/// </summary>
		static IntPtr id_i_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobLog']/method[@name='i' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;)V", "")]
		public static unsafe void I (string p0)
		{
			if (id_i_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;)V");
			// The message becomes a Java string held as a local reference. The finally block frees
			// it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_i_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The one-argument and two-argument overloads of i have different JNI signatures, so each
		/// keeps its own cached ID.
		/// </summary>
		static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Logs the message (second) under the tag (first).
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobLog']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (string p0, string p1)
		{
			if (id_i_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are created before the try block, and the finally block deletes both
			// once the logging call has returned or thrown.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_i_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
