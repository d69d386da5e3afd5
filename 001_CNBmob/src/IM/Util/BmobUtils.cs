// Binding of cn.bmob.im.util.BmobUtils, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobUtils']"
	[global::Android.Runtime.Register ("cn/bmob/im/util/BmobUtils", DoNotGenerateAcw=true)]
	public class BmobUtils : global::Java.Lang.Object {

		/// <summary>
		/// Set once by the FindClass call in class_ref and reused by every later call to
		/// String2MD5.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/util/BmobUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobUtils); }
		}

		protected BmobUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_string2MD5_Ljava_lang_String_;
		/// <summary>
		/// The MD5 digest of the text, as lowercase hex.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobUtils']/method[@name='string2MD5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("string2MD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string String2MD5 (string p0)
		{
			if (id_string2MD5_Ljava_lang_String_ == IntPtr.Zero)
				id_string2MD5_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "string2MD5", "(Ljava/lang/String;)Ljava/lang/String;");
			// The input is passed as a local Java string, which the finally block releases even
			// when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the local reference of the returned Java string to
				// GetString, which copies it into a managed string and frees the reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_string2MD5_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
