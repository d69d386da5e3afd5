// Binding of com.umeng.socialize.bean.MultiStatus, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='MultiStatus']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/MultiStatus", DoNotGenerateAcw=true)]
	public class MultiStatus : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/MultiStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultiStatus); }
		}

		/// <summary>
		/// Wraps the Java status set that MulStatusListener.onComplete receives.
		/// </summary>
		protected MultiStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
