// Binding of the abstract class cn.bmob.v3.listener.SaveListener (save and login results) and of its invoker, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Listener {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='SaveListener']"
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/SaveListener", DoNotGenerateAcw=true)]
	public abstract class SaveListener : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/listener/SaveListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SaveListener); }
		}

		protected SaveListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='SaveListener']/constructor[@name='SaveListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SaveListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass (the app's listener) gets its Java object by its own type, so
			// that the SDK's calls of onSuccess and onFailure reach its overrides.
			if (GetType () != typeof (SaveListener)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}

		/// <summary>
		/// Java calls in here; the references belong to the Java caller, so they are read with
		/// DoNotTransfer.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.Listener.SaveListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.SaveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='SaveListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler")]
		public abstract void OnFailure (int p0, string p1);

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.Listener.SaveListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.SaveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='SaveListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		public abstract void OnSuccess ();
	}

	/// <summary>
	/// Wraps a Java SaveListener that has no managed subclass behind it, so managed code can call
	/// its methods through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/SaveListener", DoNotGenerateAcw=true)]
	internal class SaveListenerInvoker : SaveListener {

		public SaveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (SaveListenerInvoker); }
		}

		static IntPtr id_onFailure_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='SaveListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler")]
		public override unsafe void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			// The string becomes a local reference for the call and is freed right after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_onSuccess;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='SaveListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		public override unsafe void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSuccess);
		}
	}
}
