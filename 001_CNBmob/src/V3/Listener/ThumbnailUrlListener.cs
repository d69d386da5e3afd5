/*
 * Connects the Java interface cn.bmob.v3.listener.ThumbnailUrlListener with managed code.
 * IThumbnailUrlListenerInvoker lets C# call onFailure(int, String) and onSuccess(String) on a Java
 * object: it converts each .NET string into a temporary Java string, calls through a cached method
 * ID and frees the string. Calls arriving from Java enter through the static n_ methods, which
 * convert the Java strings back and dispatch to the managed implementation.
 * IThumbnailUrlListenerImplementor turns those same callbacks into EventHandler invocations
 * carrying the failure or success event-args objects.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CN.Bmob.V3.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ThumbnailUrlListener']"
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/ThumbnailUrlListener", DoNotGenerateAcw=true)]
	internal class IThumbnailUrlListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IThumbnailUrlListener {

		/// <summary>
		/// Looked up once when the type is initialised and shared by every instance; only Validate
		/// uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/ThumbnailUrlListener");

		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result comes back typed as the listener interface.
		/// </summary>
		public static new global::CN.Bmob.V3.Listener.IThumbnailUrlListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IThumbnailUrlListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.ThumbnailUrlListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base constructor argument, so the handle is checked before
		/// this wrapper takes ownership of it.
		/// </summary>
		public IThumbnailUrlListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the runtime class captured in the constructor, which Dispose resets to zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IThumbnailUrlListenerInvoker); }
		}

		/// <summary>
		/// Holds the native-callable wrapper around n_OnFailure; it is created on the first request
		/// to the getter below and reused afterwards.
		/// </summary>
		static Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}

		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.Listener.IThumbnailUrlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IThumbnailUrlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_ILjava_lang_String_;
		public void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='ThumbnailUrlListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]*/ id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_ == null)
				cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_lang_String_);
			return cb_onSuccess_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's onSuccess: the handle is borrowed (DoNotTransfer), and the string
		/// is copied into managed memory before the interface method runs.
		/// </summary>
		static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.Listener.IThumbnailUrlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IThumbnailUrlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Ljava_lang_String_;
		public void OnSuccess (string p0)
		{
			// Resolved against the object's own class on first call; "(Ljava/lang/String;)V" means
			// one String argument and no return value.
			if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
			// A temporary Java string is created for the argument and its local reference is
			// deleted after CallVoidMethod returns, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='ThumbnailUrlListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]*/ id_onSuccess_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Read-only carrier for onFailure's int and string, exposed under the names P0 and P1.
	/// </summary>
	public class ThumbnailUrlListenerFailureEventArgs : global::System.EventArgs {

		public ThumbnailUrlListenerFailureEventArgs (int p0, string p1)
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

	/// <summary>
	/// Read-only carrier for the single string passed to onSuccess.
	/// </summary>
	public class ThumbnailUrlListenerSuccessEventArgs : global::System.EventArgs {

		public ThumbnailUrlListenerSuccessEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/cn/bmob/v3/listener/ThumbnailUrlListenerImplementor")]
	internal sealed class IThumbnailUrlListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IThumbnailUrlListener {
		object sender;

		/// <summary>
		/// The Java object is built with its "()V" constructor and the base object takes over the
		/// returned local reference; sender is stored afterwards and passed to every handler.
		/// </summary>
		public IThumbnailUrlListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/ThumbnailUrlListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::CN.Bmob.V3.Listener.ThumbnailUrlListenerFailureEventArgs> OnFailureHandler;

		public void OnFailure (int p0, string p1)
		{
			var __h = OnFailureHandler;
			if (__h != null)
				__h (sender, new global::CN.Bmob.V3.Listener.ThumbnailUrlListenerFailureEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::CN.Bmob.V3.Listener.ThumbnailUrlListenerSuccessEventArgs> OnSuccessHandler;

		public void OnSuccess (string p0)
		{
			// Snapshots the handler before the null test so a concurrent unsubscribe cannot cause
			// a NullReferenceException; if nothing is attached the success value is discarded.
			var __h = OnSuccessHandler;
			if (__h != null)
				__h (sender, new global::CN.Bmob.V3.Listener.ThumbnailUrlListenerSuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when neither the failure nor the success handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IThumbnailUrlListenerImplementor value)
		{
			return value.OnFailureHandler == null && value.OnSuccessHandler == null;
		}
	}
}
