// Binding of com.tencent.tauth.UiError, written from its callers
using System;
using Android.Runtime;

namespace Com.Tencent.Tauth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.tauth']/class[@name='UiError']"
	[global::Android.Runtime.Register ("com/tencent/tauth/UiError", DoNotGenerateAcw=true)]
	public class UiError : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/tauth/UiError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UiError); }
		}

		/// <summary>
		/// Wraps the Java error that ErrorEventArgs carries.
		/// </summary>
		protected UiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
