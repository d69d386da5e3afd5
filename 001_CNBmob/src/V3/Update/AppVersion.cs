/*
 * Wraps a Java AppVersion object, a subclass of BmobObject, so managed code can read and write its
 * fields as properties. Each accessor looks up a Java method ID on first use, caches it in a
 * static field, and calls the Java getter or setter on the peer held in Handle. Strings are
 * converted to and from Java strings; Boolean, Integer and BmobFile values travel as wrapped Java
 * objects. The reverse path runs through the static n_ callbacks: when a managed subclass
 * overrides a property, Java reaches them through the delegates returned by the Get...Handler
 * methods. class_ref and every cached ID are static, so all instances share them.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Update {

	/// <summary>
	/// Maps this type to the Java class named in the attribute. DoNotGenerateAcw stops the Android
	/// build from emitting a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/update/AppVersion", DoNotGenerateAcw=true)]
	public class AppVersion : global::CN.Bmob.V3.BmobObject {
		/// <summary>
		/// Holds the global class reference once FindClass has resolved it. new hides the
		/// same-named field in BmobObject, so this wrapper keeps its own class rather than the base
		/// one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached reference
		/// afterwards. Every method ID below resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/update/AppVersion", ref java_class_handle);
			}
		}



		/// <summary>
		/// Together with ThresholdType, this tells each accessor which Java class holds this type's
		/// own method bodies. A managed subclass inherits these values, so for it they still name
		/// AppVersion.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). Equal means the object is exactly
		/// AppVersion, and a plain virtual JNI call is used. Unequal means a managed subclass, and
		/// the call becomes nonvirtual on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppVersion); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java AppVersion, for example when
		/// GetObject&lt;AppVersion&gt; meets a handle that has no managed peer yet. transfer says
		/// whether the wrapper takes over the passed reference.
		/// </summary>
		protected AppVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor; it stays zero until the first direct
		/// construction of a plain AppVersion.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe AppVersion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no Java object. A handle is already present when the runtime
			// builds this peer for an object created on the Java side, and a second Java instance
			// must not be made then.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java wrapper class, found from GetType(). That way, overridden accessors
				// called from Java reach the managed overrides. This path never touches id_ctor.
				if (GetType () != typeof (AppVersion)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Lazily caches the constructor ID the first time an object of exactly this type
				// is built.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and FinishCreateInstance runs the
				// constructor on it. TransferLocalRef lets SetHandle take over the local reference
				// it was given, so none is left behind.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_GetAndroid_url, built on first request. The runtime can then
		/// register it as the native body of getAndroid_url in a subclass's Java wrapper.
		/// </summary>
		static Delegate cb_getAndroid_url;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Android_url getter. The runtime
		/// calls it while registering native methods for a managed subclass; no C# code here calls
		/// it.
		/// </summary>
		static Delegate GetGetAndroid_urlHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback with the runtime's exception
			// handling before it is handed to Java.
			if (cb_getAndroid_url == null)
				cb_getAndroid_url = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAndroid_url);
			return cb_getAndroid_url;
		}

		/// <summary>
		/// Runs when Java calls getAndroid_url on an object whose managed type overrides
		/// Android_url. It finds the managed peer, reads the possibly overridden property, and
		/// returns a new Java string as a local reference that Java owns after the return.
		/// </summary>
		static IntPtr n_GetAndroid_url (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the calling JNI frame and must not be
			// released here.
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Android_url);
		}
#pragma warning restore 0169

		static Delegate cb_setAndroid_url_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAndroid_url_Ljava_lang_String_Handler ()
		{
			if (cb_setAndroid_url_Ljava_lang_String_ == null)
				cb_setAndroid_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAndroid_url_Ljava_lang_String_);
			return cb_setAndroid_url_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a Java string, copies it into a managed string, and assigns it through the
		/// virtual property, so a managed override sees the new value.
		/// </summary>
		static void n_SetAndroid_url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 with Java, which owns the argument; only its
			// characters are copied.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Android_url = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAndroid_url;
		static IntPtr id_setAndroid_url_Ljava_lang_String_;
		/// <summary>
		/// Virtual so a managed subclass can override it. The Register attributes on get and set
		/// tie each accessor to its Java method and to the connector that supplies the callback
		/// delegate.
		/// </summary>
		public virtual unsafe string Android_url {
			[Register ("getAndroid_url", "()Ljava/lang/String;", "GetGetAndroid_urlHandler")]
			get {
				// The ID is resolved against class_ref, not ThresholdClass, and cached in a static
				// shared by all instances.
				if (id_getAndroid_url == IntPtr.Zero)
					id_getAndroid_url = JNIEnv.GetMethodID (class_ref, "getAndroid_url", "()Ljava/lang/String;");
				// In the subclass case, the nonvirtual call runs AppVersion's own Java body. A
				// virtual call would reach the subclass's Java wrapper, come back through
				// n_GetAndroid_url into the managed override, and loop if that override calls
				// base. This branch looks up its method ID on every call instead of using the
				// cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAndroid_url), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAndroid_url", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAndroid_url", "(Ljava/lang/String;)V", "GetSetAndroid_url_Ljava_lang_String_Handler")]
			set {
				if (id_setAndroid_url_Ljava_lang_String_ == IntPtr.Zero)
					id_setAndroid_url_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAndroid_url", "(Ljava/lang/String;)V");
				// NewString creates a local reference, or zero for a null value, which Java then
				// sees as null. It is created before the branch, so both calls share the one
				// reference freed below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAndroid_url_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAndroid_url", "(Ljava/lang/String;)V"), new JValue (native_p0));
				// Without this, every set made outside a Java callback would leave a local
				// reference alive until the thread detaches. Repeated sets could then fill the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Same path as n_GetAndroid_url, but for getChannel: whatever a managed override of
		/// Channel returns becomes a fresh Java string.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Channel);
		}
#pragma warning restore 0169

		static Delegate cb_setChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChannel_Ljava_lang_String_Handler ()
		{
			if (cb_setChannel_Ljava_lang_String_ == null)
				cb_setChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChannel_Ljava_lang_String_);
			return cb_setChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for setChannel on a subclass's wrapper. The string is copied before
		/// assignment because native_p0 is only valid during this call.
		/// </summary>
		static void n_SetChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Channel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getChannel;
		static IntPtr id_setChannel_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the Java object's value through getChannel and setChannel. Every access
		/// crosses JNI, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe string Channel {
			[Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")]
			get {
				if (id_getChannel == IntPtr.Zero)
					id_getChannel = JNIEnv.GetMethodID (class_ref, "getChannel", "()Ljava/lang/String;");
				// For example, with class MyVersion : AppVersion, GetType() is MyVersion and
				// ThresholdType is AppVersion. The else branch then runs, and getChannel is called
				// nonvirtually on the AppVersion Java class.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChannel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChannel", "(Ljava/lang/String;)V", "GetSetChannel_Ljava_lang_String_Handler")]
			set {
				if (id_setChannel_Ljava_lang_String_ == IntPtr.Zero)
					id_setChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChannel", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setChannel_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannel", "(Ljava/lang/String;)V"), new JValue (native_p0));
				// Deleting here is sound once the call has returned: anything the Java setter kept
				// holds its own reference to the string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getIos_url;
#pragma warning disable 0169
		static Delegate GetGetIos_urlHandler ()
		{
			if (cb_getIos_url == null)
				cb_getIos_url = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIos_url);
			return cb_getIos_url;
		}

		/// <summary>
		/// Java receives a new local string built from the managed Ios_url value, or null when that
		/// value is null.
		/// </summary>
		static IntPtr n_GetIos_url (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ios_url);
		}
#pragma warning restore 0169

		static Delegate cb_setIos_url_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIos_url_Ljava_lang_String_Handler ()
		{
			if (cb_setIos_url_Ljava_lang_String_ == null)
				cb_setIos_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIos_url_Ljava_lang_String_);
			return cb_setIos_url_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns through the property rather than calling Java back, so a managed override of
		/// Ios_url decides what happens to the value.
		/// </summary>
		static void n_SetIos_url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Ios_url = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIos_url;
		static IntPtr id_setIos_url_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as Android_url, bound to getIos_url and setIos_url on the Java side.
		/// </summary>
		public virtual unsafe string Ios_url {
			[Register ("getIos_url", "()Ljava/lang/String;", "GetGetIos_urlHandler")]
			get {
				if (id_getIos_url == IntPtr.Zero)
					id_getIos_url = JNIEnv.GetMethodID (class_ref, "getIos_url", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIos_url), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIos_url", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIos_url", "(Ljava/lang/String;)V", "GetSetIos_url_Ljava_lang_String_Handler")]
			set {
				if (id_setIos_url_Ljava_lang_String_ == IntPtr.Zero)
					id_setIos_url_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIos_url", "(Ljava/lang/String;)V");
				// The local reference made here is released below after either branch.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIos_url_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIos_url", "(Ljava/lang/String;)V"), new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getIsforce;
#pragma warning disable 0169
		static Delegate GetGetIsforceHandler ()
		{
			if (cb_getIsforce == null)
				cb_getIsforce = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsforce);
			return cb_getIsforce;
		}

		/// <summary>
		/// Returns a new local reference to the Java object behind the managed Boolean, or zero
		/// when the property is null, which Java receives as null.
		/// </summary>
		static IntPtr n_GetIsforce (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Isforce);
		}
#pragma warning restore 0169

		static Delegate cb_setIsforce_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsforce_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsforce_Ljava_lang_Boolean_ == null)
				cb_setIsforce_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsforce_Ljava_lang_Boolean_);
			return cb_setIsforce_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// GetObject finds or creates a managed wrapper for the incoming Java Boolean without
		/// taking over native_p0; a null argument yields null.
		/// </summary>
		static void n_SetIsforce_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Isforce = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIsforce;
		static IntPtr id_setIsforce_Ljava_lang_Boolean_;
		/// <summary>
		/// Typed as Java.Lang.Boolean rather than bool, so three states come through: true, false
		/// or null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean Isforce {
			[Register ("getIsforce", "()Ljava/lang/Boolean;", "GetGetIsforceHandler")]
			get {
				if (id_getIsforce == IntPtr.Zero)
					id_getIsforce = JNIEnv.GetMethodID (class_ref, "getIsforce", "()Ljava/lang/Boolean;");
				// GetObject wraps the returned reference and, with TransferLocalRef, releases the
				// local one; a null return gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getIsforce), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsforce", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsforce", "(Ljava/lang/Boolean;)V", "GetSetIsforce_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setIsforce_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setIsforce_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setIsforce", "(Ljava/lang/Boolean;)V");
				// Unlike the string setters, no reference is created here: JValue takes the
				// existing handle of the managed Boolean, so there is nothing to delete
				// afterwards. A null value passes Java null.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsforce_Ljava_lang_Boolean_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsforce", "(Ljava/lang/Boolean;)V"), new JValue (value));
			}
		}

		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		/// <summary>
		/// Hands Java a local reference to the object behind the managed Path value, taken from the
		/// possibly overridden property.
		/// </summary>
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Path);
		}
#pragma warning restore 0169

		static Delegate cb_setPath_Lcn_bmob_v3_datatype_BmobFile_;
#pragma warning disable 0169
		static Delegate GetSetPath_Lcn_bmob_v3_datatype_BmobFile_Handler ()
		{
			if (cb_setPath_Lcn_bmob_v3_datatype_BmobFile_ == null)
				cb_setPath_Lcn_bmob_v3_datatype_BmobFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPath_Lcn_bmob_v3_datatype_BmobFile_);
			return cb_setPath_Lcn_bmob_v3_datatype_BmobFile_;
		}

		/// <summary>
		/// Wraps the incoming Java object in its managed BmobFile peer before assigning it through
		/// the virtual property.
		/// </summary>
		static void n_SetPath_Lcn_bmob_v3_datatype_BmobFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Datatype.BmobFile p0 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Path = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPath;
		static IntPtr id_setPath_Lcn_bmob_v3_datatype_BmobFile_;
		/// <summary>
		/// Holds a BmobFile object rather than a string. The getter returns a managed BmobFile for
		/// whatever object Java returns, or null.
		/// </summary>
		public virtual unsafe global::CN.Bmob.V3.Datatype.BmobFile Path {
			[Register ("getPath", "()Lcn/bmob/v3/datatype/BmobFile;", "GetGetPathHandler")]
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Lcn/bmob/v3/datatype/BmobFile;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobFile> (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobFile> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPath", "()Lcn/bmob/v3/datatype/BmobFile;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPath", "(Lcn/bmob/v3/datatype/BmobFile;)V", "GetSetPath_Lcn_bmob_v3_datatype_BmobFile_Handler")]
			set {
				if (id_setPath_Lcn_bmob_v3_datatype_BmobFile_ == IntPtr.Zero)
					id_setPath_Lcn_bmob_v3_datatype_BmobFile_ = JNIEnv.GetMethodID (class_ref, "setPath", "(Lcn/bmob/v3/datatype/BmobFile;)V");
				// As with Isforce, the value's own handle goes straight into the call, so no local
				// reference has to be freed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPath_Lcn_bmob_v3_datatype_BmobFile_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPath", "(Lcn/bmob/v3/datatype/BmobFile;)V"), new JValue (value));
			}
		}

		static Delegate cb_getPlatform;
#pragma warning disable 0169
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
			return cb_getPlatform;
		}

		/// <summary>
		/// Converts the managed Platform value to a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Platform);
		}
#pragma warning restore 0169

		static Delegate cb_setPlatform_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlatform_Ljava_lang_String_Handler ()
		{
			if (cb_setPlatform_Ljava_lang_String_ == null)
				cb_setPlatform_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlatform_Ljava_lang_String_);
			return cb_setPlatform_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and routes it through the property setter.
		/// </summary>
		static void n_SetPlatform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Platform = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlatform;
		static IntPtr id_setPlatform_Ljava_lang_String_;
		/// <summary>
		/// Plain string property backed by getPlatform and setPlatform. Its value is never checked
		/// or normalised on the managed side.
		/// </summary>
		public virtual unsafe string Platform {
			[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				if (id_getPlatform == IntPtr.Zero)
					id_getPlatform = JNIEnv.GetMethodID (class_ref, "getPlatform", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlatform), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatform", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlatform", "(Ljava/lang/String;)V", "GetSetPlatform_Ljava_lang_String_Handler")]
			set {
				if (id_setPlatform_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlatform_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlatform", "(Ljava/lang/String;)V");
				// Built before the branch so a single local reference serves whichever call runs,
				// then freed below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlatform_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatform", "(Ljava/lang/String;)V"), new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getTarget_size;
#pragma warning disable 0169
		static Delegate GetGetTarget_sizeHandler ()
		{
			if (cb_getTarget_size == null)
				cb_getTarget_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTarget_size);
			return cb_getTarget_size;
		}

		static IntPtr n_GetTarget_size (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Even though the value is named as a size, it crosses to Java as a string, not a
			// number.
			return JNIEnv.NewString (__this.Target_size);
		}
#pragma warning restore 0169

		static Delegate cb_setTarget_size_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTarget_size_Ljava_lang_String_Handler ()
		{
			if (cb_setTarget_size_Ljava_lang_String_ == null)
				cb_setTarget_size_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTarget_size_Ljava_lang_String_);
			return cb_setTarget_size_Ljava_lang_String_;
		}

		static void n_SetTarget_size_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// No parsing happens here; the text is assigned exactly as Java sent it.
			__this.Target_size = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTarget_size;
		static IntPtr id_setTarget_size_Ljava_lang_String_;
		/// <summary>
		/// Exchanged as a Java string in both directions, so any numeric meaning has to be parsed
		/// by the caller.
		/// </summary>
		public virtual unsafe string Target_size {
			[Register ("getTarget_size", "()Ljava/lang/String;", "GetGetTarget_sizeHandler")]
			get {
				if (id_getTarget_size == IntPtr.Zero)
					id_getTarget_size = JNIEnv.GetMethodID (class_ref, "getTarget_size", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTarget_size), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTarget_size", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTarget_size", "(Ljava/lang/String;)V", "GetSetTarget_size_Ljava_lang_String_Handler")]
			set {
				if (id_setTarget_size_Ljava_lang_String_ == IntPtr.Zero)
					id_setTarget_size_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTarget_size", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTarget_size_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTarget_size", "(Ljava/lang/String;)V"), new JValue (native_p0));
				// Released for the same reason as in the other string setters: nothing else frees
				// a reference made by NewString outside a Java frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getUpdate_log;
#pragma warning disable 0169
		static Delegate GetGetUpdate_logHandler ()
		{
			if (cb_getUpdate_log == null)
				cb_getUpdate_log = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdate_log);
			return cb_getUpdate_log;
		}

		static IntPtr n_GetUpdate_log (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden Update_log text to Java as a new local string.
			return JNIEnv.NewString (__this.Update_log);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdate_log_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpdate_log_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdate_log_Ljava_lang_String_ == null)
				cb_setUpdate_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdate_log_Ljava_lang_String_);
			return cb_setUpdate_log_Ljava_lang_String_;
		}

		static void n_SetUpdate_log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override, if any, receives the copied text.
			__this.Update_log = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdate_log;
		static IntPtr id_setUpdate_log_Ljava_lang_String_;
		/// <summary>
		/// String property backed by getUpdate_log and setUpdate_log. A null value round-trips as a
		/// Java null.
		/// </summary>
		public virtual unsafe string Update_log {
			[Register ("getUpdate_log", "()Ljava/lang/String;", "GetGetUpdate_logHandler")]
			get {
				if (id_getUpdate_log == IntPtr.Zero)
					id_getUpdate_log = JNIEnv.GetMethodID (class_ref, "getUpdate_log", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUpdate_log), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdate_log", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUpdate_log", "(Ljava/lang/String;)V", "GetSetUpdate_log_Ljava_lang_String_Handler")]
			set {
				if (id_setUpdate_log_Ljava_lang_String_ == IntPtr.Zero)
					id_setUpdate_log_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpdate_log", "(Ljava/lang/String;)V");
				// One local reference per set, released right after the Java call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUpdate_log_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdate_log", "(Ljava/lang/String;)V"), new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Version text for the Java caller.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		static Delegate cb_setVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_ == null)
				cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_;
		}

		static void n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns the copied string through the virtual property.
			__this.Version = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVersion;
		static IntPtr id_setVersion_Ljava_lang_String_;
		/// <summary>
		/// Nothing on the managed side links Version to Version_i; each is read and written only
		/// through its own Java accessor.
		/// </summary>
		public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
			set {
				if (id_setVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVersion", "(Ljava/lang/String;)V");
				// Shared by both branches and released below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVersion_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersion", "(Ljava/lang/String;)V"), new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getVersion_i;
#pragma warning disable 0169
		static Delegate GetGetVersion_iHandler ()
		{
			if (cb_getVersion_i == null)
				cb_getVersion_i = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion_i);
			return cb_getVersion_i;
		}

		static IntPtr n_GetVersion_i (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java Integer behind Version_i, or zero when it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.Version_i);
		}
#pragma warning restore 0169

		static Delegate cb_setVersion_i_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetVersion_i_Ljava_lang_Integer_Handler ()
		{
			if (cb_setVersion_i_Ljava_lang_Integer_ == null)
				cb_setVersion_i_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_i_Ljava_lang_Integer_);
			return cb_setVersion_i_Ljava_lang_Integer_;
		}

		static void n_SetVersion_i_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Update.AppVersion __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Update.AppVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The wrapped Integer, or null, is assigned through the virtual property.
			__this.Version_i = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVersion_i;
		static IntPtr id_setVersion_i_Ljava_lang_Integer_;
		/// <summary>
		/// Typed as Java.Lang.Integer, not int, so an absent value arrives as null instead of zero.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Version_i {
			[Register ("getVersion_i", "()Ljava/lang/Integer;", "GetGetVersion_iHandler")]
			get {
				if (id_getVersion_i == IntPtr.Zero)
					id_getVersion_i = JNIEnv.GetMethodID (class_ref, "getVersion_i", "()Ljava/lang/Integer;");
				// The local result reference is taken over by the returned wrapper, so it is not
				// left open.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getVersion_i), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion_i", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVersion_i", "(Ljava/lang/Integer;)V", "GetSetVersion_i_Ljava_lang_Integer_Handler")]
			set {
				if (id_setVersion_i_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setVersion_i_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setVersion_i", "(Ljava/lang/Integer;)V");
				// The Integer's existing handle is passed directly, so no conversion or cleanup is
				// needed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVersion_i_Ljava_lang_Integer_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersion_i", "(Ljava/lang/Integer;)V"), new JValue (value));
			}
		}

	}
}
