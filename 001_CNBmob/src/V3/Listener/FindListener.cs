// Binding of the abstract class cn.bmob.v3.listener.FindListener (the rows a query found) and of its invoker, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Listener {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='FindListener']"
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/FindListener", DoNotGenerateAcw=true)]
	public abstract class FindListener : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/listener/FindListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FindListener); }
		}

		protected FindListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='FindListener']/constructor[@name='FindListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FindListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass (the app's listener) gets its Java object by its own type, so
			// that the SDK's calls of onSuccess and onFailure reach its overrides.
			if (GetType () != typeof (FindListener)) {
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
			global::CN.Bmob.V3.Listener.FindListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.FindListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='FindListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler")]
		public abstract void OnFailure (int p0, string p1);

		static Delegate cb_onSuccess_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_util_List_Handler ()
		{
			if (cb_onSuccess_Ljava_util_List_ == null)
				cb_onSuccess_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_util_List_);
			return cb_onSuccess_Ljava_util_List_;
		}

		static void n_OnSuccess_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.Listener.FindListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.FindListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is read without taking ownership; the Java caller still holds it.
			global::System.Collections.Generic.IList<global::Java.Lang.Object> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='FindListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
		[Register ("onSuccess", "(Ljava/util/List;)V", "GetOnSuccess_Ljava_util_List_Handler")]
		public abstract void OnSuccess (global::System.Collections.Generic.IList<global::Java.Lang.Object> p0);
	}

	/// <summary>
	/// Wraps a Java FindListener that has no managed subclass behind it, so managed code can call
	/// its methods through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/FindListener", DoNotGenerateAcw=true)]
	internal class FindListenerInvoker : FindListener {

		public FindListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (FindListenerInvoker); }
		}

		static IntPtr id_onFailure_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='FindListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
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

		static IntPtr id_onSuccess_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/class[@name='FindListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
		[Register ("onSuccess", "(Ljava/util/List;)V", "GetOnSuccess_Ljava_util_List_Handler")]
		public override unsafe void OnSuccess (global::System.Collections.Generic.IList<global::Java.Lang.Object> p0)
		{
			if (id_onSuccess_Ljava_util_List_ == IntPtr.Zero)
				id_onSuccess_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/util/List;)V");
			// The managed list is copied into a new Java list for the call and freed after it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_Ljava_util_List_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
