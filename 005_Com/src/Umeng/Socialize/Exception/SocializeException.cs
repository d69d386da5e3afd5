// Binding of com.umeng.socialize.exception.SocializeException, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Exception {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.exception']/class[@name='SocializeException']"
	/// <summary>
	/// The error that UMAuthListener.onError receives. It only travels as a listener argument and
	/// is never thrown into managed code, so it is bound on Java.Lang.Object, the base that the
	/// stand-in provides.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/exception/SocializeException", DoNotGenerateAcw=true)]
	public class SocializeException : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/exception/SocializeException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocializeException); }
		}

		protected SocializeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
