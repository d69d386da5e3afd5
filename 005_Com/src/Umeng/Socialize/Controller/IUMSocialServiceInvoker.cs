// Invoker of the Java interface com.umeng.socialize.controller.UMSocialService (bound in UMSocialService.cs), written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {

	/// <summary>
	/// Wraps the SDK's service object that UMServiceFactory.GetUMSocialService returns. It implements
	/// the members of UMSocialService and of the five services it extends; the handlers take Java's
	/// calls of UMSocialService's own members into a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/UMSocialService", DoNotGenerateAcw=true)]
	internal class IUMSocialServiceInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.IUMSocialService {

		/// <summary>
		/// Looked up once, when the type is first used, and read only by Validate. It names the
		/// interface's Java type, so any object whose class implements that interface passes the
		/// check, whatever its concrete class is.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/UMSocialService");
		/// <summary>
		/// A global reference to the concrete Java class of the wrapped object, not to the
		/// interface. Every GetMethodID in this class resolves against it, so each method ID is
		/// found on the real implementation class. It stays set from the constructor until Dispose
		/// clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into the managed IUMSocialService view. The work goes to
		/// Java.Lang.Object.GetObject, so the transfer flag controls who owns the handle
		/// afterwards, exactly as it does for any other bound type.
		/// </summary>
		public static global::Com.Umeng.Socialize.Controller.IUMSocialService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor keeps the handle, because it is called inside the
		/// base(...) argument. A handle that is not an instance of UMSocialService never gets
		/// wrapped, so no invoker exists whose calls would resolve against the wrong class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, passing the handle of a plain java.lang.Object throws
			// InvalidCastException. The message names the instance's actual Java class and the
			// target type. The handle is then neither kept nor released here.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.UMSocialService"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference that the constructor made, and only then lets the
		/// base class release the object handle. A Java.Lang.Object can be disposed more than once,
		/// so the order and the zeroing below both matter.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose harmless. The first call
			// deletes the global reference, and any later call finds IntPtr.Zero and skips
			// DeleteGlobalRef, so the same reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After Validate and the base constructor, the object's runtime class is fetched and
		/// pinned. Each method-ID lookup in this class depends on class_ref being set here, so a
		/// member call can only resolve once construction has finished.
		/// </summary>
		public IUMSocialServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference so that later calls, made from other frames or
			// threads, can still use it. The local reference is deleted at once, because only the
			// global one is kept.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the concrete class rather than the interface type. The runtime therefore looks
		/// members up on the class that actually holds their code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The type the runtime compares against when it decides how to dispatch. Here it is always
		/// the invoker itself, because this class is internal and nothing derives from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IUMSocialServiceInvoker); }
		}

		/// <summary>
		/// Caches the connector delegate for getConfig. Java holds a native pointer to it once the
		/// method is registered, and keeping it in a static field stops it from being collected
		/// while that pointer is still in use. Each cb_ field below works the same way.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Runs when Java calls getConfig on a Java object that a managed implementation stands
		/// behind. The managed peer is looked up with DoNotTransfer because the caller still owns
		/// the this reference. Each n_ handler in this class starts the same way.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that Java receives as the return
			// value and owns. A null Config becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		static Delegate cb_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Lcom_umeng_socialize_bean_SocializeConfig_Handler ()
		{
			if (cb_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_ == null)
				cb_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_umeng_socialize_bean_SocializeConfig_);
			return cb_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
		}

		/// <summary>
		/// The incoming config reference is wrapped with DoNotTransfer, because Java's local
		/// reference belongs to the calling frame and is released when the call returns. The
		/// wrapped value then goes through the managed Config setter.
		/// </summary>
		static void n_SetConfig_Lcom_umeng_socialize_bean_SocializeConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Config = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are instance fields rather than static ones. Each one is looked up against
		/// this instance's class_ref, so a value is only known to be right for this object's class.
		/// Zero means not yet looked up.
		/// </summary>
		IntPtr id_getConfig;
		IntPtr id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
		/// <summary>
		/// The getter calls Java's getConfig, and the setter calls setConfig with the managed
		/// wrapper's handle. Both look up their method ID the first time they are used and reuse it
		/// afterwards.
		/// </summary>
		public unsafe global::Com.Umeng.Socialize.Bean.SocializeConfig Config {
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/umeng/socialize/bean/SocializeConfig;");
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. A null result from Java comes back as a null
				// SocializeConfig. SocializeConfig.GetSsoHandler and RemovePlatform then run on
				// the object returned here.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_ == IntPtr.Zero)
					id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_ = JNIEnv.GetMethodID (class_ref, "setConfig", "(Lcom/umeng/socialize/bean/SocializeConfig;)V");
				// A one-element argument array that matches the single SocializeConfig parameter
				// in the signature. JValue(value) passes the wrapper's Java handle, so Java
				// receives the same underlying object, not a copy.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setConfig_Lcom_umeng_socialize_bean_SocializeConfig_, __args);
			}
		}

		static Delegate cb_getEntity;
#pragma warning disable 0169
		static Delegate GetGetEntityHandler ()
		{
			if (cb_getEntity == null)
				cb_getEntity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntity);
			return cb_getEntity;
		}

		/// <summary>
		/// Hands Java the managed Entity as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetEntity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Entity);
		}
#pragma warning restore 0169

		IntPtr id_getEntity;
		/// <summary>
		/// A read-only property, so only getEntity is bound. Each read makes a fresh JNI call and
		/// wraps the result with TransferLocalRef, so every read reflects Java's current value,
		/// with nothing cached on the managed side.
		/// </summary>
		public unsafe global::Com.Umeng.Socialize.Bean.SocializeEntity Entity {
			get {
				if (id_getEntity == IntPtr.Zero)
					id_getEntity = JNIEnv.GetMethodID (class_ref, "getEntity", "()Lcom/umeng/socialize/bean/SocializeEntity;");
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEntity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasShareContent;
#pragma warning disable 0169
		static Delegate GetHasShareContentHandler ()
		{
			if (cb_hasShareContent == null)
				cb_hasShareContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasShareContent);
			return cb_hasShareContent;
		}

		static bool n_HasShareContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a bool directly, because Java's boolean crosses JNI as a primitive. No
			// reference has to be made or released.
			return __this.HasShareContent;
		}
#pragma warning restore 0169

		IntPtr id_hasShareContent;
		/// <summary>
		/// Reads Java's hasShareContent on every access; nothing is cached. The "()Z" signature
		/// means no arguments and a boolean result.
		/// </summary>
		public unsafe bool HasShareContent {
			get {
				if (id_hasShareContent == IntPtr.Zero)
					id_hasShareContent = JNIEnv.GetMethodID (class_ref, "hasShareContent", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasShareContent);
			}
		}

		static Delegate cb_hasShareImage;
#pragma warning disable 0169
		static Delegate GetHasShareImageHandler ()
		{
			if (cb_hasShareImage == null)
				cb_hasShareImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasShareImage);
			return cb_hasShareImage;
		}

		static bool n_HasShareImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasShareImage;
		}
#pragma warning restore 0169

		IntPtr id_hasShareImage;
		/// <summary>
		/// Works the same way as HasShareContent, calling hasShareImage with the same "()Z" shape.
		/// Each read goes to Java again.
		/// </summary>
		public unsafe bool HasShareImage {
			get {
				if (id_hasShareImage == IntPtr.Zero)
					id_hasShareImage = JNIEnv.GetMethodID (class_ref, "hasShareImage", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasShareImage);
			}
		}

		static Delegate cb_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFollow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_Handler ()
		{
			if (cb_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ == null)
				cb_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_);
			return cb_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Handles Java's call of follow. The three object arguments are wrapped without taking
		/// ownership. The string array is copied into a new managed array, so the managed Follow
		/// sees a snapshot rather than Java's own storage.
		/// </summary>
		static void n_Follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a managed string[], element by element. A
			// managed change to this copy reaches Java only through the CopyArray below.
			string[] p3 = (string[]) JNIEnv.GetArray<string> (native_p3);
			__this.Follow (p0, p1, p2, p3);
			// Writes the managed array back into the Java array after the call, so a change the
			// implementation made to p3 is visible to the Java caller. A null array skips the
			// write-back.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		IntPtr id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_;
		/// <summary>
		/// The params keyword lets callers list the target ids inline. For example, Follow(ctx,
		/// media, listener, "a", "b") builds a string[2], which becomes a Java String[2] in the
		/// fourth argument slot. The argument order must match the signature exactly: Context,
		/// SHARE_MEDIA, MulStatusListener, String[].
		/// </summary>
		public unsafe void Follow (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2, params string[] p3)
		{
			if (id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ == IntPtr.Zero)
				id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "follow", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Ljava/lang/String;)V");
			// Makes a Java String[] holding copies of the managed strings, created as a local
			// reference. Calling with no extra arguments gives an empty managed array, and so a
			// Java array of length zero.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue[] __args = new JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_follow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_, __args);
			// After Java returns, its array contents are copied back into p3, so whatever Java
			// wrote into the array reaches the managed caller. The local reference is then
			// deleted, because the Java array is needed no longer. When p3 is null, both steps are
			// skipped.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
#pragma warning disable 0169
		static Delegate GetGetFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler ()
		{
			if (cb_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == null)
				cb_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_);
			return cb_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		}

		static void n_GetFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetFriends (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_;
		/// <summary>
		/// The listener comes second and the platform last, which is the reverse of
		/// GetPlatformInfo. Swapping the JValue order would make the arguments disagree with the
		/// "getFriends" signature. The result reaches the caller only through the
		/// FetchFriendsListener; the method itself returns nothing.
		/// </summary>
		public unsafe void GetFriends (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener p1, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p2)
		{
			if (id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ == IntPtr.Zero)
				id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_ = JNIEnv.GetMethodID (class_ref, "getFriends", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V");
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_, __args);
		}

		static Delegate cb_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
#pragma warning disable 0169
		static Delegate GetGetPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_Handler ()
		{
			if (cb_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ == null)
				cb_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_);
			return cb_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
		}

		static void n_GetPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetPlatformInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_;
		/// <summary>
		/// Here the platform comes before the listener, unlike GetFriends. The data arrives later
		/// through the UMDataListener, and the call itself only starts the request.
		/// </summary>
		public unsafe void GetPlatformInfo (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2)
		{
			if (id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ == IntPtr.Zero)
				id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_ = JNIEnv.GetMethodID (class_ref, "getPlatformInfo", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V");
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_, __args);
		}

		static Delegate cb_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_;
#pragma warning disable 0169
		static Delegate GetGetUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_Handler ()
		{
			if (cb_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ == null)
				cb_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_);
			return cb_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_;
		}

		static void n_GetUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetUserInfo (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_;
		/// <summary>
		/// Takes only a Context and a FetchUserListener, and the user comes back through the
		/// listener's onComplete. Each managed argument goes to Java as its wrapper's handle.
		/// </summary>
		public unsafe void GetUserInfo (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener p1)
		{
			if (id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ == IntPtr.Zero)
				id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_ = JNIEnv.GetMethodID (class_ref, "getUserInfo", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_, __args);
		}

		static Delegate cb_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
#pragma warning disable 0169
		static Delegate GetInitEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler ()
		{
			if (cb_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == null)
				cb_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_);
			return cb_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		}

		static void n_InitEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InitEntity (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// The SocializeClientListener here belongs to the same listener family that both Login
		/// overloads and Loginout take, so one listener type can serve all of these calls.
		/// </summary>
		public unsafe void InitEntity (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "initEntity", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		static Delegate cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_Handler ()
		{
			if (cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ == null)
				cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_);
			return cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
		}

		/// <summary>
		/// Handles Java's call of the one-argument registerListener. The managed bool result is
		/// returned straight to Java as its boolean return value.
		/// </summary>
		static bool n_RegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
		/// <summary>
		/// There are two Java overloads named registerListener, and JNI tells them apart only by
		/// signature. This one binds "(...ICallbackListener;)Z" and keeps its own method ID, so it
		/// never resolves to the int overload.
		/// </summary>
		public unsafe bool RegisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0)
		{
			if (id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ == IntPtr.Zero)
				id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;)Z");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_, __args);
		}

		static Delegate cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_IHandler ()
		{
			if (cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I == null)
				cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_RegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I);
			return cb_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive and is passed on unchanged. Only the listener
		/// reference needs wrapping, which uses DoNotTransfer because Java's caller still owns it.
		/// </summary>
		static bool n_RegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterListener (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I;
		/// <summary>
		/// Binds the signature ending in "I)Z". p1 goes through JValue(int) as a 32-bit Java int,
		/// and the boolean reply returns directly. Its method ID field is separate from the
		/// one-argument overload's, because the two signatures name different methods.
		/// </summary>
		public unsafe bool RegisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0, int p1)
		{
			if (id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I == IntPtr.Zero)
				id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;I)Z");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_registerListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_I, __args);
		}

		static Delegate cb_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_Handler ()
		{
			if (cb_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ == null)
				cb_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_);
			return cb_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string becomes a managed string with DoNotTransfer, since the calling frame
		/// keeps its own reference. The SHARE_MEDIA argument is wrapped the same way.
		/// </summary>
		static void n_SetAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the text into a managed string, so the managed method does not
			// depend on the Java reference outliving this call.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAppWebSite (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_;
		/// <summary>
		/// The two-argument overload, with signature "(SHARE_MEDIA;String)V". Only the string needs
		/// converting. The SHARE_MEDIA wrapper goes through JValue directly, as its existing Java
		/// handle.
		/// </summary>
		public unsafe void SetAppWebSite (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, string p1)
		{
			if (id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppWebSite", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Ljava/lang/String;)V");
			// NewString makes a Java copy of p1 as a local reference, which must be freed after
			// the call. The other parameter needs no such step because it is already a Java
			// object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_, __args);
			// Frees the temporary string as soon as Java returns, so repeated calls from one
			// long-running native frame do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setAppWebSite_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppWebSite_Ljava_lang_String_Handler ()
		{
			if (cb_setAppWebSite_Ljava_lang_String_ == null)
				cb_setAppWebSite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppWebSite_Ljava_lang_String_);
			return cb_setAppWebSite_Ljava_lang_String_;
		}

		static void n_SetAppWebSite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppWebSite (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAppWebSite_Ljava_lang_String_;
		/// <summary>
		/// Follows the same create, call and delete pattern as the overload above, with only the
		/// string. The signature "(Ljava/lang/String;)V" keeps this ID apart from the two-argument
		/// method's.
		/// </summary>
		public unsafe void SetAppWebSite (string p0)
		{
			if (id_setAppWebSite_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppWebSite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppWebSite", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAppWebSite_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setCustomId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomId_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomId_Ljava_lang_String_ == null)
				cb_setCustomId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomId_Ljava_lang_String_);
			return cb_setCustomId_Ljava_lang_String_;
		}

		static void n_SetCustomId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomId (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCustomId_Ljava_lang_String_;
		/// <summary>
		/// Sends the id to Java's setCustomId as a temporary Java string, which is deleted once the
		/// call returns.
		/// </summary>
		public unsafe void SetCustomId (string p0)
		{
			if (id_setCustomId_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomId", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCustomId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setEntityName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEntityName_Ljava_lang_String_Handler ()
		{
			if (cb_setEntityName_Ljava_lang_String_ == null)
				cb_setEntityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEntityName_Ljava_lang_String_);
			return cb_setEntityName_Ljava_lang_String_;
		}

		static void n_SetEntityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEntityName (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEntityName_Ljava_lang_String_;
		/// <summary>
		/// Uses the same string marshalling as SetCustomId, against setEntityName. Nothing comes
		/// back, so any effect can only be seen through later Java calls such as Entity.
		/// </summary>
		public unsafe void SetEntityName (string p0)
		{
			if (id_setEntityName_Ljava_lang_String_ == IntPtr.Zero)
				id_setEntityName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEntityName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEntityName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
#pragma warning disable 0169
		static Delegate GetSetGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_Handler ()
		{
			if (cb_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ == null)
				cb_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_);
			return cb_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
		}

		static void n_SetGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SocializeConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGlobalConfig (p0);
		}
#pragma warning restore 0169

		IntPtr id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_;
		/// <summary>
		/// A separate Java method, setGlobalConfig, from the Config setter's setConfig. Both take a
		/// SocializeConfig, but they reach different Java code, and this one is not bound as a
		/// property.
		/// </summary>
		public unsafe void SetGlobalConfig (global::Com.Umeng.Socialize.Bean.SocializeConfig p0)
		{
			if (id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ == IntPtr.Zero)
				id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_ = JNIEnv.GetMethodID (class_ref, "setGlobalConfig", "(Lcom/umeng/socialize/bean/SocializeConfig;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_, __args);
		}

		static Delegate cb_setShareContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetShareContent_Ljava_lang_String_Handler ()
		{
			if (cb_setShareContent_Ljava_lang_String_ == null)
				cb_setShareContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareContent_Ljava_lang_String_);
			return cb_setShareContent_Ljava_lang_String_;
		}

		static void n_SetShareContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetShareContent (p0);
		}
#pragma warning restore 0169

		IntPtr id_setShareContent_Ljava_lang_String_;
		/// <summary>
		/// The text becomes a temporary Java string, deleted after the call. Afterwards,
		/// HasShareContent reads back from Java whether content is present.
		/// </summary>
		public unsafe void SetShareContent (string p0)
		{
			if (id_setShareContent_Ljava_lang_String_ == IntPtr.Zero)
				id_setShareContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setShareContent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShareContent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setShareImage_Lcom_umeng_socialize_media_UMImage_;
#pragma warning disable 0169
		static Delegate GetSetShareImage_Lcom_umeng_socialize_media_UMImage_Handler ()
		{
			if (cb_setShareImage_Lcom_umeng_socialize_media_UMImage_ == null)
				cb_setShareImage_Lcom_umeng_socialize_media_UMImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareImage_Lcom_umeng_socialize_media_UMImage_);
			return cb_setShareImage_Lcom_umeng_socialize_media_UMImage_;
		}

		static void n_SetShareImage_Lcom_umeng_socialize_media_UMImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Media.UMImage p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.UMImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetShareImage (p0);
		}
#pragma warning restore 0169

		IntPtr id_setShareImage_Lcom_umeng_socialize_media_UMImage_;
		/// <summary>
		/// Passes the UMImage wrapper's handle unchanged, and nothing is converted or released.
		/// HasShareImage is the matching read on the Java side.
		/// </summary>
		public unsafe void SetShareImage (global::Com.Umeng.Socialize.Media.UMImage p0)
		{
			if (id_setShareImage_Lcom_umeng_socialize_media_UMImage_ == IntPtr.Zero)
				id_setShareImage_Lcom_umeng_socialize_media_UMImage_ = JNIEnv.GetMethodID (class_ref, "setShareImage", "(Lcom/umeng/socialize/media/UMImage;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShareImage_Lcom_umeng_socialize_media_UMImage_, __args);
		}

		static Delegate cb_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_;
#pragma warning disable 0169
		static Delegate GetSetShareMedia_Lcom_umeng_socialize_media_UMediaObject_Handler ()
		{
			if (cb_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_ == null)
				cb_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetShareMedia_Lcom_umeng_socialize_media_UMediaObject_);
			return cb_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_;
		}

		/// <summary>
		/// The argument is wrapped as the IUMediaObject interface rather than as a class, so any
		/// Java object whose class implements UMediaObject can be passed in. The managed bool
		/// result becomes Java's boolean return.
		/// </summary>
		static bool n_SetShareMedia_Lcom_umeng_socialize_media_UMediaObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Media.IUMediaObject p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.IUMediaObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetShareMedia (p0);
		}
#pragma warning restore 0169

		IntPtr id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_;
		/// <summary>
		/// Unlike the other setters, this one returns Java's boolean result, read directly through
		/// CallBooleanMethod with the "(UMediaObject;)Z" signature.
		/// </summary>
		public unsafe bool SetShareMedia (global::Com.Umeng.Socialize.Media.IUMediaObject p0)
		{
			if (id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_ == IntPtr.Zero)
				id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_ = JNIEnv.GetMethodID (class_ref, "setShareMedia", "(Lcom/umeng/socialize/media/UMediaObject;)Z");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setShareMedia_Lcom_umeng_socialize_media_UMediaObject_, __args);
		}

		static Delegate cb_setShareType_Lcom_umeng_socialize_bean_ShareType_;
#pragma warning disable 0169
		static Delegate GetSetShareType_Lcom_umeng_socialize_bean_ShareType_Handler ()
		{
			if (cb_setShareType_Lcom_umeng_socialize_bean_ShareType_ == null)
				cb_setShareType_Lcom_umeng_socialize_bean_ShareType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareType_Lcom_umeng_socialize_bean_ShareType_);
			return cb_setShareType_Lcom_umeng_socialize_bean_ShareType_;
		}

		static void n_SetShareType_Lcom_umeng_socialize_bean_ShareType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.ShareType p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.ShareType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetShareType (p0);
		}
#pragma warning restore 0169

		IntPtr id_setShareType_Lcom_umeng_socialize_bean_ShareType_;
		/// <summary>
		/// Passes the ShareType wrapper's Java handle. ShareType has no constructor usable from C#,
		/// so the value must come from Java.
		/// </summary>
		public unsafe void SetShareType (global::Com.Umeng.Socialize.Bean.ShareType p0)
		{
			if (id_setShareType_Lcom_umeng_socialize_bean_ShareType_ == IntPtr.Zero)
				id_setShareType_Lcom_umeng_socialize_bean_ShareType_ = JNIEnv.GetMethodID (class_ref, "setShareType", "(Lcom/umeng/socialize/bean/ShareType;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShareType_Lcom_umeng_socialize_bean_ShareType_, __args);
		}

		static Delegate cb_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_Handler ()
		{
			if (cb_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ == null)
				cb_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UnregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_);
			return cb_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
		}

		static bool n_UnregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Controller.IUMSocialService __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.UnregisterListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_;
		/// <summary>
		/// The counterpart of the one-argument RegisterListener. It passes the listener's handle
		/// and returns Java's boolean answer unchanged.
		/// </summary>
		public unsafe bool UnregisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0)
		{
			if (id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ == IntPtr.Zero)
				id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_ = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;)Z");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_unregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_, __args);
		}

		/// <summary>
		/// From here to the end, each member calls Java and nothing else. This class has no n_
		/// handler or cb_ field for any of these members.
		/// </summary>
		IntPtr id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_;
		/// <summary>
		/// Implements IAuthService.DoOauthVerify through the interface's signature string. Context
		/// comes first, SHARE_MEDIA second and the UMAuthListener last, and the JValue order below
		/// must keep to that sequence.
		/// </summary>
		public unsafe void DoOauthVerify (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p2)
		{
			if (id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ == IntPtr.Zero)
				id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_ = JNIEnv.GetMethodID (class_ref, "doOauthVerify", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V");
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_, __args);
		}

		IntPtr id_openShare_Landroid_app_Activity_Z;
		/// <summary>
		/// The bool travels as JValue(bool), which matches the "Z" in "(Landroid/app/Activity;Z)V".
		/// The first parameter must be an Activity, not just any Context, so callers need an
		/// Activity instance.
		/// </summary>
		public unsafe void OpenShare (global::Android.App.Activity p0, bool p1)
		{
			if (id_openShare_Landroid_app_Activity_Z == IntPtr.Zero)
				id_openShare_Landroid_app_Activity_Z = JNIEnv.GetMethodID (class_ref, "openShare", "(Landroid/app/Activity;Z)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_openShare_Landroid_app_Activity_Z, __args);
		}

		IntPtr id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// One of two login overloads that differ only in their second parameter. This one takes a
		/// SHARE_MEDIA platform and has its own signature string and method ID.
		/// </summary>
		public unsafe void Login (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2)
		{
			if (id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// This overload takes a SnsAccount instead. Because JNI resolves by full signature, its ID
		/// field is separate from the SHARE_MEDIA overload's, and the two can never be confused.
		/// </summary>
		public unsafe void Login (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SnsAccount p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2)
		{
			if (id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsAccount;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_login_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_;
		/// <summary>
		/// Takes only a Context and a SocializeClientListener. Any outcome reaches the caller
		/// through the listener.
		/// </summary>
		public unsafe void Loginout (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1)
		{
			if (id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ == IntPtr.Zero)
				id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_ = JNIEnv.GetMethodID (class_ref, "loginout", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_loginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_, __args);
		}

		IntPtr id_openUserCenter_Landroid_content_Context_arrayI;
		/// <summary>
		/// For example, OpenUserCenter(ctx, 1, 2) builds int[]{1, 2}, sends it as a Java int[2],
		/// and afterwards copies Java's contents back into that managed array. A call with no
		/// numbers sends an empty int[], which is not null.
		/// </summary>
		public unsafe void OpenUserCenter (global::Android.Content.Context p0, params int[] p1)
		{
			if (id_openUserCenter_Landroid_content_Context_arrayI == IntPtr.Zero)
				id_openUserCenter_Landroid_content_Context_arrayI = JNIEnv.GetMethodID (class_ref, "openUserCenter", "(Landroid/content/Context;[I)V");
			// NewArray copies the ints into a new Java int[], held as a local reference until the
			// cleanup below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_openUserCenter_Landroid_content_Context_arrayI, __args);
			// The copy-back and the delete happen together and only when p1 is not null. For a
			// non-null array, the local reference is freed once its contents have been read back.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_;
		/// <summary>
		/// The second parameter is the LoginListener type itself and is passed as its Java handle.
		/// The signature's "$LoginListener" marks it as a type nested in SocializeListeners.
		/// </summary>
		public unsafe void ShowLoginDialog (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.LoginListener p1)
		{
			if (id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_ == IntPtr.Zero)
				id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_ = JNIEnv.GetMethodID (class_ref, "showLoginDialog", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_, __args);
		}
	}
}
