// Binding of com.umeng.socialize.weixin.view.WXCallbackActivity, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Weixin.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.weixin.view']/class[@name='WXCallbackActivity']"
	/// <summary>
	/// The activity that WeChat returns to after a share; the app's wxapi.WXEntryActivity derives from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/weixin/view/WXCallbackActivity", DoNotGenerateAcw=true)]
	public class WXCallbackActivity : global::Android.App.Activity {

		/// <summary>
		/// Holds the class reference once found; Activity's own binding field is not hidden here,
		/// so no new modifier is used.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Finds the Java class the first time and returns the cached reference on every
				// later read.
				return JNIEnv.FindClass ("com/umeng/socialize/weixin/view/WXCallbackActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and the managed type this binding represents to the runtime's
		/// call dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WXCallbackActivity); }
		}

		/// <summary>
		/// Wraps an activity object that already exists in Java, with ownership of the reference
		/// set by transfer.
		/// </summary>
		protected WXCallbackActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.weixin.view']/class[@name='WXCallbackActivity']/constructor[@name='WXCallbackActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WXCallbackActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses such as an app's entry activity get an instance of their own Java class,
			// built from the managed type.
			if (((object) this).GetType () != typeof (WXCallbackActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The method ID for the no-argument constructor is fetched once and stored in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Allocation happened in StartCreateInstance; this call runs the constructor on that
			// object.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}
