// Binding of com.umeng.socialize.weixin.controller.UMWXHandler, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Weixin.Controller {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']"
	/// <summary>
	/// The WeChat platform: share to a WeChat friend, or to the friends' circle after SetToCircle (true).
	/// Made with the context, the WeChat app id and app secret.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/weixin/controller/UMWXHandler", DoNotGenerateAcw=true)]
	public class UMWXHandler : global::Com.Umeng.Socialize.Sso.UMSsoHandler {

		/// <summary>
		/// Cached JNI class reference for this Java class, filled on the first read of class_ref.
		/// It is declared new so it stays apart from the base class's own cache, and base members
		/// keep resolving their own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call, so later
		/// reads reuse the cached reference instead of looking the class up again. Every method ID
		/// lookup below resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/weixin/controller/UMWXHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with the runtime type in each member
		/// below. An exact match means a plain virtual JNI call. Any other type, which is a managed
		/// subclass, gets a nonvirtual call pinned to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMWXHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference, and nothing is constructed on the Java side.
		/// </summary>
		protected UMWXHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-argument Java constructor. It is looked up on the first
		/// construction of an exact UMWXHandler and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/constructor[@name='UMWXHandler' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UMWXHandler (global::Android.Content.Context p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so no second Java object is
			// built. This happens when the base call already set a handle or when the peer was
			// created from Java.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that must outlive the constructor call.
			// They are released in the finally block, so an exception during creation still frees
			// them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The three JValues follow the signature order: the context, then the two Java
			// strings. StartCreateInstance and FinishCreateInstance both receive this same array.
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, found from GetType and the signature. Java-side overrides then reach the
				// managed code. The branch returns early, so the cached constructor ID below is
				// only used for an exact UMWXHandler.
				if (((object) this).GetType () != typeof (UMWXHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance allocates and SetHandle
					// attaches the wrapper, then FinishCreateInstance runs the constructor. The
					// wrapper is therefore attached before any Java constructor code can call back
					// into it.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is resolved against class_ref once and kept in the static
				// field. A zero value is the only signal that the lookup has not yet been done.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
				// TransferLocalRef hands the new local reference to this wrapper. SetHandle then
				// keeps its own reference, and the caller must not delete the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Only the two string references created above are freed here. The Context
				// argument is passed as is and stays owned by its caller.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate that Java calls when a managed subclass overrides IsClientInstalled. It is
		/// created on first request and then kept for later registrations.
		/// </summary>
		static Delegate cb_isClientInstalled;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute on IsClientInstalled. The runtime
		/// calls it while registering a subclass's native methods, and it wraps n_IsClientInstalled
		/// with JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetIsClientInstalledHandler ()
		{
			if (cb_isClientInstalled == null)
				cb_isClientInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientInstalled);
			return cb_isClientInstalled;
		}

		/// <summary>
		/// Entry point from Java into managed code. It finds the managed wrapper for native__this
		/// without taking ownership of the reference, then reads the property so that a subclass
		/// override runs.
		/// </summary>
		static bool n_IsClientInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClientInstalled;
		}
#pragma warning restore 0169

		static IntPtr id_isClientInstalled;
		public override unsafe bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				// The method ID is cached on the first read. It is used only in the virtual
				// branch, while the nonvirtual branch looks its ID up on every call.
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");
				// For a managed subclass, a virtual call would dispatch to the subclass's Java
				// type and come back through n_IsClientInstalled. An override that reads
				// base.IsClientInstalled would then call itself without end. The nonvirtual call
				// runs this class's Java implementation directly and avoids that loop.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isClientInstalled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClientInstalled", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks into the RequstCode getter of a managed subclass. It
		/// is built only once.
		/// </summary>
		static Delegate cb_getRequstCode;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on RequstCode, so a subclass that overrides the getter
		/// gets this wrapper around n_GetRequstCode.
		/// </summary>
		static Delegate GetGetRequstCodeHandler ()
		{
			if (cb_getRequstCode == null)
				cb_getRequstCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequstCode);
			return cb_getRequstCode;
		}

		/// <summary>
		/// Java passes its int result straight back. The managed wrapper is looked up with
		/// DoNotTransfer, so the Java reference stays with Java.
		/// </summary>
		static int n_GetRequstCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequstCode;
		}
#pragma warning restore 0169

		static IntPtr id_getRequstCode;
		public override unsafe int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				// The getRequstCode ID is looked up once and kept in the static field.
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");
				// This uses the same split as IsClientInstalled: a virtual call for an exact
				// UMWXHandler and a nonvirtual call for subclasses. A subclass calling
				// base.RequstCode therefore reaches the Java code rather than its own override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRequstCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequstCode", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overriding Authorize. It is filled by the handler
		/// below on first use.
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
		/// Both argument handles are wrapped with DoNotTransfer because Java keeps ownership of
		/// them. The wrappers are only borrowed for the length of this call.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the lookup of __this, these two calls take no jnienv argument.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override unsafe void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			// The authorize ID is resolved once against class_ref. Its signature must match the
			// Java method exactly, including the $ for the nested listener interface.
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			// The activity goes first and the listener second, as in the signature. A null
			// listener or activity is passed on as a JValue without any check here.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The nonvirtual branch keeps a subclass's base.Authorize call from looping back into
			// its own override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the three-argument authorizeCallBack callback from Java.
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
		/// The two ints arrive as plain values and need no wrapping. Only the Intent handle is
		/// turned into a managed object, and it is borrowed rather than owned.
		/// </summary>
		static void n_AuthorizeCallBack_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeCallBack (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override unsafe void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			// The authorizeCallBack ID is cached on first use.
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
			// The int values are wrapped directly and the Intent is passed as an object reference.
			// The order is int, int, Intent, as the signature requires.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Exact type means a virtual call, and a subclass gets a call pinned to this class.
			// The nonvirtual path looks up the ID again on each call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_authorizeCallBack_IILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorizeCallBack", "(IILandroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding CreateNewPlatform. It returns a JNI
		/// reference instead of a managed object.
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
		/// The managed result is handed back to Java as a new local reference through
		/// ToLocalJniHandle. Java then owns that reference for the rest of the native call.
		/// </summary>
		static IntPtr n_CreateNewPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPlatform ());
		}
#pragma warning restore 0169

		static IntPtr id_createNewPlatform;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='createNewPlatform' and count(parameter)=0]"
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override unsafe global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			// The createNewPlatform ID is cached once. The method is protected, so it is reached
			// only from subclasses or through the Java side.
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");
			// The returned local reference is passed to GetObject with TransferLocalRef. The
			// resulting CustomPlatform wrapper now owns it, so no separate DeleteLocalRef is
			// needed.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls into an overriding HandleOnClick with its three object
		/// arguments.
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
		/// Each of the three argument handles is wrapped with DoNotTransfer before the managed
		/// method runs. The Java side keeps its references.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CustomPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for handleOnClick. The long name repeats the full parameter signature so it
		/// cannot clash with any other overload's cache.
		/// </summary>
		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='handleOnClick' and count(parameter)=3 and parameter[1][@type='com.umeng.socialize.bean.CustomPlatform'] and parameter[2][@type='com.umeng.socialize.bean.SocializeEntity'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override unsafe void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			// The ID is resolved against class_ref on first use only.
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// The JValues are placed in signature order: platform, entity, then post listener.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual for an exact UMWXHandler, nonvirtual for a subclass. This keeps a
			// base.HandleOnClick call inside an override from calling that override again.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate used when Java calls into an overriding SendReport.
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
		/// The boolean arrives already converted. Only the wrapper for native__this has to be
		/// looked up.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendReport_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='sendReport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override unsafe void SendReport (bool p0)
		{
			// The sendReport ID is cached on the first call.
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");
			// One JValue carries the boolean argument.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The same virtual and nonvirtual split as the other members, so a subclass's
			// base.SendReport reaches the Java implementation.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendReport_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReport", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding SetToCircle.
		/// </summary>
		static Delegate cb_setToCircle_Z;
#pragma warning disable 0169
		static Delegate GetSetToCircle_ZHandler ()
		{
			if (cb_setToCircle_Z == null)
				cb_setToCircle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetToCircle_Z);
			return cb_setToCircle_Z;
		}

		/// <summary>
		/// This is the callback entry for SetToCircle. It forwards the boolean to the managed
		/// method so an override in a subclass runs.
		/// </summary>
		static void n_SetToCircle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetToCircle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other members, SetToCircle is declared virtual rather than override, so this
		/// class is where it first appears. Its ID is cached here.
		/// </summary>
		static IntPtr id_setToCircle_Z;
		/// <summary>
		/// True makes this handler share to the friends' circle rather than to one friend.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='setToCircle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setToCircle", "(Z)V", "GetSetToCircle_ZHandler")]
		public virtual unsafe void SetToCircle (bool p0)
		{
			// The setToCircle ID is looked up once and reused on each later call.
			if (id_setToCircle_Z == IntPtr.Zero)
				id_setToCircle_Z = JNIEnv.GetMethodID (class_ref, "setToCircle", "(Z)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Exact type makes a virtual call and a subclass makes a nonvirtual one. Both paths
			// pass the same single-boolean argument array.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setToCircle_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToCircle", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding ShareTo, which returns a boolean.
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
		/// The managed result of ShareTo goes straight back to Java as the boolean return value of
		/// the native call.
		/// </summary>
		static bool n_ShareTo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Weixin.Controller.UMWXHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShareTo ();
		}
#pragma warning restore 0169

		static IntPtr id_shareTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.weixin.controller']/class[@name='UMWXHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public override unsafe bool ShareTo ()
		{
			// The shareTo ID is resolved once, with its ()Z signature.
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");
			// An exact UMWXHandler returns the result of a virtual call. A subclass gets a
			// nonvirtual call to this class's shareTo, so a base.ShareTo call in an override does
			// not loop back through n_ShareTo.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shareTo);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareTo", "()Z"));
		}
	}
}
