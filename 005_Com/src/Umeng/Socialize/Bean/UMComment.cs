// Binding of com.umeng.socialize.bean.UMComment, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='UMComment']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/UMComment", DoNotGenerateAcw=true)]
	public class UMComment : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/UMComment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMComment); }
		}

		/// <summary>
		/// Wraps one element of the comment list that FetchCommetsListener.onComplete receives.
		/// </summary>
		protected UMComment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
