// Binding of com.umeng.socialize.bean.CustomPlatform, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='CustomPlatform']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/CustomPlatform", DoNotGenerateAcw=true)]
	public class CustomPlatform : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/CustomPlatform", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomPlatform); }
		}

		/// <summary>
		/// Wraps the Java platform that createNewPlatform returns and handleOnClick takes.
		/// </summary>
		protected CustomPlatform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
