// Binding of cn.bmob.v3.datatype.BmobFile (an uploaded file), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Datatype {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3.datatype']/class[@name='BmobFile']"
	[global::Android.Runtime.Register ("cn/bmob/v3/datatype/BmobFile", DoNotGenerateAcw=true)]
	public class BmobFile : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/datatype/BmobFile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobFile); }
		}

		/// <summary>
		/// Wraps a Java object that the SDK hands over; the callers only pass it on or return it.
		/// </summary>
		protected BmobFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
