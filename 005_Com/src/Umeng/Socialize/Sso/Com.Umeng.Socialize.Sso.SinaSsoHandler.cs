/*
 * Exposes a Java handler class to C# through JNI. Each member looks up a Java method ID on first
 * use, caches it, and calls it on the Java object held in Handle. Calls run both ways: C# callers
 * reach Java through the overrides, and Java reaches C# overrides through the static n_ methods.
 * The delegates for those n_ methods are built lazily by the Get...Handler methods named in each
 * Register attribute. ThresholdType and ThresholdClass decide on each call whether the Java
 * dispatch is virtual or fixed to this class, so a C# subclass that calls base does not loop back
 * into its own override. Every cached ID and delegate is static and shared by all instances.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Umeng.Socialize.Sso
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/SinaSsoHandler", DoNotGenerateAcw=true)]
	public class SinaSsoHandler : global::Com.Umeng.Socialize.Sso.UMSsoHandler {
		/// <summary>
		/// Holds the JNI class reference that JNIEnv.FindClass fills on first use of class_ref. It
		/// stays IntPtr.Zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref, so the method IDs below are looked up on this Java
		/// class rather than on the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/SinaSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class targeted by non-virtual calls when the runtime type is a C# subclass.
		/// Returning class_ref pins those calls to this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares this with GetType(). If they are equal, the Java call is virtual.
		/// Any other type means a C# subclass, and the call goes non-virtually to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SinaSsoHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base whether this wrapper
		/// takes over the given JNI reference.
		/// </summary>
		protected SinaSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up once, only on the path
		/// for the exact type, and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']/constructor[@name='SinaSsoHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SinaSsoHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and its C# peer is now being built. Returning early avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs a Java object of its own registered Java type so that Java
				// can call back into its overrides. StartCreateInstance with GetType() builds that
				// object instead of a plain instance of this class.
				if (GetType () != typeof (SinaSsoHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split, so the handle is set on this
					// wrapper before the Java constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Instances of exactly this class use the constructor ID cached on class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_IsClientInstalled. GetIsClientInstalledHandler creates it once and reuses
		/// it afterwards.
		/// </summary>
		static Delegate cb_isClientInstalled;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute of IsClientInstalled. It supplies the
		/// native entry point Java calls when a C# subclass overrides the property.
		/// </summary>
		static Delegate GetIsClientInstalledHandler ()
		{
			if (cb_isClientInstalled == null)
				cb_isClientInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientInstalled);
			return cb_isClientInstalled;
		}

		/// <summary>
		/// Entry point from Java. It finds the C# object for native__this without taking ownership
		/// of the reference, then reads IsClientInstalled, so any C# override runs.
		/// </summary>
		static bool n_IsClientInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClientInstalled;
		}
#pragma warning restore 0169

		static IntPtr id_isClientInstalled;
		public override bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				// The ID is looked up on class_ref once and kept in the static field, so the
				// lookup cost falls only on the first call.
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");
				// For the exact type, a virtual Java call runs the normal Java override chain. For
				// a subclass, the call is non-virtual to this class's Java method, and that ID is
				// looked up again on every call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClientInstalled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClientInstalled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for n_GetRequstCode, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getRequstCode;
#pragma warning disable 0169
		static Delegate GetGetRequstCodeHandler ()
		{
			if (cb_getRequstCode == null)
				cb_getRequstCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequstCode);
			return cb_getRequstCode;
		}

		/// <summary>
		/// Entry point from Java for getRequstCode. It maps native__this to its C# object and
		/// returns that object's RequstCode, including any subclass override.
		/// </summary>
		static int n_GetRequstCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequstCode;
		}
#pragma warning restore 0169

		static IntPtr id_getRequstCode;
		public override int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				// Same caching and dispatch rule as IsClientInstalled, but the call returns a Java
				// int through CallIntMethod.
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRequstCode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequstCode", "()I"));
			}
		}

		/// <summary>
		/// Delegate for n_Authorize..., built once by the handler method below.
		/// </summary>
		static Delegate cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
#pragma warning disable 0169
		static Delegate GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler ()
		{
			if (cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == null)
				cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_);
			return cb_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		}

		/// <summary>
		/// Entry point from Java for authorize. The Activity and the listener reference are
		/// converted to C# wrappers with DoNotTransfer, so the JNI references stay owned by the
		/// caller, and then Authorize is called.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			// The full JNI signature is needed to find the method ID: it names both parameter
			// types, with $ marking the nested listener interface.
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			// Each argument is wrapped in a JValue, so JNI receives the Java reference held by the
			// C# wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for n_AuthorizeCallBack..., created once and reused.
		/// </summary>
		static Delegate cb_authorizeCallBack_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetAuthorizeCallBack_IILandroid_content_Intent_Handler ()
		{
			if (cb_authorizeCallBack_IILandroid_content_Intent_ == null)
				cb_authorizeCallBack_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AuthorizeCallBack_IILandroid_content_Intent_);
			return cb_authorizeCallBack_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java for authorizeCallBack. The two ints arrive as plain values, and
		/// only the Intent needs converting to a C# wrapper before AuthorizeCallBack runs.
		/// </summary>
		static void n_AuthorizeCallBack_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeCallBack (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
			// Dispatch is virtual for the exact type and non-virtual to ThresholdClass for a
			// subclass. The two ints and the Intent are passed through JValue in the same order as
			// the Java signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_authorizeCallBack_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorizeCallBack", "(IILandroid/content/Intent;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate for n_CreateNewPlatform, created once on request.
		/// </summary>
		static Delegate cb_createNewPlatform;
#pragma warning disable 0169
		static Delegate GetCreateNewPlatformHandler ()
		{
			if (cb_createNewPlatform == null)
				cb_createNewPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateNewPlatform);
			return cb_createNewPlatform;
		}

		/// <summary>
		/// Entry point from Java for createNewPlatform. ToLocalJniHandle gives Java its own local
		/// reference to the returned platform, so the value survives the return to Java separately
		/// from the C# wrapper.
		/// </summary>
		static IntPtr n_CreateNewPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPlatform ());
		}
#pragma warning restore 0169

		static IntPtr id_createNewPlatform;
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");
			// TransferLocalRef makes the returned wrapper take over the local reference that the
			// Java call produced, rather than leaving that reference for the caller to manage.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod  (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for n_HandleOnClick..., built once by the handler method below.
		/// </summary>
		static Delegate cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
#pragma warning disable 0169
		static Delegate GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
		{
			if (cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
				cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_);
			return cb_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		}

		/// <summary>
		/// Entry point from Java for handleOnClick. Three object references are converted with
		/// DoNotTransfer before the protected HandleOnClick override is called.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CustomPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Same dispatch rule as the other wrappers: a virtual call for the exact type, and a
			// non-virtual call to this class's Java method for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate for n_SendReport_Z, created once and reused.
		/// </summary>
		static Delegate cb_sendReport_Z;
#pragma warning disable 0169
		static Delegate GetSendReport_ZHandler ()
		{
			if (cb_sendReport_Z == null)
				cb_sendReport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SendReport_Z);
			return cb_sendReport_Z;
		}

		/// <summary>
		/// Entry point from Java for sendReport. The boolean passes through directly, with no
		/// conversion.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendReport_Z;
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override void SendReport (bool p0)
		{
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");
			// A virtual call for the exact type, and a non-virtual call pinned to ThresholdClass
			// for a C# subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendReport_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReport", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for n_ShareTo, created on first request.
		/// </summary>
		static Delegate cb_shareTo;
#pragma warning disable 0169
		static Delegate GetShareToHandler ()
		{
			if (cb_shareTo == null)
				cb_shareTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShareTo);
			return cb_shareTo;
		}

		/// <summary>
		/// Entry point from Java for shareTo. It returns the result of the C# ShareTo, including
		/// any subclass override.
		/// </summary>
		static bool n_ShareTo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.SinaSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.SinaSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShareTo ();
		}
#pragma warning restore 0169

		static IntPtr id_shareTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='SinaSsoHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public override bool ShareTo ()
		{
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");
			// The Java boolean result comes back through CallBooleanMethod or
			// CallNonvirtualBooleanMethod, depending on the runtime type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shareTo);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareTo", "()Z"));
		}

	}
}
