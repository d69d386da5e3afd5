// Binding of com.umeng.socialize.bean.SocializeUser, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SocializeUser']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SocializeUser", DoNotGenerateAcw=true)]
	public class SocializeUser : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SocializeUser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocializeUser); }
		}

		/// <summary>
		/// Wraps the Java user that FetchUserListener.onComplete receives.
		/// </summary>
		protected SocializeUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
