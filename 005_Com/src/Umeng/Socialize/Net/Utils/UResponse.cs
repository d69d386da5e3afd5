// Binding of com.umeng.socialize.net.utils.UResponse and its nested enum STATUS, written from their callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Net.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.net.utils']/class[@name='UResponse']"
	[global::Android.Runtime.Register ("com/umeng/socialize/net/utils/UResponse", DoNotGenerateAcw=true)]
	public partial class UResponse : global::Java.Lang.Object {

		// Metadata.xml XPath enum reference: path="/api/package[@name='com.umeng.socialize.net.utils']/class[@name='UResponse.STATUS']"
		/// <summary>
		/// The outcome that UserCenterController.ASYNCListener.onEnd receives; managed code only
		/// passes it on, so no constant is bound.
		/// </summary>
		[global::Android.Runtime.Register ("com/umeng/socialize/net/utils/UResponse$STATUS", DoNotGenerateAcw=true)]
		public sealed class STATUS : global::Java.Lang.Enum {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/umeng/socialize/net/utils/UResponse$STATUS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (STATUS); }
			}

			internal STATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/net/utils/UResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UResponse); }
		}

		protected UResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
