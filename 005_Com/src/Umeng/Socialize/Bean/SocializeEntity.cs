// Binding of com.umeng.socialize.bean.SocializeEntity, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SocializeEntity']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SocializeEntity", DoNotGenerateAcw=true)]
	public class SocializeEntity : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SocializeEntity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocializeEntity); }
		}

		/// <summary>
		/// Wraps a Java entity handed to the listeners and sso handlers; no member of it is called from C#.
		/// </summary>
		protected SocializeEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
