/*
 * Binds the Java SnsPostListener callback, a CallbackConfig.ICallbackListener with onStart and
 * onComplete(SHARE_MEDIA, int, SocializeEntity). ISnsPostListenerInvoker is the only class here.
 * It wraps a Java implementation and checks on construction that the object implements the
 * interface. It holds a global reference to the object's class until Dispose and looks each method
 * ID up on first use. Java calls into a C# implementation go through its static n_ methods, which
 * resolve the media and entity handles before calling the interface.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.SnsPostListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISnsPostListenerInvoker")]
		public partial interface ISnsPostListener : global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener {

			/// <summary>
			/// Maps onComplete, whose first parameter is a SHARE_MEDIA object and whose second is
			/// an int.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISnsPostListenerInvoker, umeng")]
			void OnComplete (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/ISnsPostListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener", DoNotGenerateAcw=true)]
		internal class ISnsPostListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener {

			/// <summary>
			/// Interface class handle, found once per type for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener");
			/// <summary>
			/// Global reference to the concrete class of the wrapped object.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects objects that do not implement the interface before the base constructor
			/// stores the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference and zeroes it, so a later Dispose does not free it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference from GetObjectClass lapses at the end of the native frame,
			/// so a global reference is kept and the local one is deleted at once.
			/// </summary>
			public ISnsPostListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISnsPostListenerInvoker); }
			}

			static Delegate cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the bridge delegate for onComplete lazily and reuses it afterwards.
			/// </summary>
			static Delegate GetOnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_Handler ()
			{
				if (cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ == null)
					cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_);
				return cb_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
			}

			/// <summary>
			/// The two object handles are resolved with DoNotTransfer, leaving them with the Java
			/// caller; p1 is a plain int.
			/// </summary>
			static void n_OnComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SocializeEntity p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first OnComplete resolves onComplete by signature.
			/// </summary>
			IntPtr id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_;
			public void OnComplete (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, int p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
			{
				if (id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
					id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;ILcom/umeng/socialize/bean/SocializeEntity;)V");
				// The SHARE_MEDIA and entity arguments are passed by handle, so no local reference
				// is made or freed.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_umeng_socialize_bean_SHARE_MEDIA_ILcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (p1), new JValue (p2));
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
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// onStart ID, resolved on first use.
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
