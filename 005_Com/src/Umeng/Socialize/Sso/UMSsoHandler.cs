// Binding of com.umeng.socialize.sso.UMSsoHandler, written from its callers (its subclasses and the app)
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Sso {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']"
	/// <summary>
	/// Base of the platform sso handlers (SinaSsoHandler, SmsHandler, UMTencentSsoHandler and its
	/// UMQQSsoHandler). The members that every handler overrides are abstract here; a Java
	/// handler with no managed subclass is wrapped by UMSsoHandlerInvoker, as when
	/// SocializeConfig.GetSsoHandler hands one back.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/UMSsoHandler", DoNotGenerateAcw=true)]
	public abstract class UMSsoHandler : global::Java.Lang.Object {

		/// <summary>
		/// Each subclass hides these with its own "new" copies, so every type keeps its own
		/// class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Reads go through FindClass, which looks the class up only while java_class_handle is
		/// zero and returns the stored reference afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/UMSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass here is the UMSsoHandler Java class; a subclass binding overrides it, so
		/// its nonvirtual calls run the body of its own Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A concrete subclass such as QZoneSsoHandler overrides this with its own type;
		/// AddToSocialSDK and SetTargetUrl compare it against GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UMSsoHandler); }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java object, and transfer tells whether this
		/// wrapper takes over javaReference. Passing IntPtr.Zero leaves the wrapper without a peer
		/// until SetHandle attaches one.
		/// </summary>
		protected UMSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each Java method has a cached delegate, built once by its handler method and kept in a
		/// static field so the runtime can reuse it and it is not collected.
		/// </summary>
		static Delegate cb_isClientInstalled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsClientInstalled; the runtime asks it for the native
		/// entry point when a managed subclass's Java type overrides isClientInstalled.
		/// </summary>
		static Delegate GetIsClientInstalledHandler ()
		{
			if (cb_isClientInstalled == null)
				cb_isClientInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientInstalled);
			return cb_isClientInstalled;
		}

		/// <summary>
		/// Entry from Java: finds the managed wrapper for the Java object, without taking over the
		/// reference Java passed, and reads the property virtually so the managed override answers.
		/// </summary>
		static bool n_IsClientInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClientInstalled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every managed subclass must supply it; a Java handler seen through
		/// UMSsoHandlerInvoker reaches Java's isClientInstalled instead.
		/// </summary>
		public abstract bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")] get;
		}

		/// <summary>
		/// Delegate for getRequstCode, created on first request.
		/// </summary>
		static Delegate cb_getRequstCode;
#pragma warning disable 0169
		/// <summary>
		/// Keeps the Java spelling "Requst", which the Register strings of every subclass use.
		/// </summary>
		static Delegate GetGetRequstCodeHandler ()
		{
			if (cb_getRequstCode == null)
				cb_getRequstCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequstCode);
			return cb_getRequstCode;
		}

		/// <summary>
		/// A Java call on a managed subclass's object lands here and is answered by that subclass's
		/// RequstCode override; the int goes back to Java as is.
		/// </summary>
		static int n_GetRequstCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequstCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// This base defines no value; the result is whatever the concrete handler or its Java
		/// class reports.
		/// </summary>
		public abstract int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")] get;
		}

		/// <summary>
		/// Delegate for authorize, built on first request and shared by every call from Java.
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
		/// Both arguments arrive as handles owned by the Java call, so they are wrapped with
		/// DoNotTransfer; a null argument arrives as a zero handle and becomes null.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public abstract void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1);

		/// <summary>
		/// Delegate for authorizeCallBack; its two ints and the Intent match the Java signature in
		/// order.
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
		/// p0 and p1 are already ints and pass straight through; only the Intent needs a wrapper,
		/// made without taking over its reference.
		/// </summary>
		static void n_AuthorizeCallBack_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeCallBack (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The activities pass their OnActivityResult arguments here: the request code, the result
		/// code as an int, and the returned Intent.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public abstract void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2);

		/// <summary>
		/// Delegate for createNewPlatform, the only Java method here that returns an object.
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
		/// The managed CreateNewPlatform result goes back to Java as a new local reference from
		/// ToLocalJniHandle, which Java receives as the call's return value.
		/// </summary>
		static IntPtr n_CreateNewPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPlatform ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract, so only a handler subclass or the Java side through
		/// n_CreateNewPlatform can call it; each handler makes its own CustomPlatform.
		/// </summary>
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected abstract global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ();

		/// <summary>
		/// Delegate for handleOnClick, created lazily as the others are.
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
		/// Unwraps the platform, entity and post listener in Java parameter order; none of the
		/// wrappers takes over a reference, and a zero handle becomes null.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CustomPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract; Java reaches a managed override through the connector named in
		/// this attribute.
		/// </summary>
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected abstract void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2);

		/// <summary>
		/// Delegate for sendReport, built when the runtime first asks for it.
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
		/// The boolean arrives as a managed bool, so only the receiver is looked up.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract, like HandleOnClick; Java's sendReport on a managed subclass's
		/// object arrives through n_SendReport_Z.
		/// </summary>
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected abstract void SendReport (bool p0);

		/// <summary>
		/// Delegate for shareTo, which like isClientInstalled returns a boolean to Java.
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
		/// Returns the managed ShareTo result to Java as a plain boolean.
		/// </summary>
		static bool n_ShareTo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShareTo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public abstract bool ShareTo ();

		/// <summary>
		/// Unlike the abstract members, addToSocialSDK and setTargetUrl have bodies here that call
		/// Java, so a managed subclass may override them or leave them as they are.
		/// </summary>
		static Delegate cb_addToSocialSDK;
#pragma warning disable 0169
		static Delegate GetAddToSocialSDKHandler ()
		{
			if (cb_addToSocialSDK == null)
				cb_addToSocialSDK = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddToSocialSDK);
			return cb_addToSocialSDK;
		}

		/// <summary>
		/// Calls AddToSocialSDK virtually, so a managed override runs when Java calls
		/// addToSocialSDK on a managed subclass's object.
		/// </summary>
		static void n_AddToSocialSDK (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddToSocialSDK ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Id from UMSsoHandler's class, used by the virtual path; a virtual JNI call with it still
		/// runs the object's own Java override.
		/// </summary>
		static IntPtr id_addToSocialSDK;
		/// <summary>
		/// Registers this handler with the SDK, as the app does right after building a handler.
		/// The exact type makes a virtual call; a managed subclass calls the Java body
		/// nonvirtually so that an override calling base does not come back to itself.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='addToSocialSDK' and count(parameter)=0]"
		[Register ("addToSocialSDK", "()V", "GetAddToSocialSDKHandler")]
		public virtual unsafe void AddToSocialSDK ()
		{
			if (id_addToSocialSDK == IntPtr.Zero)
				id_addToSocialSDK = JNIEnv.GetMethodID (class_ref, "addToSocialSDK", "()V");
			// The nonvirtual path fetches the id from ThresholdClass on every call, so a subclass
			// binding runs the body of its own Java class, not UMSsoHandler's.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addToSocialSDK);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToSocialSDK", "()V"));
		}

		/// <summary>
		/// Delegate for setTargetUrl.
		/// </summary>
		static Delegate cb_setTargetUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTargetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetUrl_Ljava_lang_String_ == null)
				cb_setTargetUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetUrl_Ljava_lang_String_);
			return cb_setTargetUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without deleting the reference Java passed,
		/// then calls the managed SetTargetUrl virtually.
		/// </summary>
		static void n_SetTargetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTargetUrl (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id used only by the virtual path.
		/// </summary>
		static IntPtr id_setTargetUrl_Ljava_lang_String_;
		/// <summary>
		/// Sets the link that shared content opens. The string becomes a local Java string that is
		/// deleted once the call returns.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMSsoHandler']/method[@name='setTargetUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTargetUrl", "(Ljava/lang/String;)V", "GetSetTargetUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTargetUrl (string p0)
		{
			// The id is looked up before NewString, so the try/finally only has to guard the call
			// itself.
			if (id_setTargetUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setTargetUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetUrl", "(Ljava/lang/String;)V");
			// NewString sits before the try, so the finally never runs on a reference that was not
			// made; once made, it is deleted whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Exact type or invoker: virtual call with the cached id; managed subclass:
				// nonvirtual call on ThresholdClass with a fresh lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTargetUrl_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetUrl", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	/// <summary>
	/// Stands in for a Java sso handler that has no managed subclass, so that the abstract members
	/// reach the Java implementation with plain virtual calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/UMSsoHandler", DoNotGenerateAcw=true)]
	internal class UMSsoHandlerInvoker : UMSsoHandler {

		/// <summary>
		/// Wraps a Java handler handle; transfer tells whether the invoker owns it.
		/// </summary>
		public UMSsoHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType true, so the inherited
		/// AddToSocialSDK and SetTargetUrl call Java virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UMSsoHandlerInvoker); }
		}

		/// <summary>
		/// Each id below comes from the UMSsoHandler class through the inherited class_ref and is
		/// cached on first use; a virtual JNI call with it runs whatever body the wrapped object's
		/// Java class has.
		/// </summary>
		static IntPtr id_isClientInstalled;
		/// <summary>
		/// There is no type check here: each member of the invoker always makes a virtual call to
		/// the wrapped Java object.
		/// </summary>
		public override unsafe bool IsClientInstalled {
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isClientInstalled);
			}
		}

		/// <summary>
		/// Cached getRequstCode id for the invoker, separate from any subclass's own cached id.
		/// </summary>
		static IntPtr id_getRequstCode;
		public override unsafe int RequstCode {
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRequstCode);
			}
		}

		/// <summary>
		/// Cached authorize id, shared by every invoker instance since it is static.
		/// </summary>
		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override unsafe void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			// The activity and the listener go over as their handles; no reference is created
			// here, so nothing needs deleting.
			JNIEnv.CallVoidMethod  (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached authorizeCallBack id; the call below builds its three JValues inline rather than
		/// through an array.
		/// </summary>
		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override unsafe void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
			// Passes the request code and result code as ints and the Intent as its handle, in the
			// order the Java signature expects.
			JNIEnv.CallVoidMethod  (Handle, id_authorizeCallBack_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_createNewPlatform;
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override unsafe global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");
			// CallObjectMethod returns a local reference that GetObject takes over with
			// TransferLocalRef, so the returned CustomPlatform wrapper owns it and no separate
			// DeleteLocalRef is needed.
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod  (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override unsafe void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Three handles in Java parameter order: platform, entity, post listener.
			JNIEnv.CallVoidMethod  (Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Cached sendReport id; the call passes the boolean straight through.
		/// </summary>
		static IntPtr id_sendReport_Z;
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override unsafe void SendReport (bool p0)
		{
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");
			JNIEnv.CallVoidMethod  (Handle, id_sendReport_Z, new JValue (p0));
		}

		/// <summary>
		/// Cached shareTo id, like the others filled on first call.
		/// </summary>
		static IntPtr id_shareTo;
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public override unsafe bool ShareTo ()
		{
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_shareTo);
		}

	}
}
