/*
 * Exposes a Java SMS handler class to C# through JNI. Each member looks up a Java method ID on
 * first use, caches it in a static field, and calls it on the Java object held in Handle. The
 * class is sealed, so the wrappers make plain virtual Java calls without comparing GetType() to
 * ThresholdType, and no n_ entry points or callback delegates are defined here.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Umeng.Socialize.Sso
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/SmsHandler", DoNotGenerateAcw=true)]
	public sealed class SmsHandler : global::Com.Umeng.Socialize.Sso.UMSsoHandler {
		/// <summary>
		/// Holds the JNI class reference that JNIEnv.FindClass fills on first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref, so method IDs are looked up on this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/SmsHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overrides the base value so that members inherited from the base see this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Overrides the base value with this sealed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SmsHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the JNI reference.
		/// </summary>
		internal SmsHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once and reused by later instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']/constructor[@name='SmsHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmsHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SmsHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor call are split, so the handle is set before the
				// Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_isClientInstalled;
		public override bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				// The method ID is cached after the first lookup and then reused by every
				// instance.
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");
				// A virtual Java call on Handle, returning the Java boolean result.
				return JNIEnv.CallBooleanMethod  (Handle, id_isClientInstalled);
			}
		}

		static IntPtr id_getRequstCode;
		public override int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				// The method ID is cached on first use, the same as for every other member here.
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRequstCode);
			}
		}

		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "")]
		public override void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			// The signature names both parameter types, with $ marking the nested listener
			// interface.
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			// Both arguments are passed as JValue, so Java receives the references held by their
			// wrappers.
			JNIEnv.CallVoidMethod  (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "")]
		public override void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
			// The two ints are passed by value and the Intent by reference, in the order of the
			// Java signature.
			JNIEnv.CallVoidMethod  (Handle, id_authorizeCallBack_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_createNewPlatform;
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "")]
		protected override global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");
			// TransferLocalRef makes the returned wrapper take over the local reference returned
			// by CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod  (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "")]
		protected override void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// All three arguments are passed as Java references wrapped in JValue.
			JNIEnv.CallVoidMethod  (Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_sendReport_Z;
		[Register ("sendReport", "(Z)V", "")]
		protected override void SendReport (bool p0)
		{
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");
			// The boolean argument is passed directly as a JValue.
			JNIEnv.CallVoidMethod  (Handle, id_sendReport_Z, new JValue (p0));
		}

		static IntPtr id_shareTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SmsHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "")]
		public override bool ShareTo ()
		{
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");
			// Returns the Java boolean result of shareTo unchanged.
			return JNIEnv.CallBooleanMethod  (Handle, id_shareTo);
		}

	}
}
