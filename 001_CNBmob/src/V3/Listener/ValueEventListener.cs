/*
 * Lets managed code and Java exchange calls on the interface
 * cn.bmob.v3.listener.ValueEventListener, which has onConnectCompleted() and
 * onDataChange(JSONObject). IValueEventListenerInvoker validates and wraps a Java object, keeps a
 * global reference to its class, and calls either method through a method ID resolved on first
 * use. Its static n_ methods handle calls from Java, wrapping the JSONObject handle as a managed
 * JSONObject before dispatching. DataChangeEventArgs packages one such JSONObject for event
 * handlers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CN.Bmob.V3.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ValueEventListener']"
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/ValueEventListener", DoNotGenerateAcw=true)]
	internal class IValueEventListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IValueEventListener {

		/// <summary>
		/// Resolved once for the type and used only to test that incoming handles implement the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/ValueEventListener");

		IntPtr class_ref;

		public static new global::CN.Bmob.V3.Listener.IValueEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IValueEventListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming both the actual and the expected Java class, when
		/// the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.ValueEventListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes it so a second Dispose call skips the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated as the base constructor argument; the body then keeps a global
		/// reference to the object's class because the local one from GetObjectClass dies with the
		/// current JNI frame.
		/// </summary>
		public IValueEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IValueEventListenerInvoker); }
		}

		static Delegate cb_onConnectCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate wrapping n_OnConnectCompleted on first request and hands back the
		/// cached instance afterwards.
		/// </summary>
		static Delegate GetOnConnectCompletedHandler ()
		{
			if (cb_onConnectCompleted == null)
				cb_onConnectCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectCompleted);
			return cb_onConnectCompleted;
		}

		/// <summary>
		/// With no arguments to convert, Java's call only needs the managed peer, which is found
		/// without taking ownership of the handle.
		/// </summary>
		static void n_OnConnectCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.Listener.IValueEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IValueEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnConnectCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onConnectCompleted;
		public void OnConnectCompleted ()
		{
			// Cached per instance after the first lookup; "()V" means no arguments and no return
			// value.
			if (id_onConnectCompleted == IntPtr.Zero)
				id_onConnectCompleted = JNIEnv.GetMethodID (class_ref, "onConnectCompleted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='ValueEventListener']/method[@name='onConnectCompleted' and count(parameter)=0]*/ id_onConnectCompleted);
		}

		static Delegate cb_onDataChange_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnDataChange_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onDataChange_Lorg_json_JSONObject_ == null)
				cb_onDataChange_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataChange_Lorg_json_JSONObject_);
			return cb_onDataChange_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// The JSONObject handle is borrowed from Java (DoNotTransfer) and wrapped as a managed
		/// JSONObject before being passed on.
		/// </summary>
		static void n_OnDataChange_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.Listener.IValueEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IValueEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDataChange (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDataChange_Lorg_json_JSONObject_;
		public void OnDataChange (global::Org.Json.JSONObject p0)
		{
			// Resolved against the object's own class the first time onDataChange is called, then
			// reused.
			if (id_onDataChange_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onDataChange_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onDataChange", "(Lorg/json/JSONObject;)V");
			// The JSONObject is passed as an existing Java object, so no temporary local reference
			// is created here and nothing needs deleting after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='ValueEventListener']/method[@name='onDataChange' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]*/ id_onDataChange_Lorg_json_JSONObject_, new JValue (p0));
		}

	}

	/// <summary>
	/// Carries the single JSONObject from onDataChange to event handlers, exposed as P0 without
	/// copying.
	/// </summary>
	public class DataChangeEventArgs : global::System.EventArgs {

		public DataChangeEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}
}
