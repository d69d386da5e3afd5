// Binding of com.umeng.socialize.bean.CallbackConfig and its nested ICallbackListener, written from their callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='CallbackConfig']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/CallbackConfig", DoNotGenerateAcw=true)]
	public partial class CallbackConfig : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.bean']/interface[@name='CallbackConfig.ICallbackListener']"
		/// <summary>
		/// The marker that every registrable listener extends; it declares no method of its own,
		/// so registerListener and unregisterListener accept any of the SocializeListeners
		/// interfaces.
		/// </summary>
		[global::Android.Runtime.Register ("com/umeng/socialize/bean/CallbackConfig$ICallbackListener", "", "Com.Umeng.Socialize.Bean.CallbackConfig/ICallbackListenerInvoker")]
		public partial interface ICallbackListener : IJavaObject {
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/CallbackConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallbackConfig); }
		}

		protected CallbackConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
