/*
 * Exposes a Java class to managed code and lets Java call back into managed overrides, with every
 * member forwarding through JNI to the Java object behind Handle. Each Java method is served by
 * three pieces that work together. A cached method ID is used for calls from managed code into
 * Java. A static n_ callback is what Java reaches for calls into managed code. A lazily built
 * delegate is found by the runtime through the name given in the Register attribute. Outbound
 * calls dispatch virtually when the instance is exactly UMQQSsoHandler, and nonvirtually against
 * ThresholdClass for managed subclasses. All cached IDs and delegates are static and shared by
 * every instance, and every method ID is looked up against class_ref.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.OS;
using Android.Views;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Com.Umeng.Socialize.Sso {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/UMQQSsoHandler", DoNotGenerateAcw=true)]
	public class UMQQSsoHandler : global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in on the first read of
		/// class_ref; later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated name; the constructor ID and every method
		/// ID below are looked up against this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/UMQQSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class at the boundary between this binding and managed subclasses; every
		/// member's nonvirtual branch calls into this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member: equal means the object is a plain UMQQSsoHandler
		/// and the Java method can be dispatched virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UMQQSsoHandler); }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object, so no Java constructor
		/// runs; transfer says whether this wrapper takes over the passed reference.
		/// </summary>
		protected UMQQSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor method ID, looked up once and shared by all instances created through
		/// the three-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/constructor[@name='UMQQSsoHandler' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UMQQSsoHandler (global::Android.App.Activity p0, string p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above leaves Handle at zero, so a nonzero Handle here means a Java
			// peer is already attached and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references passed as constructor arguments; each of
			// the two paths below deletes them once construction has finished.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A managed subclass needs a Java peer of the Java class registered for its own type
			// rather than UMQQSsoHandler, so creation goes by managed type and signature; the
			// cached constructor ID is only valid for this exact class.
			if (GetType () != typeof (UMQQSsoHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: StartCreateInstance allocates the Java object so
				// SetHandle can bind it first, and FinishCreateInstance then runs the Java
				// constructor, so callbacks made during construction already find this managed
				// peer.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// The constructor ID is looked up only on the first exact-type construction and reused
			// afterwards.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
			// TransferLocalRef hands the new local reference to the wrapper to manage, so nothing
			// here releases it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			// Freed only after FinishCreateInstance, because the Java constructor still reads both
			// strings while it runs.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getRequstCode callback; null until first
		/// requested.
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
		/// Entry point when Java calls getRequstCode: it finds the managed peer for the Java
		/// reference and reads the property, so an override's value is what Java receives.
		/// </summary>
		static int n_GetRequstCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, since Java only
			// lends the reference for the duration of the call.
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequstCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRequstCode, shared by all instances.
		/// </summary>
		static IntPtr id_getRequstCode;
		public override unsafe int RequstCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='getRequstCode' and count(parameter)=0]"
			[Register ("getRequstCode", "()I", "GetGetRequstCodeHandler")]
			get {
				// Looked up once against class_ref on the first read.
				if (id_getRequstCode == IntPtr.Zero)
					id_getRequstCode = JNIEnv.GetMethodID (class_ref, "getRequstCode", "()I");
				// For a plain UMQQSsoHandler the call is virtual. For a managed subclass it is
				// nonvirtual against ThresholdClass, which runs this class's Java implementation;
				// a virtual call would reach the subclass's Java override, come back through
				// n_GetRequstCode into the managed override, and a base call there would loop. The
				// ID in this branch is looked up on each call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRequstCode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequstCode", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for authorize, built by the handler below on first request.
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
		/// Java-side entry for authorize: turns the raw references into managed objects and calls
		/// the virtual Authorize, so a managed override receives the call. None of the references
		/// are taken over.
		/// </summary>
		static void n_Authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity and the listener are looked up as wrappers of existing Java objects;
			// the listener comes back through its managed interface type.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for authorize; the signature names the nested listener type with a dollar
		/// sign, as JNI requires for inner classes.
		/// </summary>
		static IntPtr id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetAuthorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		public override unsafe void Authorize (global::Android.App.Activity p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p1)
		{
			// Same lazy lookup as for RequstCode.
			if (id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			// Activity and listener are passed as their Java references through JValue. Exact-type
			// objects dispatch virtually, and subclasses dispatch nonvirtually to avoid the
			// callback loop described at RequstCode.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_authorize_Landroid_app_Activity_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorize", "(Landroid/app/Activity;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Callback delegate for canOpenShareActivity, whose Java signature takes one boolean.
		/// </summary>
		static Delegate cb_canOpenShareActivity_Z;
#pragma warning disable 0169
		static Delegate GetCanOpenShareActivity_ZHandler ()
		{
			if (cb_canOpenShareActivity_Z == null)
				cb_canOpenShareActivity_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_CanOpenShareActivity_Z);
			return cb_canOpenShareActivity_Z;
		}

		/// <summary>
		/// Java passes the boolean directly, so only the peer lookup is needed before the virtual
		/// call.
		/// </summary>
		static void n_CanOpenShareActivity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanOpenShareActivity (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for canOpenShareActivity, looked up on the first call.
		/// </summary>
		static IntPtr id_canOpenShareActivity_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='canOpenShareActivity' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("canOpenShareActivity", "(Z)V", "GetCanOpenShareActivity_ZHandler")]
		public unsafe virtual new void CanOpenShareActivity (bool p0)
		{
			// Because this member is declared new virtual, it does not override a same-named base
			// member, if one exists, and a call through a base-class reference binds to that base
			// member instead of this one.
			if (id_canOpenShareActivity_Z == IntPtr.Zero)
				id_canOpenShareActivity_Z = JNIEnv.GetMethodID (class_ref, "canOpenShareActivity", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_canOpenShareActivity_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canOpenShareActivity", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for the parameterless createAuthListener.
		/// </summary>
		static Delegate cb_createAuthListener;
#pragma warning disable 0169
		static Delegate GetCreateAuthListenerHandler ()
		{
			if (cb_createAuthListener == null)
				cb_createAuthListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateAuthListener);
			return cb_createAuthListener;
		}

		/// <summary>
		/// Receives only the Java this reference; the managed peer is resolved and
		/// CreateAuthListener runs, including any managed override.
		/// </summary>
		static void n_CreateAuthListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateAuthListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for createAuthListener.
		/// </summary>
		static IntPtr id_createAuthListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='createAuthListener' and count(parameter)=0]"
		[Register ("createAuthListener", "()V", "GetCreateAuthListenerHandler")]
		public unsafe virtual new void CreateAuthListener ()
		{
			// Looked up once; the subclass branch below instead looks the method up against
			// ThresholdClass on each call.
			if (id_createAuthListener == IntPtr.Zero)
				id_createAuthListener = JNIEnv.GetMethodID (class_ref, "createAuthListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createAuthListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAuthListener", "()V"));
		}

		/// <summary>
		/// Callback delegate for handleOnClick, which takes three object arguments.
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
		/// Converts the platform, entity and post-listener references into managed wrappers before
		/// calling the protected override, so a managed subclass sees typed arguments.
		/// </summary>
		static void n_HandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each GetObject returns a wrapper for the Java reference without taking the reference
			// over.
			global::Com.Umeng.Socialize.Bean.CustomPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleOnClick (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for handleOnClick, whose signature lists the three parameter types in order;
		/// the JValue arguments below must follow the same order.
		/// </summary>
		static IntPtr id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='handleOnClick' and count(parameter)=3 and parameter[1][@type='com.umeng.socialize.bean.CustomPlatform'] and parameter[2][@type='com.umeng.socialize.bean.SocializeEntity'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SnsPostListener']]"
		[Register ("handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetHandleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler")]
		protected override unsafe void HandleOnClick (global::Com.Umeng.Socialize.Bean.CustomPlatform p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
		{
			// Lazy lookup, as in the other members.
			if (id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
				id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
			// Arguments go in signature order; a mismatch would hand objects to the wrong Java
			// parameters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleOnClick_Lcom_umeng_socialize_bean_CustomPlatform_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleOnClick", "(Lcom/umeng/socialize/bean/CustomPlatform;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Callback delegate for initResource.
		/// </summary>
		static Delegate cb_initResource;
#pragma warning disable 0169
		static Delegate GetInitResourceHandler ()
		{
			if (cb_initResource == null)
				cb_initResource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitResource);
			return cb_initResource;
		}

		/// <summary>
		/// Lets Java reach a managed override of the protected InitResource.
		/// </summary>
		static void n_InitResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitResource ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for initResource.
		/// </summary>
		static IntPtr id_initResource;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='initResource' and count(parameter)=0]"
		[Register ("initResource", "()V", "GetInitResourceHandler")]
		protected override unsafe void InitResource ()
		{
			// Unlike the new virtual members, this is an override, so calls through a base-class
			// reference also land here.
			if (id_initResource == IntPtr.Zero)
				id_initResource = JNIEnv.GetMethodID (class_ref, "initResource", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initResource);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initResource", "()V"));
		}

		/// <summary>
		/// Callback delegate for sendReport, which takes one boolean argument.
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
		/// The boolean from Java is passed straight through to SendReport.
		/// </summary>
		static void n_SendReport_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendReport (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for sendReport.
		/// </summary>
		static IntPtr id_sendReport_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='sendReport' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("sendReport", "(Z)V", "GetSendReport_ZHandler")]
		protected override unsafe void SendReport (bool p0)
		{
			// Exact type dispatches virtually, subclasses nonvirtually.
			if (id_sendReport_Z == IntPtr.Zero)
				id_sendReport_Z = JNIEnv.GetMethodID (class_ref, "sendReport", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendReport_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReport", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for setTitle.
		/// </summary>
		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands in a string reference, which must be converted before the managed SetTitle
		/// can take it.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// Java reference for the caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTitle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setTitle.
		/// </summary>
		static IntPtr id_setTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
		public unsafe virtual new void SetTitle (string p0)
		{
			if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
			// A managed string has to become a Java string local reference before JNI can pass it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Freed once the Java call returns, since the string is needed only as the argument.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback delegate for the parameterless shareToQQ overload.
		/// </summary>
		static Delegate cb_shareToQQ;
#pragma warning disable 0169
		static Delegate GetShareToQQHandler ()
		{
			if (cb_shareToQQ == null)
				cb_shareToQQ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShareToQQ);
			return cb_shareToQQ;
		}

		/// <summary>
		/// Runs the managed ShareToQQ(), so a subclass override of this overload is called.
		/// </summary>
		static void n_ShareToQQ (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShareToQQ ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for shareToQQ(); the string overload keeps a separate ID and delegate because
		/// JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr id_shareToQQ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='shareToQQ' and count(parameter)=0]"
		[Register ("shareToQQ", "()V", "GetShareToQQHandler")]
		public virtual new void ShareToQQ ()
		{
			// Lazy lookup with the empty-argument signature "()V".
			if (id_shareToQQ == IntPtr.Zero)
				id_shareToQQ = JNIEnv.GetMethodID (class_ref, "shareToQQ", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_shareToQQ);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareToQQ", "()V"));
		}

		/// <summary>
		/// Callback delegate for the string overload of shareToQQ.
		/// </summary>
		static Delegate cb_shareToQQ_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShareToQQ_Ljava_lang_String_Handler ()
		{
			if (cb_shareToQQ_Ljava_lang_String_ == null)
				cb_shareToQQ_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShareToQQ_Ljava_lang_String_);
			return cb_shareToQQ_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and calls ShareToQQ(string), reaching any managed override of
		/// that overload.
		/// </summary>
		static void n_ShareToQQ_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMQQSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMQQSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_SetTitle, the Java reference is read but not taken over.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareToQQ (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for shareToQQ(String).
		/// </summary>
		static IntPtr id_shareToQQ_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMQQSsoHandler']/method[@name='shareToQQ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("shareToQQ", "(Ljava/lang/String;)V", "GetShareToQQ_Ljava_lang_String_Handler")]
		public unsafe virtual new void ShareToQQ (string p0)
		{
			if (id_shareToQQ_Ljava_lang_String_ == IntPtr.Zero)
				id_shareToQQ_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shareToQQ", "(Ljava/lang/String;)V");
			// Same string handling as SetTitle: a local reference is created here and deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_shareToQQ_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareToQQ", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Released after the Java call has finished with the argument.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
