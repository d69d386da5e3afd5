/*
 * Binds the Java SocializeClientListener callback, a CallbackConfig.ICallbackListener whose
 * onComplete gives an int and a SocializeEntity after onStart. ISocializeClientListenerInvoker
 * wraps a Java implementation for C# callers. Through its static n_ methods, it forwards Java
 * calls to a C# implementation. Method IDs are looked up against the wrapped object's own class,
 * which is held as a global reference from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.SocializeClientListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISocializeClientListenerInvoker")]
		public partial interface ISocializeClientListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener {

			/// <summary>
			/// Maps onComplete(int, SocializeEntity) and names the invoker's handler getter.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_ILcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISocializeClientListenerInvoker, umeng")]
			void OnComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISocializeClientListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener", DoNotGenerateAcw=true)]
		internal class ISocializeClientListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener {

			/// <summary>
			/// Interface class handle, fetched once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener");
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (handle, transfer);
			}

			/// <summary>
			/// Throws an InvalidCastException naming the object's real class when the handle does
			/// not implement the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once, by zeroing it after the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the short-lived local
			/// one.
			/// </summary>
			public ISocializeClientListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISocializeClientListenerInvoker); }
			}

			static Delegate cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the bridge delegate on first request and caches it.
			/// </summary>
			static Delegate GetOnComplete_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
			{
				if (cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
					cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnComplete_ILcom_umeng_socialize_bean_SocializeEntity_);
				return cb_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_;
			}

			/// <summary>
			/// The entity handle belongs to the Java caller; it is only wrapped, not taken over.
			/// </summary>
			static void n_OnComplete_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onComplete ID; zero triggers GetMethodID.
			/// </summary>
			IntPtr id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_;
			public void OnComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1)
			{
				if (id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
					id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILcom/umeng/socialize/bean/SocializeEntity;)V");
				// The entity is a Java object and is passed by handle; p0 goes as an int JValue.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onStart;
#pragma warning disable 0169
			static Delegate GetOnStartHandler ()
			{
				if (cb_onStart == null)
					cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
				return cb_onStart;
			}

			static void n_OnStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onStart ID.
			/// </summary>
			IntPtr id_onStart;
			public void OnStart ()
			{
				if (id_onStart == IntPtr.Zero)
					id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			}

		}

	}
}
