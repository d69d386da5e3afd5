/*
 * Wraps a Java user object so C# code can read and write its avatar, nickname, device type,
 * install ID, blacklist and contacts through JNI. Each property's getter and setter looks up a
 * Java method ID on first use, caches it in a static field, and calls it directly when the
 * instance is exactly this class or non-virtually for managed subclasses. For calls from Java,
 * each Register attribute names a static handler factory that builds and caches a delegate to an
 * n_ callback. The callback rebinds the Java this pointer to its managed wrapper and goes through
 * the virtual property. Cached method IDs are resolved against class_ref, which keeps the Java
 * class handle in java_class_handle.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Bean
{

	/// <summary>
	/// Binds this type to the existing Java class named here; DoNotGenerateAcw tells the Android
	/// build not to emit a Java callable wrapper for it, because the Java class is supplied
	/// already.
	/// </summary>
	[Register ("cn/bmob/im/bean/BmobChatUser", DoNotGenerateAcw = true)]
	public class BmobChatUser : CN.Bmob.V3.BmobUser
	{

		/// <summary>
		/// Starts at zero; JNIEnv.FindClass fills it through its ref parameter on the first
		/// class_ref read, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only when the public
		/// constructor builds an instance whose type is exactly BmobChatUser.
		/// </summary>
		internal static IntPtr id_ctor;

		/// <summary>
		/// Cached delegates handed to the runtime for Java-to-managed calls; the static fields keep
		/// each delegate reachable, so the garbage collector cannot reclaim it while native code
		/// still holds it.
		/// </summary>
		internal static Delegate cb_getAvatar;
		internal static Delegate cb_setAvatar_Ljava_lang_String_;
		/// <summary>
		/// Zero until the matching accessor first runs; after that the lookup is skipped.
		/// </summary>
		static IntPtr id_getAvatar;
		static IntPtr id_setAvatar_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetAvatarHandler ()
		{
			if (cb_getAvatar == null)
				cb_getAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatar);
			return cb_getAvatar;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls getAvatar on a managed-backed object. DoNotTransfer leaves the
		/// caller's reference alone, and NewString gives Java a fresh local string reference.
		/// </summary>
		static IntPtr n_GetAvatar (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the incoming Java reference to its managed wrapper, so the virtual
			// Avatar property below runs any managed override.
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Avatar);
		}

		#pragma warning disable 0169
		static Delegate GetSetAvatar_Ljava_lang_String_Handler ()
		{
			if (cb_setAvatar_Ljava_lang_String_ == null)
				cb_setAvatar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvatar_Ljava_lang_String_);
			return cb_setAvatar_Ljava_lang_String_;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Converts the Java string argument without taking ownership of its reference, then
		/// assigns through the virtual property so managed overrides see the call.
		/// </summary>
		static void n_SetAvatar_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Avatar = p0;
		}

		/// <summary>
		/// String property backed by the Java getAvatar and setAvatar methods.
		/// </summary>
		public virtual string Avatar {
			[Register ("getAvatar", "()Ljava/lang/String;", "GetGetAvatarHandler")]
			get {
								// Resolves the method ID once against class_ref and caches it in
								// the static field for every later call.
								if (id_getAvatar == IntPtr.Zero)
			id_getAvatar = JNIEnv.GetMethodID (class_ref, "getAvatar", "()Ljava/lang/String;");
		// For an exact BmobChatUser a normal virtual call is enough. For a managed subclass the
		// else branch calls this class's Java method non-virtually. If a subclass override calls
		// base.Avatar, a virtual call would go to the subclass's Java side, back into n_GetAvatar
		// and the override again, and recurse without end.
		if (GetType () == ThresholdType)
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvatar), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvatar", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter lets Java pass a string in through n_SetAvatar_Ljava_lang_String_ as well
			// as from C#.
			[Register ("setAvatar", "(Ljava/lang/String;)V", "GetSetAvatar_Ljava_lang_String_Handler")]
			set {
								if (id_setAvatar_Ljava_lang_String_ == IntPtr.Zero)
			id_setAvatar_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAvatar", "(Ljava/lang/String;)V");
		// The Java string is a local reference owned by this setter; it must outlive both call
		// branches and is released right after.
		IntPtr native_value = JNIEnv.NewString (value);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setAvatar_Ljava_lang_String_, new JValue (native_value));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAvatar", "(Ljava/lang/String;)V"), new JValue (native_value));
		// Frees the local reference after the call. Without it, repeated sets inside one native
		// frame would build up local references.
		JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate and method-ID caches for the blacklist accessors; they follow the same lazy
		/// pattern as the avatar caches.
		/// </summary>
		internal static Delegate cb_getBlacklist;
		internal static Delegate cb_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_;
		static IntPtr id_getBlacklist;
		static IntPtr id_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_;
		#pragma warning disable 0169
		static Delegate GetGetBlacklistHandler ()
		{
			if (cb_getBlacklist == null)
				cb_getBlacklist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlacklist);
			return cb_getBlacklist;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns a local JNI handle for the managed relation's Java object instead of creating a
		/// string.
		/// </summary>
		static IntPtr n_GetBlacklist (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Blacklist);
		}

		#pragma warning disable 0169
		static Delegate GetSetBlacklist_Lcn_bmob_v3_datatype_BmobRelation_Handler ()
		{
			if (cb_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_ == null)
				cb_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBlacklist_Lcn_bmob_v3_datatype_BmobRelation_);
			return cb_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java relation argument as a managed object without owning its reference, then
		/// assigns through the property.
		/// </summary>
		static void n_SetBlacklist_Lcn_bmob_v3_datatype_BmobRelation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Datatype.BmobRelation p0 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobRelation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Blacklist = p0;
		}

		/// <summary>
		/// Relation-typed property. The value already has a Java handle, so the setter passes it
		/// straight into JValue and has no local reference to delete, unlike the string setters.
		/// </summary>
		public virtual CN.Bmob.V3.Datatype.BmobRelation Blacklist {
			[Register ("getBlacklist", "()Lcn/bmob/v3/datatype/BmobRelation;", "GetGetBlacklistHandler")]
			get {
								if (id_getBlacklist == IntPtr.Zero)
			id_getBlacklist = JNIEnv.GetMethodID (class_ref, "getBlacklist", "()Lcn/bmob/v3/datatype/BmobRelation;");
		// TransferLocalRef hands the local reference returned by the Java call to the managed
		// wrapper, which becomes responsible for releasing it.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobRelation> (JNIEnv.CallObjectMethod  (Handle, id_getBlacklist), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobRelation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlacklist", "()Lcn/bmob/v3/datatype/BmobRelation;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBlacklist", "(Lcn/bmob/v3/datatype/BmobRelation;)V", "GetSetBlacklist_Lcn_bmob_v3_datatype_BmobRelation_Handler")]
			set {
								if (id_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_ == IntPtr.Zero)
			id_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_ = JNIEnv.GetMethodID (class_ref, "setBlacklist", "(Lcn/bmob/v3/datatype/BmobRelation;)V");
		// Same choice between virtual and non-virtual dispatch as the getter, so a subclass
		// override that calls base.Blacklist does not call itself again.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setBlacklist_Lcn_bmob_v3_datatype_BmobRelation_, new JValue (value));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlacklist", "(Lcn/bmob/v3/datatype/BmobRelation;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate and method-ID caches for the contacts accessors.
		/// </summary>
		internal static Delegate cb_getContacts;
		internal static Delegate cb_setContacts_Lcn_bmob_v3_datatype_BmobRelation_;
		static IntPtr id_getContacts;
		static IntPtr id_setContacts_Lcn_bmob_v3_datatype_BmobRelation_;
		#pragma warning disable 0169
		static Delegate GetGetContactsHandler ()
		{
			if (cb_getContacts == null)
				cb_getContacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContacts);
			return cb_getContacts;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing getter callback; it reads the managed Contacts property and returns its Java
		/// handle as a local reference.
		/// </summary>
		static IntPtr n_GetContacts (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Contacts);
		}

		#pragma warning disable 0169
		static Delegate GetSetContacts_Lcn_bmob_v3_datatype_BmobRelation_Handler ()
		{
			if (cb_setContacts_Lcn_bmob_v3_datatype_BmobRelation_ == null)
				cb_setContacts_Lcn_bmob_v3_datatype_BmobRelation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContacts_Lcn_bmob_v3_datatype_BmobRelation_);
			return cb_setContacts_Lcn_bmob_v3_datatype_BmobRelation_;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing setter callback; the relation is wrapped without owning the reference before
		/// the property is assigned.
		/// </summary>
		static void n_SetContacts_Lcn_bmob_v3_datatype_BmobRelation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Datatype.BmobRelation p0 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobRelation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Contacts = p0;
		}

		/// <summary>
		/// Second relation property; it marshals exactly like Blacklist and differs only in the
		/// Java method names.
		/// </summary>
		public virtual CN.Bmob.V3.Datatype.BmobRelation Contacts {
			[Register ("getContacts", "()Lcn/bmob/v3/datatype/BmobRelation;", "GetGetContactsHandler")]
			get {
								if (id_getContacts == IntPtr.Zero)
			id_getContacts = JNIEnv.GetMethodID (class_ref, "getContacts", "()Lcn/bmob/v3/datatype/BmobRelation;");
		// Exact-type instances use the cached ID. Subclass instances look the method ID up again
		// on every call in the non-virtual branch.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobRelation> (JNIEnv.CallObjectMethod  (Handle, id_getContacts), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Datatype.BmobRelation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContacts", "()Lcn/bmob/v3/datatype/BmobRelation;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContacts", "(Lcn/bmob/v3/datatype/BmobRelation;)V", "GetSetContacts_Lcn_bmob_v3_datatype_BmobRelation_Handler")]
			set {
								if (id_setContacts_Lcn_bmob_v3_datatype_BmobRelation_ == IntPtr.Zero)
			id_setContacts_Lcn_bmob_v3_datatype_BmobRelation_ = JNIEnv.GetMethodID (class_ref, "setContacts", "(Lcn/bmob/v3/datatype/BmobRelation;)V");
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setContacts_Lcn_bmob_v3_datatype_BmobRelation_, new JValue (value));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContacts", "(Lcn/bmob/v3/datatype/BmobRelation;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Caches for the device-type accessors.
		/// </summary>
		internal static Delegate cb_getDeviceType;
		internal static Delegate cb_setDeviceType_Ljava_lang_String_;
		static IntPtr id_getDeviceType;
		static IntPtr id_setDeviceType_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceType);
			return cb_getDeviceType;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing getter callback; it converts the managed string into a new Java local
		/// string.
		/// </summary>
		static IntPtr n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceType);
		}

		#pragma warning disable 0169
		static Delegate GetSetDeviceType_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceType_Ljava_lang_String_ == null)
				cb_setDeviceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceType_Ljava_lang_String_);
			return cb_setDeviceType_Ljava_lang_String_;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing setter callback for the device type; it reads the Java string and forwards
		/// it to the virtual property.
		/// </summary>
		static void n_SetDeviceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceType = p0;
		}

		/// <summary>
		/// String property whose marshaling matches Avatar: a lazy method-ID lookup and a local
		/// reference freed after each set.
		/// </summary>
		public virtual string DeviceType {
			[Register ("getDeviceType", "()Ljava/lang/String;", "GetGetDeviceTypeHandler")]
			get {
								if (id_getDeviceType == IntPtr.Zero)
			id_getDeviceType = JNIEnv.GetMethodID (class_ref, "getDeviceType", "()Ljava/lang/String;");
		if (GetType () == ThresholdType)
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceType), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceType", "(Ljava/lang/String;)V", "GetSetDeviceType_Ljava_lang_String_Handler")]
			set {
								if (id_setDeviceType_Ljava_lang_String_ == IntPtr.Zero)
			id_setDeviceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceType", "(Ljava/lang/String;)V");
		// The local string reference must stay valid across whichever call branch runs, so it is
		// released only after that call.
		IntPtr native_value = JNIEnv.NewString (value);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setDeviceType_Ljava_lang_String_, new JValue (native_value));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceType", "(Ljava/lang/String;)V"), new JValue (native_value));
		JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches for the install-ID accessors.
		/// </summary>
		internal static Delegate cb_getInstallId;
		internal static Delegate cb_setInstallId_Ljava_lang_String_;
		static IntPtr id_getInstallId;
		static IntPtr id_setInstallId_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetInstallIdHandler ()
		{
			if (cb_getInstallId == null)
				cb_getInstallId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallId);
			return cb_getInstallId;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing getter callback for the install ID.
		/// </summary>
		static IntPtr n_GetInstallId (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InstallId);
		}

		#pragma warning disable 0169
		static Delegate GetSetInstallId_Ljava_lang_String_Handler ()
		{
			if (cb_setInstallId_Ljava_lang_String_ == null)
				cb_setInstallId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallId_Ljava_lang_String_);
			return cb_setInstallId_Ljava_lang_String_;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing setter callback for the install ID.
		/// </summary>
		static void n_SetInstallId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InstallId = p0;
		}

		/// <summary>
		/// String property backed by getInstallId and setInstallId, marshaled like the other string
		/// properties.
		/// </summary>
		public virtual string InstallId {
			[Register ("getInstallId", "()Ljava/lang/String;", "GetGetInstallIdHandler")]
			get {
								if (id_getInstallId == IntPtr.Zero)
			id_getInstallId = JNIEnv.GetMethodID (class_ref, "getInstallId", "()Ljava/lang/String;");
		if (GetType () == ThresholdType)
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstallId), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstallId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInstallId", "(Ljava/lang/String;)V", "GetSetInstallId_Ljava_lang_String_Handler")]
			set {
								if (id_setInstallId_Ljava_lang_String_ == IntPtr.Zero)
			id_setInstallId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInstallId", "(Ljava/lang/String;)V");
		// Creates the local Java string, passes it to setInstallId, then deletes it.
		IntPtr native_value = JNIEnv.NewString (value);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setInstallId_Ljava_lang_String_, new JValue (native_value));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstallId", "(Ljava/lang/String;)V"), new JValue (native_value));
		JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches for the nickname accessors.
		/// </summary>
		internal static Delegate cb_getNick;
		internal static Delegate cb_setNick_Ljava_lang_String_;
		static IntPtr id_getNick;
		static IntPtr id_setNick_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetNickHandler ()
		{
			if (cb_getNick == null)
				cb_getNick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNick);
			return cb_getNick;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing getter callback for the nickname.
		/// </summary>
		static IntPtr n_GetNick (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nick);
		}

		#pragma warning disable 0169
		static Delegate GetSetNick_Ljava_lang_String_Handler ()
		{
			if (cb_setNick_Ljava_lang_String_ == null)
				cb_setNick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNick_Ljava_lang_String_);
			return cb_setNick_Ljava_lang_String_;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Java-facing setter callback for the nickname.
		/// </summary>
		static void n_SetNick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.Bean.BmobChatUser __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Nick = p0;
		}

		/// <summary>
		/// String property backed by getNick and setNick.
		/// </summary>
		public virtual string Nick {
			[Register ("getNick", "()Ljava/lang/String;", "GetGetNickHandler")]
			get {
								if (id_getNick == IntPtr.Zero)
			id_getNick = JNIEnv.GetMethodID (class_ref, "getNick", "()Ljava/lang/String;");
		if (GetType () == ThresholdType)
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNick), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNick", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNick", "(Ljava/lang/String;)V", "GetSetNick_Ljava_lang_String_Handler")]
			set {
								// The setter ID is cached apart from the getter ID because the two
								// methods have different signatures.
								if (id_setNick_Ljava_lang_String_ == IntPtr.Zero)
			id_setNick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNick", "(Ljava/lang/String;)V");
		IntPtr native_value = JNIEnv.NewString (value);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setNick_Ljava_lang_String_, new JValue (native_value));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNick", "(Ljava/lang/String;)V"), new JValue (native_value));
		JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// All cached method IDs are resolved against the Java class returned here. FindClass fills
		/// java_class_handle on first use, so later reads skip the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/bean/BmobChatUser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the base wrapper and by the non-virtual call branches above as the class whose
		/// implementation they run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BmobChatUser); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected BmobChatUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a new managed instance. The base receives a zero handle,
		/// so no Java object exists until this body runs.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe BmobChatUser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when this body runs, it returns without creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is built from its own Java type and the "()V" signature, so
				// the Java object matches the subclass and not this base class.
				if (GetType () != typeof (BmobChatUser)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact type: it resolves and caches the constructor ID, then builds the Java
				// object in two steps, allocation and then constructor invocation.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference; TransferLocalRef makes this
				// wrapper its owner before FinishCreateInstance runs the constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
