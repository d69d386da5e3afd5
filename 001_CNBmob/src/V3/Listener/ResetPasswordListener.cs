/*
 * Bridges the Java interface cn.bmob.v3.listener.ResetPasswordListener and managed code in both
 * directions. IResetPasswordListenerInvoker wraps an existing Java object so managed callers reach
 * its onFailure and onSuccess through JNI. Its static n_ methods take calls coming from Java and
 * forward them to the managed object behind the handle. IResetPasswordListenerImplementor is a
 * Java-side object whose callbacks raise .NET event handlers, and
 * ResetPasswordListenerFailureEventArgs carries the failure values.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CN.Bmob.V3.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ResetPasswordListener']"
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/ResetPasswordListener", DoNotGenerateAcw=true)]
	internal class IResetPasswordListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IResetPasswordListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/ResetPasswordListener");

		IntPtr class_ref;

		public static new global::CN.Bmob.V3.Listener.IResetPasswordListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IResetPasswordListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose Java object does not implement the
		/// interface throws InvalidCastException naming its real class instead of yielding a broken
		/// wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.ResetPasswordListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference taken in the constructor and zeroes the field, so a
		/// repeated Dispose never deletes it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResetPasswordListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one for later method lookups and then released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IResetPasswordListenerInvoker); }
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
		/// Called from Java: finds the managed peer without taking ownership of the handle, copies
		/// the Java string into a .NET string and forwards both arguments.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.Listener.IResetPasswordListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IResetPasswordListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_ILjava_lang_String_;
		public void OnFailure (int p0, string p1)
		{
			// The method ID is resolved on first use and cached per instance; the signature reads
			// as (int, String) returning void.
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			// This local string reference exists only for the call and is deleted right after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='ResetPasswordListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]*/ id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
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

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.Listener.IResetPasswordListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IResetPasswordListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='ResetPasswordListener']/method[@name='onSuccess' and count(parameter)=0]*/ id_onSuccess);
		}

	}

	public class ResetPasswordListenerFailureEventArgs : global::System.EventArgs {

		public ResetPasswordListenerFailureEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/cn/bmob/v3/listener/ResetPasswordListenerImplementor")]
	internal sealed class IResetPasswordListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IResetPasswordListener {
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor. TransferLocalRef hands the
		/// new local reference to the base object, and FinishCreateInstance then runs the Java
		/// constructor on the stored handle.
		/// </summary>
		public IResetPasswordListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/ResetPasswordListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::CN.Bmob.V3.Listener.ResetPasswordListenerFailureEventArgs> OnFailureHandler;

		public void OnFailure (int p0, string p1)
		{
			// Reading the field into a local first means a handler removed on another thread
			// between the check and the call cannot throw; with no handler the callback is
			// dropped.
			var __h = OnFailureHandler;
			if (__h != null)
				__h (sender, new global::CN.Bmob.V3.Listener.ResetPasswordListenerFailureEventArgs (p0, p1));
		}

		public global::System.EventHandler OnSuccessHandler;

		public void OnSuccess ()
		{
			var __h = OnSuccessHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when both handlers are unset, meaning this listener would react to nothing.
		/// </summary>
		internal static bool __IsEmpty (IResetPasswordListenerImplementor value)
		{
			return value.OnFailureHandler == null && value.OnSuccessHandler == null;
		}
	}
}
