// Binding of cn.bmob.im.bean.BmobInvitation (a friend invitation), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobInvitation']"
	[global::Android.Runtime.Register ("cn/bmob/im/bean/BmobInvitation", DoNotGenerateAcw=true)]
	public class BmobInvitation : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/bean/BmobInvitation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobInvitation); }
		}

		/// <summary>
		/// Wraps a Java object that the SDK hands over; the callers only pass it on or return it.
		/// </summary>
		protected BmobInvitation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
