// Binding of com.umeng.socialize.bean.SnsAccount, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SnsAccount']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SnsAccount", DoNotGenerateAcw=true)]
	public class SnsAccount : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SnsAccount", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnsAccount); }
		}

		/// <summary>
		/// Wraps the Java account that login and the user center pass around.
		/// </summary>
		protected SnsAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
