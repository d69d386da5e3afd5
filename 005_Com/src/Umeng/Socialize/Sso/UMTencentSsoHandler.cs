/*
 * Lets managed code use a Java single-sign-on handler class through JNI. Java calls reach managed
 * code through the cb_ delegates. Their n_ targets wrap the raw handles as managed objects and
 * call the virtual member, so a managed override answers Java. Calls from managed code into Java
 * follow one path. The Java method ID is looked up once on class_ref, arguments become JNI values,
 * and the call dispatches virtually only when GetType() equals ThresholdType, otherwise
 * nonvirtually on ThresholdClass. Protected properties read and write Java fields directly. The
 * nested invoker and implementor classes carry the two listener interfaces across the boundary in
 * each direction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Umeng.Socialize.Sso {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']"
	[global::Android.Runtime.Register ("com/umeng/socialize/sso/UMTencentSsoHandler", DoNotGenerateAcw=true)]
	public abstract class UMTencentSsoHandler : global::Com.Umeng.Socialize.Sso.UMSsoHandler {
		/// <summary>
		/// Global reference to the Java class, shared by every instance and filled on the first
		/// read of class_ref. The new modifier hides the base class member of the same name, so
		/// this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass stores the class into java_class_handle through the ref parameter and
		/// reuses it afterwards, so the lookup by name runs once. Every method ID and field ID
		/// below is resolved against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/sso/UMTencentSsoHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that receives nonvirtual calls when the managed runtime type is not
		/// exactly this binding type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound member compares GetType() with this value. When they are equal, the Java call
		/// dispatches virtually. When a managed subclass is involved, the Java implementation of
		/// this class is called nonvirtually; a virtual call would route back into the managed
		/// override and recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UMTencentSsoHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected UMTencentSsoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID for the Java constructor taking an Activity and two Strings and returning
		/// void, matching the descriptor in the Register attribute below.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public UMTencentSsoHandler (global::Android.App.Activity p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, so creating
			// another Java instance would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references. Each return path deletes them only after
			// the Java constructor has consumed them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A managed subclass needs its own Java counterpart. That object is therefore created
			// from the managed type and the signature string instead of the cached constructor ID
			// of this class.
			if (GetType () != typeof (UMTencentSsoHandler)) {
				// Creation is split in two. StartCreateInstance allocates the Java object and
				// SetHandle binds it to this wrapper before FinishCreateInstance runs the
				// constructor, so calls back into managed code during construction can find this
				// object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				// The string references are freed here because this branch returns early and never
				// reaches the deletes at the end of the method.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}
			// The exact-type path resolves the <init> method ID of this class once and reuses it
			// for every later construction.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
			// TransferLocalRef hands the new local reference to the wrapper, so no separate delete
			// is needed for the object itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate that Java uses to reach n_GetAppName. The Register attribute on AppName
		/// names GetGetAppNameHandler as its source.
		/// </summary>
		static Delegate cb_getAppName;
		#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetAppName for calls from Java. It runs only
		/// while the field is null, so one wrapper serves every call.
		/// </summary>
		static Delegate GetGetAppNameHandler ()
		{
			if (cb_getAppName == null)
				cb_getAppName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppName);
			return cb_getAppName;
		}

		/// <summary>
		/// Java's getAppName lands here. The native this pointer is mapped to its existing managed
		/// wrapper without taking ownership, and the managed string comes back to Java as a newly
		/// created Java string.
		/// </summary>
		static IntPtr n_GetAppName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for getAppName, resolved on the first read of AppName and then kept for all
		/// instances.
		/// </summary>
		static IntPtr id_getAppName;
		/// <summary>
		/// Property over the Java getter getAppName. An override in a subclass changes what Java
		/// receives, because n_GetAppName reads this property.
		/// </summary>
		protected virtual string AppName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='getAppName' and count(parameter)=0]"
			[Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
			get {
				if (id_getAppName == IntPtr.Zero)
					id_getAppName = JNIEnv.GetMethodID (class_ref, "getAppName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned Java string after copying
				// it. The nonvirtual branch looks its method ID up again on every call instead of
				// caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for isClientInstalled, built on first request.
		/// </summary>
		static Delegate cb_isClientInstalled;
		#pragma warning disable 0169
		static Delegate GetIsClientInstalledHandler ()
		{
			if (cb_isClientInstalled == null)
				cb_isClientInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientInstalled);
			return cb_isClientInstalled;
		}

		/// <summary>
		/// Returns the managed IsClientInstalled value as a JNI boolean, so an override in a
		/// subclass answers the Java caller.
		/// </summary>
		static bool n_IsClientInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClientInstalled;
		}
		#pragma warning restore 0169

		static IntPtr id_isClientInstalled;
		/// <summary>
		/// Overrides the base class property. The descriptor ()Z means no arguments and a boolean
		/// result.
		/// </summary>
		public override bool IsClientInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='isClientInstalled' and count(parameter)=0]"
			[Register ("isClientInstalled", "()Z", "GetIsClientInstalledHandler")]
			get {
				if (id_isClientInstalled == IntPtr.Zero)
					id_isClientInstalled = JNIEnv.GetMethodID (class_ref, "isClientInstalled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClientInstalled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClientInstalled", "()Z"));
			}
		}

		/// <summary>
		/// The delegate shape (env, this, int, int, Intent handle) mirrors the descriptor
		/// (IILandroid/content/Intent;)V: two ints, one object and a void return.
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
		/// The Intent handle is wrapped with DoNotTransfer because the reference belongs to the
		/// Java caller for the duration of the call.
		/// </summary>
		static void n_AuthorizeCallBack_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AuthorizeCallBack (p0, p1, p2);
		}
		#pragma warning restore 0169

		static IntPtr id_authorizeCallBack_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='authorizeCallBack' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public override unsafe void AuthorizeCallBack (int p0, int p1, global::Android.Content.Intent p2)
		{
			// Both ints pass through JValue as they are. The Intent travels as its existing
			// handle, so this method has no local reference to free.
			if (id_authorizeCallBack_IILandroid_content_Intent_ == IntPtr.Zero)
				id_authorizeCallBack_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "authorizeCallBack", "(IILandroid/content/Intent;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_authorizeCallBack_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorizeCallBack", "(IILandroid/content/Intent;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Cached callback delegate for buildUmToken; its target returns an object handle.
		/// </summary>
		static Delegate cb_buildUmToken_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetBuildUmToken_Ljava_lang_Object_Handler ()
		{
			if (cb_buildUmToken_Ljava_lang_Object_ == null)
				cb_buildUmToken_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildUmToken_Ljava_lang_Object_);
			return cb_buildUmToken_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Java argument as a plain Java.Lang.Object. The managed result is turned into a
		/// fresh local reference, which Java takes as the method's return value.
		/// </summary>
		static IntPtr n_BuildUmToken_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildUmToken (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for buildUmToken, whose descriptor takes a java.lang.Object and returns the bound
		/// token type.
		/// </summary>
		static IntPtr id_buildUmToken_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='buildUmToken' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("buildUmToken", "(Ljava/lang/Object;)Lcom/umeng/socialize/bean/UMToken;", "GetBuildUmToken_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::Com.Umeng.Socialize.Bean.UMToken BuildUmToken (global::Java.Lang.Object p0)
		{
			// The result handle is wrapped as UMToken with TransferLocalRef, so the wrapper owns
			// it and nothing is deleted here.
			if (id_buildUmToken_Ljava_lang_Object_ == IntPtr.Zero)
				id_buildUmToken_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "buildUmToken", "(Ljava/lang/Object;)Lcom/umeng/socialize/bean/UMToken;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.UMToken> (JNIEnv.CallObjectMethod  (Handle, id_buildUmToken_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.UMToken> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildUmToken", "(Ljava/lang/Object;)Lcom/umeng/socialize/bean/UMToken;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for createDialog, which takes one Java String.
		/// </summary>
		static Delegate cb_createDialog_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetCreateDialog_Ljava_lang_String_Handler ()
		{
			if (cb_createDialog_Ljava_lang_String_ == null)
				cb_createDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateDialog_Ljava_lang_String_);
			return cb_createDialog_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied into a managed string, and the Java reference stays
		/// with the caller.
		/// </summary>
		static void n_CreateDialog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateDialog (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_createDialog_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='createDialog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createDialog", "(Ljava/lang/String;)V", "GetCreateDialog_Ljava_lang_String_Handler")]
		protected virtual unsafe void CreateDialog (string p0)
		{
			// ID for createDialog, resolved once against class_ref.
			if (id_createDialog_Ljava_lang_String_ == IntPtr.Zero)
				id_createDialog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createDialog", "(Ljava/lang/String;)V");
			// The Java string is made only after the ID lookup and is deleted after either call
			// branch. Repeated calls therefore do not accumulate local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createDialog_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDialog", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached callback delegate for createNewPlatform, which takes no arguments and returns an
		/// object.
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
		/// Java receives a new local reference to the Java peer of the managed CreateNewPlatform
		/// result.
		/// </summary>
		static IntPtr n_CreateNewPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPlatform ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for createNewPlatform. The managed method overrides the base class version and
		/// returns a CustomPlatform wrapper.
		/// </summary>
		static IntPtr id_createNewPlatform;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='createNewPlatform' and count(parameter)=0]"
		[Register ("createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;", "GetCreateNewPlatformHandler")]
		protected override unsafe global::Com.Umeng.Socialize.Bean.CustomPlatform CreateNewPlatform ()
		{
			if (id_createNewPlatform == IntPtr.Zero)
				id_createNewPlatform = JNIEnv.GetMethodID (class_ref, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;");
			// Both branches wrap the returned handle with TransferLocalRef, so the CustomPlatform
			// wrapper owns the reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallObjectMethod  (Handle, id_createNewPlatform), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CustomPlatform> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewPlatform", "()Lcom/umeng/socialize/bean/CustomPlatform;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getAppIdFromServer, whose argument is the nested
		/// ObtainAppIdListener.
		/// </summary>
		static Delegate cb_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_;
		#pragma warning disable 0169
		static Delegate GetGetAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_Handler ()
		{
			if (cb_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_ == null)
				cb_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_);
			return cb_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_;
		}

		/// <summary>
		/// The listener handle is mapped to IObtainAppIdListener. If it belongs to a Java-side
		/// implementation, the Register attribute on that interface makes
		/// IObtainAppIdListenerInvoker the wrapper type.
		/// </summary>
		static void n_GetAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainAppIdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainAppIdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAppIdFromServer (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for getAppIdFromServer. The descriptor uses $ to name the nested Java interface.
		/// </summary>
		static IntPtr id_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='getAppIdFromServer' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.sso.UMTencentSsoHandler.ObtainAppIdListener']]"
		[Register ("getAppIdFromServer", "(Lcom/umeng/socialize/sso/UMTencentSsoHandler$ObtainAppIdListener;)V", "GetGetAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_Handler")]
		protected virtual unsafe void GetAppIdFromServer (global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainAppIdListener p0)
		{
			// The listener is passed as its Java handle, so a managed listener has to be a Java
			// object, for example an IObtainAppIdListenerImplementor.
			if (id_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_ == IntPtr.Zero)
				id_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_ = JNIEnv.GetMethodID (class_ref, "getAppIdFromServer", "(Lcom/umeng/socialize/sso/UMTencentSsoHandler$ObtainAppIdListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getAppIdFromServer_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainAppIdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppIdFromServer", "(Lcom/umeng/socialize/sso/UMTencentSsoHandler$ObtainAppIdListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached callback delegate for getBitmapUrl, taking a media object, a String and an
		/// image-URL listener.
		/// </summary>
		static Delegate cb_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_;
		#pragma warning disable 0169
		static Delegate GetGetBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_Handler ()
		{
			if (cb_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_ == null)
				cb_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_);
			return cb_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_;
		}

		/// <summary>
		/// Each of the three handles is mapped without ownership: the media object and listener to
		/// their interface wrappers, the String to a managed copy.
		/// </summary>
		static void n_GetBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Media.IUMediaObject p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainImageUrlListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainImageUrlListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetBitmapUrl (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for getBitmapUrl, keyed by its full three-argument descriptor.
		/// </summary>
		static IntPtr id_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='getBitmapUrl' and count(parameter)=3 and parameter[1][@type='com.umeng.socialize.media.UMediaObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.umeng.socialize.sso.UMTencentSsoHandler.ObtainImageUrlListener']]"
		[Register ("getBitmapUrl", "(Lcom/umeng/socialize/media/UMediaObject;Ljava/lang/String;Lcom/umeng/socialize/sso/UMTencentSsoHandler$ObtainImageUrlListener;)V", "GetGetBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_Handler")]
		public virtual unsafe void GetBitmapUrl (global::Com.Umeng.Socialize.Media.IUMediaObject p0, string p1, global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainImageUrlListener p2)
		{
			if (id_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_ == IntPtr.Zero)
				id_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_ = JNIEnv.GetMethodID (class_ref, "getBitmapUrl", "(Lcom/umeng/socialize/media/UMediaObject;Ljava/lang/String;Lcom/umeng/socialize/sso/UMTencentSsoHandler$ObtainImageUrlListener;)V");
			// Only the String argument needs a new local reference. The media object and listener
			// already carry their own handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getBitmapUrl_Lcom_umeng_socialize_media_UMediaObject_Ljava_lang_String_Lcom_umeng_socialize_sso_UMTencentSsoHandler_ObtainImageUrlListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapUrl", "(Lcom/umeng/socialize/media/UMediaObject;Ljava/lang/String;Lcom/umeng/socialize/sso/UMTencentSsoHandler$ObtainImageUrlListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Freed after either branch returns, so the string reference lives only for the
			// duration of the Java call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached callback delegate for getResponseCode, returning a JNI int.
		/// </summary>
		static Delegate cb_getResponseCode_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGetResponseCode_Ljava_lang_Object_Handler ()
		{
			if (cb_getResponseCode_Ljava_lang_Object_ == null)
				cb_getResponseCode_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetResponseCode_Ljava_lang_Object_);
			return cb_getResponseCode_Ljava_lang_Object_;
		}

		/// <summary>
		/// The int result of the managed GetResponseCode goes back to Java as it is, with no handle
		/// conversion.
		/// </summary>
		static int n_GetResponseCode_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetResponseCode (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for getResponseCode, descriptor (Ljava/lang/Object;)I: one object in, one int out.
		/// </summary>
		static IntPtr id_getResponseCode_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='getResponseCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getResponseCode", "(Ljava/lang/Object;)I", "GetGetResponseCode_Ljava_lang_Object_Handler")]
		public virtual unsafe int GetResponseCode (global::Java.Lang.Object p0)
		{
			// Unlike the object-returning members, the int result needs no wrapping and frees no
			// reference.
			if (id_getResponseCode_Ljava_lang_Object_ == IntPtr.Zero)
				id_getResponseCode_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getResponseCode", "(Ljava/lang/Object;)I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getResponseCode_Ljava_lang_Object_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseCode", "(Ljava/lang/Object;)I"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for initResource. There is no id_ field, because the managed member is
		/// abstract and never calls into Java.
		/// </summary>
		static Delegate cb_initResource;
		static Delegate GetInitResourceHandler ()
		{
			if (cb_initResource == null)
				cb_initResource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitResource);
			return cb_initResource;
		}

		/// <summary>
		/// Java's call to initResource lands here and reaches the concrete subclass's InitResource.
		/// </summary>
		static unsafe void n_InitResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitResource ();
		}

		/// <summary>
		/// Abstract, so every concrete managed subclass must supply it. Java can call it through
		/// GetInitResourceHandler.
		/// </summary>
		[Register ("initResource", "()V", "GetInitResourceHandler")]
		protected abstract void InitResource ();

		/// <summary>
		/// Cached callback delegate for initTencent, a no-argument boolean method.
		/// </summary>
		static Delegate cb_initTencent;
		#pragma warning disable 0169
		static Delegate GetInitTencentHandler ()
		{
			if (cb_initTencent == null)
				cb_initTencent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InitTencent);
			return cb_initTencent;
		}

		/// <summary>
		/// Forwards Java's initTencent call to the managed InitTencent and returns its boolean
		/// result.
		/// </summary>
		static bool n_InitTencent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitTencent ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for initTencent, resolved once against class_ref.
		/// </summary>
		static IntPtr id_initTencent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='initTencent' and count(parameter)=0]"
		[Register ("initTencent", "()Z", "GetInitTencentHandler")]
		protected virtual unsafe bool InitTencent ()
		{
			// Calls the Java implementation, virtually or nonvirtually according to the
			// ThresholdType check.
			if (id_initTencent == IntPtr.Zero)
				id_initTencent = JNIEnv.GetMethodID (class_ref, "initTencent", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_initTencent);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initTencent", "()Z"));
		}

		/// <summary>
		/// Cached callback delegate for isUploadImageAsync, taking a String and an int.
		/// </summary>
		static Delegate cb_isUploadImageAsync_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetIsUploadImageAsync_Ljava_lang_String_IHandler ()
		{
			if (cb_isUploadImageAsync_Ljava_lang_String_I == null)
				cb_isUploadImageAsync_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsUploadImageAsync_Ljava_lang_String_I);
			return cb_isUploadImageAsync_Ljava_lang_String_I;
		}

		/// <summary>
		/// The string is copied to managed form and the int passes through before the managed
		/// override is asked.
		/// </summary>
		static bool n_IsUploadImageAsync_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsUploadImageAsync (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for isUploadImageAsync, descriptor (Ljava/lang/String;I)Z.
		/// </summary>
		static IntPtr id_isUploadImageAsync_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='isUploadImageAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("isUploadImageAsync", "(Ljava/lang/String;I)Z", "GetIsUploadImageAsync_Ljava_lang_String_IHandler")]
		protected virtual unsafe bool IsUploadImageAsync (string p0, int p1)
		{
			if (id_isUploadImageAsync_Ljava_lang_String_I == IntPtr.Zero)
				id_isUploadImageAsync_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "isUploadImageAsync", "(Ljava/lang/String;I)Z");
			// A local reference for the string is needed only for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is held in __ret so the string reference can be deleted before returning.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isUploadImageAsync_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUploadImageAsync", "(Ljava/lang/String;I)Z"), new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for parseOauthData, which returns a Bundle.
		/// </summary>
		static Delegate cb_parseOauthData_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetParseOauthData_Ljava_lang_Object_Handler ()
		{
			if (cb_parseOauthData_Ljava_lang_Object_ == null)
				cb_parseOauthData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseOauthData_Ljava_lang_Object_);
			return cb_parseOauthData_Ljava_lang_Object_;
		}

		/// <summary>
		/// The Bundle returned by the managed ParseOauthData becomes a fresh local reference that
		/// Java takes as the return value.
		/// </summary>
		static IntPtr n_ParseOauthData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseOauthData (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for parseOauthData, descriptor (Ljava/lang/Object;)Landroid/os/Bundle;.
		/// </summary>
		static IntPtr id_parseOauthData_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='parseOauthData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("parseOauthData", "(Ljava/lang/Object;)Landroid/os/Bundle;", "GetParseOauthData_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::Android.OS.Bundle ParseOauthData (global::Java.Lang.Object p0)
		{
			if (id_parseOauthData_Ljava_lang_Object_ == IntPtr.Zero)
				id_parseOauthData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "parseOauthData", "(Ljava/lang/Object;)Landroid/os/Bundle;");
			// The Bundle handle is wrapped with TransferLocalRef, so the managed Bundle owns the
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_parseOauthData_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseOauthData", "(Ljava/lang/Object;)Landroid/os/Bundle;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setActivity.
		/// </summary>
		static Delegate cb_setActivity_Landroid_app_Activity_;
		#pragma warning disable 0169
		static Delegate GetSetActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setActivity_Landroid_app_Activity_ == null)
				cb_setActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivity_Landroid_app_Activity_);
			return cb_setActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// Maps the Activity handle to its managed wrapper without ownership before calling
		/// SetActivity.
		/// </summary>
		static void n_SetActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetActivity (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for setActivity, which takes one Activity and returns void.
		/// </summary>
		static IntPtr id_setActivity_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='setActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler")]
		public virtual unsafe void SetActivity (global::Android.App.Activity p0)
		{
			// The Activity is passed as its existing handle, so no reference is created or freed
			// here.
			if (id_setActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_setActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setActivity", "(Landroid/app/Activity;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setActivity_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivity", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached callback delegate for setAppId, taking one Java String.
		/// </summary>
		static Delegate cb_setAppId_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppId_Ljava_lang_String_);
			return cb_setAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string before calling the managed SetAppId.
		/// </summary>
		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppId (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for setAppId, resolved once.
		/// </summary>
		static IntPtr id_setAppId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='setAppId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppId (string p0)
		{
			if (id_setAppId_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppId", "(Ljava/lang/String;)V");
			// Creates a Java string for the call; it is deleted after either branch completes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppId_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppId", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached callback delegate for shareTo, a no-argument boolean method.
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
		/// Forwards Java's shareTo call to the managed ShareTo, which a subclass may override.
		/// </summary>
		static bool n_ShareTo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShareTo ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for shareTo. The managed ShareTo overrides the base class method.
		/// </summary>
		static IntPtr id_shareTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='shareTo' and count(parameter)=0]"
		[Register ("shareTo", "()Z", "GetShareToHandler")]
		public override unsafe bool ShareTo ()
		{
			if (id_shareTo == IntPtr.Zero)
				id_shareTo = JNIEnv.GetMethodID (class_ref, "shareTo", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shareTo);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shareTo", "()Z"));
		}

		/// <summary>
		/// Cached callback delegate for uploadToken, taking a Context, an object and an auth
		/// listener.
		/// </summary>
		static Delegate cb_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		#pragma warning disable 0169
		static Delegate GetUploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler ()
		{
			if (cb_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == null)
				cb_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_);
			return cb_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		}

		/// <summary>
		/// All three handles are mapped without ownership, because the Java caller keeps its
		/// references during the call.
		/// </summary>
		static void n_UploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UploadToken (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for uploadToken. The $ in its descriptor names the nested Java listener type.
		/// </summary>
		static IntPtr id_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='uploadToken' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("uploadToken", "(Landroid/content/Context;Ljava/lang/Object;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetUploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler")]
		protected virtual unsafe void UploadToken (global::Android.Content.Context p0, global::Java.Lang.Object p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p2)
		{
			// Every argument already has a handle, so no local references are made or freed.
			if (id_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "uploadToken", "(Landroid/content/Context;Ljava/lang/Object;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_uploadToken_Landroid_content_Context_Ljava_lang_Object_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadToken", "(Landroid/content/Context;Ljava/lang/Object;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Cached callback delegate for validTencent, a no-argument boolean method.
		/// </summary>
		static Delegate cb_validTencent;
		#pragma warning disable 0169
		static Delegate GetValidTencentHandler ()
		{
			if (cb_validTencent == null)
				cb_validTencent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ValidTencent);
			return cb_validTencent;
		}

		/// <summary>
		/// Returns the result of the managed ValidTencent to Java.
		/// </summary>
		static bool n_ValidTencent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidTencent ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID for validTencent, resolved once against class_ref.
		/// </summary>
		static IntPtr id_validTencent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/method[@name='validTencent' and count(parameter)=0]"
		[Register ("validTencent", "()Z", "GetValidTencentHandler")]
		protected virtual unsafe bool ValidTencent ()
		{
			// Calls the Java implementation through the ThresholdType check.
			if (id_validTencent == IntPtr.Zero)
				id_validTencent = JNIEnv.GetMethodID (class_ref, "validTencent", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_validTencent);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validTencent", "()Z"));
		}

		/// <summary>
		/// Field ID for the Java instance field mActivity, looked up once. The property reads and
		/// writes the field directly, not through a Java getter or setter.
		/// </summary>
		static IntPtr id_mActivity;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mActivity']"
		[Register ("mActivity")]
		protected unsafe global::Android.App.Activity MActivity {
			get {
				if (id_mActivity == IntPtr.Zero)
					id_mActivity = JNIEnv.GetFieldID (class_ref, "mActivity", "Landroid/app/Activity;");
				// GetObjectField returns a new local reference, which the Activity wrapper takes
				// over through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.GetObjectField (Handle, id_mActivity), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mActivity == IntPtr.Zero)
					id_mActivity = JNIEnv.GetFieldID (class_ref, "mActivity", "Landroid/app/Activity;");
				// ToLocalJniHandle gives a local reference to the value's Java peer. It is deleted
				// right after SetField, because the Java field then holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mActivity, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the Java String field mAppID.
		/// </summary>
		static IntPtr id_mAppID;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mAppID']"
		[Register ("mAppID")]
		protected unsafe string MAppID {
			get {
				if (id_mAppID == IntPtr.Zero)
					id_mAppID = JNIEnv.GetFieldID (class_ref, "mAppID", "Ljava/lang/String;");
				// GetString copies the Java string and releases the local reference it was given.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mAppID), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mAppID == IntPtr.Zero)
					id_mAppID = JNIEnv.GetFieldID (class_ref, "mAppID", "Ljava/lang/String;");
				// The Java string is made for SetField and its local reference is freed right
				// after.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_mAppID, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the Java String field mAppKey; read and written like MAppID.
		/// </summary>
		static IntPtr id_mAppKey;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mAppKey']"
		[Register ("mAppKey")]
		protected unsafe string MAppKey {
			get {
				if (id_mAppKey == IntPtr.Zero)
					id_mAppKey = JNIEnv.GetFieldID (class_ref, "mAppKey", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mAppKey), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mAppKey == IntPtr.Zero)
					id_mAppKey = JNIEnv.GetFieldID (class_ref, "mAppKey", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_mAppKey, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for mAuthListener, typed as the nested UMAuthListener interface.
		/// </summary>
		static IntPtr id_mAuthListener;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mAuthListener']"
		[Register ("mAuthListener")]
		protected unsafe global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener MAuthListener {
			get {
				if (id_mAuthListener == IntPtr.Zero)
					id_mAuthListener = JNIEnv.GetFieldID (class_ref, "mAuthListener", "Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;");
				// A Java-side listener comes back through whichever managed type the interface's
				// registration maps it to.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener> (JNIEnv.GetObjectField (Handle, id_mAuthListener), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mAuthListener == IntPtr.Zero)
					id_mAuthListener = JNIEnv.GetFieldID (class_ref, "mAuthListener", "Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mAuthListener, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the int field mGrayIcon. Ints are copied by value, so neither accessor
		/// manages references.
		/// </summary>
		static IntPtr id_mGrayIcon;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mGrayIcon']"
		[Register ("mGrayIcon")]
		protected unsafe int MGrayIcon {
			get {
				if (id_mGrayIcon == IntPtr.Zero)
					id_mGrayIcon = JNIEnv.GetFieldID (class_ref, "mGrayIcon", "I");
				return JNIEnv.GetIntField (Handle, id_mGrayIcon);
			}
			set {
				if (id_mGrayIcon == IntPtr.Zero)
					id_mGrayIcon = JNIEnv.GetFieldID (class_ref, "mGrayIcon", "I");
				JNIEnv.SetField (Handle, id_mGrayIcon, value);
			}
		}

		/// <summary>
		/// Field ID for the int field mIcon, handled like MGrayIcon.
		/// </summary>
		static IntPtr id_mIcon;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mIcon']"
		[Register ("mIcon")]
		protected unsafe int MIcon {
			get {
				if (id_mIcon == IntPtr.Zero)
					id_mIcon = JNIEnv.GetFieldID (class_ref, "mIcon", "I");
				return JNIEnv.GetIntField (Handle, id_mIcon);
			}
			set {
				if (id_mIcon == IntPtr.Zero)
					id_mIcon = JNIEnv.GetFieldID (class_ref, "mIcon", "I");
				JNIEnv.SetField (Handle, id_mIcon, value);
			}
		}

		/// <summary>
		/// Static field of type java.util.Map, reached through class_ref rather than Handle, so a
		/// single value is shared by every instance.
		/// </summary>
		static IntPtr id_mImageCache;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mImageCache']"
		[Register ("mImageCache")]
		protected unsafe static global::System.Collections.IDictionary MImageCache {
			get {
				if (id_mImageCache == IntPtr.Zero)
					id_mImageCache = JNIEnv.GetStaticFieldID (class_ref, "mImageCache", "Ljava/util/Map;");
				// JavaDictionary.FromJniHandle gives a managed IDictionary over the Java map and
				// takes the local reference it is handed.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, id_mImageCache), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mImageCache == IntPtr.Zero)
					id_mImageCache = JNIEnv.GetStaticFieldID (class_ref, "mImageCache", "Ljava/util/Map;");
				// Produces a local reference for the value as a Java map, deleted after
				// SetStaticField.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, id_mImageCache, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the Java String field mImageUrl.
		/// </summary>
		static IntPtr id_mImageUrl;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mImageUrl']"
		[Register ("mImageUrl")]
		protected unsafe string MImageUrl {
			get {
				if (id_mImageUrl == IntPtr.Zero)
					id_mImageUrl = JNIEnv.GetFieldID (class_ref, "mImageUrl", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mImageUrl), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mImageUrl == IntPtr.Zero)
					id_mImageUrl = JNIEnv.GetFieldID (class_ref, "mImageUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_mImageUrl, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the Java String field mKeyWord.
		/// </summary>
		static IntPtr id_mKeyWord;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mKeyWord']"
		[Register ("mKeyWord")]
		protected unsafe string MKeyWord {
			get {
				if (id_mKeyWord == IntPtr.Zero)
					id_mKeyWord = JNIEnv.GetFieldID (class_ref, "mKeyWord", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mKeyWord), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mKeyWord == IntPtr.Zero)
					id_mKeyWord = JNIEnv.GetFieldID (class_ref, "mKeyWord", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_mKeyWord, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for mProgressDialog, a ProgressDialog object field.
		/// </summary>
		static IntPtr id_mProgressDialog;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mProgressDialog']"
		[Register ("mProgressDialog")]
		protected unsafe global::Android.App.ProgressDialog MProgressDialog {
			get {
				if (id_mProgressDialog == IntPtr.Zero)
					id_mProgressDialog = JNIEnv.GetFieldID (class_ref, "mProgressDialog", "Landroid/app/ProgressDialog;");
				return global::Java.Lang.Object.GetObject<global::Android.App.ProgressDialog> (JNIEnv.GetObjectField (Handle, id_mProgressDialog), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mProgressDialog == IntPtr.Zero)
					id_mProgressDialog = JNIEnv.GetFieldID (class_ref, "mProgressDialog", "Landroid/app/ProgressDialog;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mProgressDialog, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the Java String field mShowWord.
		/// </summary>
		static IntPtr id_mShowWord;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mShowWord']"
		[Register ("mShowWord")]
		protected unsafe string MShowWord {
			get {
				if (id_mShowWord == IntPtr.Zero)
					id_mShowWord = JNIEnv.GetFieldID (class_ref, "mShowWord", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mShowWord), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mShowWord == IntPtr.Zero)
					id_mShowWord = JNIEnv.GetFieldID (class_ref, "mShowWord", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_mShowWord, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for mSocializeConfig, a bound SocializeConfig object field.
		/// </summary>
		static IntPtr id_mSocializeConfig;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mSocializeConfig']"
		[Register ("mSocializeConfig")]
		protected unsafe global::Com.Umeng.Socialize.Bean.SocializeConfig MSocializeConfig {
			get {
				if (id_mSocializeConfig == IntPtr.Zero)
					id_mSocializeConfig = JNIEnv.GetFieldID (class_ref, "mSocializeConfig", "Lcom/umeng/socialize/bean/SocializeConfig;");
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (JNIEnv.GetObjectField (Handle, id_mSocializeConfig), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mSocializeConfig == IntPtr.Zero)
					id_mSocializeConfig = JNIEnv.GetFieldID (class_ref, "mSocializeConfig", "Lcom/umeng/socialize/bean/SocializeConfig;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mSocializeConfig, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for mTencent, whose Java type is the bound Com.Tencent.Tauth.Tencent class.
		/// </summary>
		static IntPtr id_mTencent;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler']/field[@name='mTencent']"
		[Register ("mTencent")]
		protected unsafe global::Com.Tencent.Tauth.Tencent MTencent {
			get {
				if (id_mTencent == IntPtr.Zero)
					id_mTencent = JNIEnv.GetFieldID (class_ref, "mTencent", "Lcom/tencent/tauth/Tencent;");
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.Tencent> (JNIEnv.GetObjectField (Handle, id_mTencent), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mTencent == IntPtr.Zero)
					id_mTencent = JNIEnv.GetFieldID (class_ref, "mTencent", "Lcom/tencent/tauth/Tencent;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mTencent, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler.ObtainAppIdListener']"
		[Register ("com/umeng/socialize/sso/UMTencentSsoHandler$ObtainAppIdListener", DoNotGenerateAcw=true)]
		internal class IObtainAppIdListenerInvoker : global::Java.Lang.Object, IObtainAppIdListener {
			/// <summary>
			/// The interface class, resolved when the invoker type is first used. It is read only
			/// by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/sso/UMTencentSsoHandler$ObtainAppIdListener");
			/// <summary>
			/// Per-instance global reference to the concrete Java class of the wrapped object. It
			/// is made in the constructor and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IObtainAppIdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IObtainAppIdListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose Java object does not implement the interface, naming the
			/// actual Java class in the message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.sso.UMTencentSsoHandler.ObtainAppIdListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference and zeroes it, so a repeated Dispose skips the delete; the
			/// base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor argument list, so a wrong handle throws
			/// before the base constructor receives it.
			/// </summary>
			public IObtainAppIdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's class comes back as a local reference. A global copy is kept
				// because the local one is only valid for the current JNI call.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the per-instance class, since invokers may wrap different Java
			/// implementations of the same interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IObtainAppIdListenerInvoker); }
			}

			/// <summary>
			/// Cached callback delegate for onComplete. The interface's Register attribute names
			/// this handler together with the invoker type.
			/// </summary>
			static Delegate cb_onComplete;
			#pragma warning disable 0169
			static Delegate GetOnCompleteHandler ()
			{
				if (cb_onComplete == null)
					cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
				return cb_onComplete;
			}

			/// <summary>
			/// Java's onComplete on a managed implementation lands here and calls OnComplete on the
			/// mapped listener.
			/// </summary>
			static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainAppIdListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainAppIdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID is looked up on this instance's
			/// own class_ref, which may differ between invokers.
			/// </summary>
			IntPtr id_onComplete;
			public unsafe void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// There is no ThresholdType check here; the call always dispatches virtually to
				// the wrapped Java object.
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler.ObtainAppIdListener']"
		[Register ("com/umeng/socialize/sso/UMTencentSsoHandler$ObtainAppIdListener", "", "Com.Umeng.Socialize.Sso.UMTencentSsoHandler/IObtainAppIdListenerInvoker")]
		public interface IObtainAppIdListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler.ObtainAppIdListener']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Umeng.Socialize.Sso.UMTencentSsoHandler/IObtainAppIdListenerInvoker, umeng")]
			void OnComplete ();

		}

		/// <summary>
		/// Lets managed code hand Java an IObtainAppIdListener backed by a delegate. Java's
		/// onComplete ends in OnComplete, which raises Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/umeng/socialize/sso/UMTencentSsoHandler_ObtainAppIdListenerImplementor")]
		public class IObtainAppIdListenerImplementor : global::Java.Lang.Object, IObtainAppIdListener {

		/// <summary>
		/// Passed as the sender to every Handler call; set once in the constructor.
		/// </summary>
		object sender;

			/// <summary>
			/// Creates the Java peer by class name with a no-argument constructor, using the same
			/// start-then-finish order as the outer constructor.
			/// </summary>
			public IObtainAppIdListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/sso/UMTencentSsoHandler_ObtainAppIdListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field; OnComplete does nothing while it is null.
			/// </summary>
			public EventHandler Handler;

			public void OnComplete ()
			{
				// Copying to a local first means that if another thread clears Handler after the
				// check, the copy still holds the delegate, so the call cannot hit null.
				EventHandler __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True when no handler is attached, which tells a caller this implementor has no
			/// subscriber left.
			/// </summary>
			internal static bool __IsEmpty (IObtainAppIdListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Same single-method shape as IObtainAppIdListener, but with no Register attribute, so no
		/// Java name is attached to it.
		/// </summary>
		public interface IObtainAppIdListener2 : IJavaObject {

			void OnComplete ();

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler.ObtainImageUrlListener']"
		[Register ("com/umeng/socialize/sso/UMTencentSsoHandler$ObtainImageUrlListener", DoNotGenerateAcw=true)]
		internal class IObtainImageUrlListenerInvoker : global::Java.Lang.Object, IObtainImageUrlListener {
			/// <summary>
			/// The image-URL listener interface class, resolved on first use of this type and read
			/// only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/sso/UMTencentSsoHandler$ObtainImageUrlListener");
			/// <summary>
			/// Per-instance global reference to the wrapped object's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IObtainImageUrlListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IObtainImageUrlListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the Java object does not implement
			/// ObtainImageUrlListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.sso.UMTencentSsoHandler.ObtainImageUrlListener"));
				return handle;
			}

			/// <summary>
			/// Clears the class reference once, then lets the base release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle before the base constructor runs, then keeps a global reference
			/// to the object's class.
			/// </summary>
			public IObtainImageUrlListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IObtainImageUrlListenerInvoker); }
			}

			/// <summary>
			/// Cached callback delegate for onComplete(String).
			/// </summary>
			static Delegate cb_onComplete_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetOnComplete_Ljava_lang_String_Handler ()
			{
				if (cb_onComplete_Ljava_lang_String_ == null)
					cb_onComplete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_lang_String_);
				return cb_onComplete_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string before calling the managed OnComplete.
			/// </summary>
			static void n_OnComplete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainImageUrlListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Sso.UMTencentSsoHandler.IObtainImageUrlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, since class_ref differs between invokers.
			/// </summary>
			IntPtr id_onComplete_Ljava_lang_String_;
			public unsafe void OnComplete (string p0)
			{
				if (id_onComplete_Ljava_lang_String_ == IntPtr.Zero)
					id_onComplete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/lang/String;)V");
				// The string becomes a local reference for the call and is deleted right after it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_lang_String_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Event arguments carrying the single String that Java passes to onComplete, read back
		/// through P0.
		/// </summary>
		public class ObtainImageUrlEventArgs : global::System.EventArgs {

			public ObtainImageUrlEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Same role as IObtainAppIdListenerImplementor for the image-URL listener, but internal
		/// and sealed. Each OnComplete wraps its string in ObtainImageUrlEventArgs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/umeng/socialize/sso/UMTencentSsoHandler_ObtainImageUrlListenerImplementor")]
		internal sealed class IObtainImageUrlListenerImplementor : global::Java.Lang.Object, IObtainImageUrlListener {

		/// <summary>
		/// Sender passed to every Handler call, fixed at construction.
		/// </summary>
		object sender;

			public IObtainImageUrlListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/sso/UMTencentSsoHandler_ObtainImageUrlListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor once StartCreateInstance has bound the new object to
				// this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field; a null value turns OnComplete into a no-op.
			/// </summary>
			public EventHandler<ObtainImageUrlEventArgs> Handler;

			public void OnComplete (string p0)
			{
				// Reads Handler once, so a concurrent removal between the check and the call
				// cannot cause a null dereference.
				EventHandler<ObtainImageUrlEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new ObtainImageUrlEventArgs (p0));
			}

			/// <summary>
			/// True when no handler remains attached to this implementor.
			/// </summary>
			internal static bool __IsEmpty (IObtainImageUrlListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler.ObtainImageUrlListener']"
		[Register ("com/umeng/socialize/sso/UMTencentSsoHandler$ObtainImageUrlListener", "", "Com.Umeng.Socialize.Sso.UMTencentSsoHandler/IObtainImageUrlListenerInvoker")]
		public interface IObtainImageUrlListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.sso']/class[@name='UMTencentSsoHandler.ObtainImageUrlListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onComplete", "(Ljava/lang/String;)V", "GetOnComplete_Ljava_lang_String_Handler:Com.Umeng.Socialize.Sso.UMTencentSsoHandler/IObtainImageUrlListenerInvoker, umeng")]
			void OnComplete (string p0);

		}
	}
}
