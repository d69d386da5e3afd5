// Binding of com.umeng.analytics.MobclickAgent, written from its callers (the app's activities)
using System;
using Android.Runtime;

namespace Com.Umeng.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']"
	[global::Android.Runtime.Register ("com/umeng/analytics/MobclickAgent", DoNotGenerateAcw=true)]
	public class MobclickAgent : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java class, shared by every binding call below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// On the first use FindClass finds the class and stores it in java_class_handle;
				// later calls return the stored handle.
				return JNIEnv.FindClass ("com/umeng/analytics/MobclickAgent", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type the runtime associates with the Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MobclickAgent); }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java instance; there is no public
		/// constructor, and every method bound here is static.
		/// </summary>
		protected MobclickAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method IDs are looked up once, on the first call, and kept in these static fields; an ID
		/// stays valid while the class stays loaded.
		/// </summary>
		static IntPtr id_onEvent_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='onEvent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("onEvent", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void OnEvent (global::Android.Content.Context p0, string p1)
		{
			// A zero ID means the first call of this method: GetStaticMethodID finds it by name
			// and JNI signature, which must match the Java method exactly or the lookup fails.
			if (id_onEvent_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_onEvent_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onEvent", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The managed string becomes a new Java string held by a local reference, so it can be
			// passed as a JNI argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Both arguments go to the static Java method onEvent(Context, String); the Context
			// passes as its own Java handle, with no conversion.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onEvent_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Deleted only after the call returns, so the string stays valid while Java has it,
			// and local references do not pile up on the calling thread.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_onPageEnd_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='onPageEnd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPageEnd", "(Ljava/lang/String;)V", "")]
		public static unsafe void OnPageEnd (string p0)
		{
			if (id_onPageEnd_Ljava_lang_String_ == IntPtr.Zero)
				id_onPageEnd_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onPageEnd", "(Ljava/lang/String;)V");
			// Same conversion as in OnEvent: a local Java string for the argument, freed once the
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onPageEnd_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_onPageStart_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='onPageStart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPageStart", "(Ljava/lang/String;)V", "")]
		public static unsafe void OnPageStart (string p0)
		{
			if (id_onPageStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onPageStart_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onPageStart", "(Ljava/lang/String;)V");
			// Builds its Java string as OnPageEnd does and deletes the local reference after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onPageStart_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_onPause_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onPause", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnPause (global::Android.Content.Context p0)
		{
			// Only the Context is passed, so no local reference is made and none needs freeing.
			if (id_onPause_Landroid_content_Context_ == IntPtr.Zero)
				id_onPause_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onPause", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onPause_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_onResume_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onResume", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnResume (global::Android.Content.Context p0)
		{
			// As in OnPause, the Context goes straight to the Java method through its handle.
			if (id_onResume_Landroid_content_Context_ == IntPtr.Zero)
				id_onResume_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onResume", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onResume_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_setDebugMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='setDebugMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebugMode", "(Z)V", "")]
		public static unsafe void SetDebugMode (bool p0)
		{
			if (id_setDebugMode_Z == IntPtr.Zero)
				id_setDebugMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebugMode", "(Z)V");
			// The bool goes as a JNI boolean, matching the Z in the signature.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDebugMode_Z, new JValue (p0));
		}

		static IntPtr id_setOnlineConfigureListener_Lcom_umeng_analytics_onlineconfig_UmengOnlineConfigureListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='setOnlineConfigureListener' and count(parameter)=1 and parameter[1][@type='com.umeng.analytics.onlineconfig.UmengOnlineConfigureListener']]"
		[Register ("setOnlineConfigureListener", "(Lcom/umeng/analytics/onlineconfig/UmengOnlineConfigureListener;)V", "")]
		public static unsafe void SetOnlineConfigureListener (global::Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListener p0)
		{
			if (id_setOnlineConfigureListener_Lcom_umeng_analytics_onlineconfig_UmengOnlineConfigureListener_ == IntPtr.Zero)
				id_setOnlineConfigureListener_Lcom_umeng_analytics_onlineconfig_UmengOnlineConfigureListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnlineConfigureListener", "(Lcom/umeng/analytics/onlineconfig/UmengOnlineConfigureListener;)V");
			// The listener passes as its Java handle; a managed implementation is reached through
			// its Java peer object.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOnlineConfigureListener_Lcom_umeng_analytics_onlineconfig_UmengOnlineConfigureListener_, new JValue (p0));
		}

		static IntPtr id_updateOnlineConfig_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='MobclickAgent']/method[@name='updateOnlineConfig' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("updateOnlineConfig", "(Landroid/content/Context;)V", "")]
		public static unsafe void UpdateOnlineConfig (global::Android.Content.Context p0)
		{
			if (id_updateOnlineConfig_Landroid_content_Context_ == IntPtr.Zero)
				id_updateOnlineConfig_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "updateOnlineConfig", "(Landroid/content/Context;)V");
			// Takes only the Context, like OnPause and OnResume, so nothing needs freeing.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_updateOnlineConfig_Landroid_content_Context_, new JValue (p0));
		}

	}
}
