// Binding of com.umeng.socialize.bean.SocializeConfig, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SocializeConfig']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SocializeConfig", DoNotGenerateAcw=true)]
	public class SocializeConfig : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SocializeConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocializeConfig); }
		}

		/// <summary>
		/// Wraps the Java config that UMSocialService.getConfig returns; it is never built from C#.
		/// </summary>
		protected SocializeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getSsoHandler_I;
#pragma warning disable 0169
		static Delegate GetGetSsoHandler_IHandler ()
		{
			if (cb_getSsoHandler_I == null)
				cb_getSsoHandler_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSsoHandler_I);
			return cb_getSsoHandler_I;
		}

		static IntPtr n_GetSsoHandler_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Umeng.Socialize.Bean.SocializeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSsoHandler (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getSsoHandler_I;
		/// <summary>
		/// Looks up the sso handler registered for a request code, as the activities do in
		/// OnActivityResult before passing the result on to AuthorizeCallBack. A code with no
		/// handler gives null.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SocializeConfig']/method[@name='getSsoHandler' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSsoHandler", "(I)Lcom/umeng/socialize/sso/UMSsoHandler;", "GetGetSsoHandler_IHandler")]
		public virtual unsafe global::Com.Umeng.Socialize.Sso.UMSsoHandler GetSsoHandler (int p0)
		{
			if (id_getSsoHandler_I == IntPtr.Zero)
				id_getSsoHandler_I = JNIEnv.GetMethodID (class_ref, "getSsoHandler", "(I)Lcom/umeng/socialize/sso/UMSsoHandler;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (JNIEnv.CallObjectMethod  (Handle, id_getSsoHandler_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSsoHandler", "(I)Lcom/umeng/socialize/sso/UMSsoHandler;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
		static Delegate GetRemovePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
		{
			if (cb_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
				cb_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemovePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_);
			return cb_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
		}

		/// <summary>
		/// The Java array is copied into a managed one for the override, and copied back
		/// afterwards so that changes made to it reach the Java caller.
		/// </summary>
		static void n_RemovePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Bean.SocializeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p0 = (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[]) JNIEnv.GetArray<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0);
			__this.RemovePlatform (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_;
		/// <summary>
		/// Takes the platforms off the share board. The params array becomes one Java array, made
		/// as a local reference and deleted once the call returns.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SocializeConfig']/method[@name='removePlatform' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.SHARE_MEDIA...']]"
		[Register ("removePlatform", "([Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetRemovePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_Handler")]
		public virtual unsafe void RemovePlatform (params global::Com.Umeng.Socialize.Bean.SHARE_MEDIA[] p0)
		{
			if (id_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "removePlatform", "([Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removePlatform_arrayLcom_umeng_socialize_bean_SHARE_MEDIA_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removePlatform", "([Lcom/umeng/socialize/bean/SHARE_MEDIA;)V"), new JValue (native_p0));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
