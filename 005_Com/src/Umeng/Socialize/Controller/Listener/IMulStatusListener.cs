/*
 * Binds the Java MulStatusListener callback, which also counts as a
 * CallbackConfig.ICallbackListener and has onStart and onComplete(MultiStatus, int,
 * SocializeEntity). Only an interface and an invoker are declared here. IMulStatusListenerInvoker
 * wraps a Java implementation so C# can call it, and its static n_ methods let Java call a C#
 * implementation. The invoker validates the handle on construction and keeps a global reference to
 * the object's class for method lookups until Dispose. It caches each method ID after first use.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.MulStatusListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IMulStatusListenerInvoker")]
		public partial interface IMulStatusListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener {

			/// <summary>
			/// Maps Java's onComplete with a MultiStatus first, then an int, then an entity. This
			/// order differs from the comment-fetch listener, where the int comes first.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(Lcom/umeng/socialize/bean/MultiStatus;ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IMulStatusListenerInvoker, umeng")]
			void OnComplete (global::Com.Umeng.Socialize.Bean.MultiStatus p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IMulStatusListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener", DoNotGenerateAcw=true)]
		internal class IMulStatusListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener {

			/// <summary>
			/// Interface class handle, looked up once and used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener");
			/// <summary>
			/// Global reference to the runtime class of the wrapped object.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener> (handle, transfer);
			}

			/// <summary>
			/// Before the handle is stored, rejects any object that is not a MulStatusListener,
			/// naming its real Java class in the InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.MulStatusListener"));
				return handle;
			}

			/// <summary>
			/// Drops the global class reference and zeroes it, so a repeated Dispose skips the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the local reference from GetObjectClass to a global one and frees the local
			/// reference right away.
			/// </summary>
			public IMulStatusListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IMulStatusListenerInvoker); }
			}

			static Delegate cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the onComplete bridge delegate, building it only on the first request.
			/// </summary>
			static Delegate GetOnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
			{
				if (cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
					cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_);
				return cb_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_;
			}

			/// <summary>
			/// The first and third arguments are object handles resolved with DoNotTransfer; the
			/// middle int arrives as it is.
			/// </summary>
			static void n_OnComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.MultiStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.MultiStatus> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SocializeEntity p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID; the first call resolves onComplete by its full signature.
			/// </summary>
			IntPtr id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_;
			public void OnComplete (global::Com.Umeng.Socialize.Bean.MultiStatus p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
			{
				if (id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
					id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/umeng/socialize/bean/MultiStatus;ILcom/umeng/socialize/bean/SocializeEntity;)V");
				// All three arguments go to Java as JValues. MultiStatus and SocializeEntity are
				// passed by their handles, so nothing has to be freed after the call.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_umeng_socialize_bean_MultiStatus_ILcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (p1), new JValue (p2));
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
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onStart ID, resolved on the first call.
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
