// Invoker of the Java interface cn.bmob.im.inteface.EventListener (bound in Bmob.cs), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface {

	/// <summary>
	/// Wraps a Java EventListener for calls from C#; its handlers take the SDK's calls into
	/// a managed listener, such as a chat screen.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/EventListener", DoNotGenerateAcw=true)]
	internal class IEventListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.IEventListener {

		/// <summary>
		/// Looked up once, when the type is first used. Only Validate reads it, to test whether a
		/// handle's object implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/im/inteface/EventListener");
		/// <summary>
		/// The Java class of the wrapped object itself, not the interface. It is kept as a global
		/// reference for the object's lifetime, every method ID below is looked up against it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a Java handle to its managed listener and reuses any wrapper that already exists
		/// for the same Java object. The transfer argument says whether the caller's reference is
		/// taken over or left with the caller.
		/// </summary>
		public static global::CN.Bmob.IM.Inteface.IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. A handle whose object does not implement the
		/// interface therefore throws InvalidCastException before any wrapper is built, and the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.im.inteface.EventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once. After the delete the field is set
			// to IntPtr.Zero, so a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native call returns. It is promoted to a global reference, and the local one is
			// freed at once so it does not hold a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the implementing class rather than the interface, so lookups made through the
		/// base type resolve methods on the object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java calls into onAddUser. The getter below builds it on the first
		/// request and returns the same delegate on every later one.
		/// </summary>
		static Delegate cb_onAddUser_Lcn_bmob_im_bean_BmobInvitation_;
#pragma warning disable 0169
		static Delegate GetOnAddUser_Lcn_bmob_im_bean_BmobInvitation_Handler ()
		{
			if (cb_onAddUser_Lcn_bmob_im_bean_BmobInvitation_ == null)
				cb_onAddUser_Lcn_bmob_im_bean_BmobInvitation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAddUser_Lcn_bmob_im_bean_BmobInvitation_);
			return cb_onAddUser_Lcn_bmob_im_bean_BmobInvitation_;
		}

		/// <summary>
		/// Entry point when Java calls onAddUser. Both handles belong to the Java caller and are
		/// borrowed (DoNotTransfer); they are mapped to managed wrappers before the call is
		/// forwarded to the listener.
		/// </summary>
		static void n_OnAddUser_Lcn_bmob_im_bean_BmobInvitation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Inteface.IEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobInvitation p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobInvitation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAddUser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance rather than static, because the ID comes from class_ref, and listeners
		/// with different implementing classes can have different IDs for the same method.
		/// </summary>
		IntPtr id_onAddUser_Lcn_bmob_im_bean_BmobInvitation_;
		public unsafe void OnAddUser (global::CN.Bmob.IM.Bean.BmobInvitation p0)
		{
			// Looked up on the first call only and reused after that.
			if (id_onAddUser_Lcn_bmob_im_bean_BmobInvitation_ == IntPtr.Zero)
				id_onAddUser_Lcn_bmob_im_bean_BmobInvitation_ = JNIEnv.GetMethodID (class_ref, "onAddUser", "(Lcn/bmob/im/bean/BmobInvitation;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAddUser_Lcn_bmob_im_bean_BmobInvitation_, __args);
		}

		static Delegate cb_onMessage_Lcn_bmob_im_bean_BmobMsg_;
#pragma warning disable 0169
		static Delegate GetOnMessage_Lcn_bmob_im_bean_BmobMsg_Handler ()
		{
			if (cb_onMessage_Lcn_bmob_im_bean_BmobMsg_ == null)
				cb_onMessage_Lcn_bmob_im_bean_BmobMsg_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessage_Lcn_bmob_im_bean_BmobMsg_);
			return cb_onMessage_Lcn_bmob_im_bean_BmobMsg_;
		}

		/// <summary>
		/// Follows the same borrowed-handle path as onAddUser, with the argument wrapped as a
		/// BmobMsg.
		/// </summary>
		static void n_OnMessage_Lcn_bmob_im_bean_BmobMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Inteface.IEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance for the same reason as the onAddUser ID: it is looked up against this
		/// object's own class.
		/// </summary>
		IntPtr id_onMessage_Lcn_bmob_im_bean_BmobMsg_;
		public unsafe void OnMessage (global::CN.Bmob.IM.Bean.BmobMsg p0)
		{
			if (id_onMessage_Lcn_bmob_im_bean_BmobMsg_ == IntPtr.Zero)
				id_onMessage_Lcn_bmob_im_bean_BmobMsg_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(Lcn/bmob/im/bean/BmobMsg;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessage_Lcn_bmob_im_bean_BmobMsg_, __args);
		}

		/// <summary>
		/// The Z in these names and in the signature "(Z)V" is the JNI code for a Java boolean
		/// parameter.
		/// </summary>
		static Delegate cb_onNetChange_Z;
#pragma warning disable 0169
		static Delegate GetOnNetChange_ZHandler ()
		{
			if (cb_onNetChange_Z == null)
				cb_onNetChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnNetChange_Z);
			return cb_onNetChange_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so only this has to be resolved to a managed object.
		/// </summary>
		static void n_OnNetChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Bmob.IM.Inteface.IEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNetChange (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNetChange_Z;
		public unsafe void OnNetChange (bool p0)
		{
			if (id_onNetChange_Z == IntPtr.Zero)
				id_onNetChange_Z = JNIEnv.GetMethodID (class_ref, "onNetChange", "(Z)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNetChange_Z, __args);
		}

		static Delegate cb_onOffline;
#pragma warning disable 0169
		static Delegate GetOnOfflineHandler ()
		{
			if (cb_onOffline == null)
				cb_onOffline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOffline);
			return cb_onOffline;
		}

		/// <summary>
		/// onOffline has no argument, so resolving this is the only step before the call is
		/// forwarded.
		/// </summary>
		static void n_OnOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOffline ();
		}
#pragma warning restore 0169

		IntPtr id_onOffline;
		public unsafe void OnOffline ()
		{
			if (id_onOffline == IntPtr.Zero)
				id_onOffline = JNIEnv.GetMethodID (class_ref, "onOffline", "()V");
			// No argument array is built, since onOffline takes none.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOffline);
		}

		static Delegate cb_onReaded_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReaded_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReaded_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onReaded_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReaded_Ljava_lang_String_Ljava_lang_String_);
			return cb_onReaded_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnReaded_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.Inteface.IEventListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings, and the Java originals stay owned
			// by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReaded (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReaded_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnReaded (string p0, string p1)
		{
			if (id_onReaded_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onReaded_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReaded", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java string held as a local reference. Both are
			// deleted after the call, so repeated calls do not use up local reference slots.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReaded_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
