// Binding of com.umeng.socialize.bean.ShareType, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='ShareType']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/ShareType", DoNotGenerateAcw=true)]
	public class ShareType : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/ShareType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShareType); }
		}

		/// <summary>
		/// Wraps the Java value that setShareType takes.
		/// </summary>
		protected ShareType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
