// Binding of com.tencent.stat.common.StatLogger, written from its callers
using System;
using Android.Runtime;

namespace Com.Tencent.Stat.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.stat.common']/class[@name='StatLogger']"
	[global::Android.Runtime.Register ("com/tencent/stat/common/StatLogger", DoNotGenerateAcw=true)]
	public class StatLogger : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/stat/common/StatLogger", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatLogger); }
		}

		/// <summary>
		/// Wraps the Java logger that StatCommonHelper.getLogger returns.
		/// </summary>
		protected StatLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
