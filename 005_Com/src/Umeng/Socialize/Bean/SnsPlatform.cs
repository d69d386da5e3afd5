// Binding of com.umeng.socialize.bean.SnsPlatform, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SnsPlatform']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SnsPlatform", DoNotGenerateAcw=true)]
	public class SnsPlatform : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SnsPlatform", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnsPlatform); }
		}

		/// <summary>
		/// Wraps a Java platform entry of the user center and login views.
		/// </summary>
		protected SnsPlatform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
