// Invoker of the Java interface cn.bmob.v3.listener.PushListener (bound in Inteface/Bmob.cs), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Listener {

	/// <summary>
	/// Wraps a Java PushListener for calls from C#; its handlers take the SDK's push results
	/// into a managed listener.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/PushListener", DoNotGenerateAcw=true)]
	internal class IPushListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IPushListener {

		/// <summary>
		/// Resolved once, when the type is first used; Validate checks each wrapped handle against
		/// it, so any Java class that implements PushListener passes.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/PushListener");
		/// <summary>
		/// Global reference to the concrete Java class of this wrapped object, made in the
		/// constructor and freed in Dispose; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static global::CN.Bmob.V3.Listener.IPushListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor, so a handle of another type throws
		/// InvalidCastException before any wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.PushListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid in the current JNI frame;
		/// it is turned into a global one so it lasts as long as this wrapper, then released.
		/// </summary>
		public IPushListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushListenerInvoker); }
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
		/// DoNotTransfer, and the call goes on to the managed listener behind the handle.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.Listener.IPushListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically, because class_ref is this object's own class
		/// and can differ between instances.
		/// </summary>
		IntPtr id_onFailure_ILjava_lang_String_;
		public unsafe void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			// A local reference made for the call, which is freed once CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		/// <summary>
		/// Java's onSuccess has no arguments, so only the listener itself is looked up.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.Listener.IPushListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}
	}
}
