// Binding of cn.bmob.im.task.BTable (a table of a chat query), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Task {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BTable']"
	[global::Android.Runtime.Register ("cn/bmob/im/task/BTable", DoNotGenerateAcw=true)]
	public class BTable : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/task/BTable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BTable); }
		}

		/// <summary>
		/// Wraps a Java object that the SDK hands over; the callers only pass it on or return it.
		/// </summary>
		protected BTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
