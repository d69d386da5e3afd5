// Binding of cn.bmob.v3.update.UpdateResponse (the answer of an update check), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Update {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3.update']/class[@name='UpdateResponse']"
	[global::Android.Runtime.Register ("cn/bmob/v3/update/UpdateResponse", DoNotGenerateAcw=true)]
	public class UpdateResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/update/UpdateResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateResponse); }
		}

		/// <summary>
		/// Wraps a Java object that the SDK hands over; the callers read its version and change log.
		/// </summary>
		protected UpdateResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr version_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3.update']/class[@name='UpdateResponse']/field[@name='version']"
		[Register ("version")]
		public string Version {
			get {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, version_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr updateLog_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3.update']/class[@name='UpdateResponse']/field[@name='updateLog']"
		[Register ("updateLog")]
		public string UpdateLog {
			get {
				if (updateLog_jfieldId == IntPtr.Zero)
					updateLog_jfieldId = JNIEnv.GetFieldID (class_ref, "updateLog", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, updateLog_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
