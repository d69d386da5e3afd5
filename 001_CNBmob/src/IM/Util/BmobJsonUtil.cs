// Binding of cn.bmob.im.util.BmobJsonUtil, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobJsonUtil']"
	[global::Android.Runtime.Register ("cn/bmob/im/util/BmobJsonUtil", DoNotGenerateAcw=true)]
	public class BmobJsonUtil : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/util/BmobJsonUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobJsonUtil); }
		}

		protected BmobJsonUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getString_Lorg_json_JSONObject_Ljava_lang_String_;
		/// <summary>
		/// The string at the key, or null when the object has no such key.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.util']/class[@name='BmobJsonUtil']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetString (global::Org.Json.JSONObject p0, string p1)
		{
			if (id_getString_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getString_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
