/*
 * Binds the Java UMAuthListener callback, a CallbackConfig.ICallbackListener with four methods
 * that each take a SHARE_MEDIA: onStart, onComplete with an Android Bundle, onError with a
 * SocializeException, and onCancel. IUMAuthListenerInvoker wraps a Java implementation so C# can
 * call these four methods, and its static n_ methods let Java call a C# implementation. Both
 * directions keep the Java parameter order. The media object therefore comes last in onComplete
 * and onError but is the only argument of onStart and onCancel. The invoker holds a global
 * reference to the object's class for its lifetime and caches a method ID for each Java method
 * after the first call.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.UMAuthListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker")]
		public partial interface IUMAuthListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener {

			/// <summary>
			/// Maps onCancel(SHARE_MEDIA); the handler getter name encodes the signature, so it
			/// stays distinct from the others.
			/// </summary>
			[global::Android.Runtime.Register ("onCancel", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, umeng")]
			void OnCancel (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0);

			/// <summary>
			/// onComplete takes the Bundle first and the media second.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(Landroid/os/Bundle;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, umeng")]
			void OnComplete (global::Android.OS.Bundle p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1);

			/// <summary>
			/// onError receives a SocializeException as an ordinary argument; nothing here throws
			/// it.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(Lcom/umeng/socialize/exception/SocializeException;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, umeng")]
			void OnError (global::Com.Umeng.Socialize.Exception.SocializeException p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1);

			/// <summary>
			/// Unlike the onStart of the other listeners in this namespace, this one takes an
			/// argument, so its getter and cache names include the signature.
			/// </summary>
			[global::Android.Runtime.Register ("onStart", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetOnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMAuthListenerInvoker, umeng")]
			void OnStart (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0);

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener", DoNotGenerateAcw=true)]
		internal class IUMAuthListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener {

			/// <summary>
			/// Interface class handle, resolved once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener");
			/// <summary>
			/// Global reference to the wrapped object's class; all four method IDs are resolved on
			/// it.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (handle, transfer);
			}

			/// <summary>
			/// Makes sure the handle's object implements UMAuthListener before the base constructor
			/// stores it; otherwise throws an InvalidCastException naming the real class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference, then zeroes it, so a second Dispose leaves it alone.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference would lapse with the native frame, so a global copy is
			/// kept and the local one deleted.
			/// </summary>
			public IUMAuthListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUMAuthListenerInvoker); }
			}

			static Delegate cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
			/// <summary>
			/// Bridge delegate for onCancel, built on first request.
			/// </summary>
			static Delegate GetOnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
			{
				if (cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
					cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
				return cb_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			}

			/// <summary>
			/// Resolves the media handle without taking ownership and calls OnCancel.
			/// </summary>
			static void n_OnCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnCancel (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first OnCancel looks the method up.
			/// </summary>
			IntPtr id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			public void OnCancel (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
			{
				if (id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
					id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
				// The media object is passed by its handle; nothing is allocated, so nothing is
				// freed.
				JNIEnv.CallVoidMethod  (Handle, id_onCancel_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0));
			}

			static Delegate cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
			/// <summary>
			/// Bridge delegate for onComplete, built on first request and reused.
			/// </summary>
			static Delegate GetOnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
			{
				if (cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
					cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
				return cb_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			}

			/// <summary>
			/// Both the Bundle handle and the media handle are wrapped with DoNotTransfer, leaving
			/// the references with the Java caller.
			/// </summary>
			static void n_OnComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// onComplete ID cache.
			/// </summary>
			IntPtr id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			public void OnComplete (global::Android.OS.Bundle p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1)
			{
				if (id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
					id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Landroid/os/Bundle;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
				// The Bundle and the media are both Java objects, passed by handle in signature
				// order.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Landroid_os_Bundle_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
			/// <summary>
			/// Bridge delegate for onError, built on first request and reused.
			/// </summary>
			static Delegate GetOnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
			{
				if (cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
					cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
				return cb_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			}

			/// <summary>
			/// The exception handle becomes a managed SocializeException, passed on as an argument;
			/// it is not thrown here.
			/// </summary>
			static void n_OnError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Exception.SocializeException p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Exception.SocializeException> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// onError ID cache.
			/// </summary>
			IntPtr id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			public void OnError (global::Com.Umeng.Socialize.Exception.SocializeException p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1)
			{
				if (id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
					id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/umeng/socialize/exception/SocializeException;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
				// Passes the exception and the media by handle to the Java onError.
				JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_umeng_socialize_exception_SocializeException_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
			/// <summary>
			/// Bridge delegate for the onStart that takes a media argument.
			/// </summary>
			static Delegate GetOnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
			{
				if (cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
					cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
				return cb_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			}

			/// <summary>
			/// Wraps the media handle and calls OnStart with it.
			/// </summary>
			static void n_OnStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// onStart ID cache, kept separate from the zero-argument onStart IDs of the other
			/// listeners.
			/// </summary>
			IntPtr id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
			public void OnStart (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0)
			{
				if (id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
					id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
				// Calls Java's onStart with the media handle.
				JNIEnv.CallVoidMethod  (Handle, id_onStart_Lcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (p0));
			}

		}

	}
}
