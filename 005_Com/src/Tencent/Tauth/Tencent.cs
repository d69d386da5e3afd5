// Binding of com.tencent.tauth.Tencent, written from its callers
using System;
using Android.Runtime;

namespace Com.Tencent.Tauth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.tauth']/class[@name='Tencent']"
	[global::Android.Runtime.Register ("com/tencent/tauth/Tencent", DoNotGenerateAcw=true)]
	public class Tencent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/tauth/Tencent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tencent); }
		}

		/// <summary>
		/// Wraps the Java object held in UMTencentSsoHandler's mTencent field.
		/// </summary>
		protected Tencent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
