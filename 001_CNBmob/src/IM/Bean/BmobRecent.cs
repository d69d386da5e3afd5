// Binding of cn.bmob.im.bean.BmobRecent, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']"
	/// <summary>
	/// One row of the recent-conversation list: the other user's id, names and avatar.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/bean/BmobRecent", DoNotGenerateAcw=true)]
	public class BmobRecent : global::Java.Lang.Object {

		/// <summary>
		/// Cached global handle for the BmobRecent Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the class on the first call and stores it in java_class_handle for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/bean/BmobRecent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to choose between virtual and nonvirtual calls in every
		/// accessor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly BmobRecent counts as a plain wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BmobRecent); }
		}

		/// <summary>
		/// Wraps a BmobRecent that Java already created, such as an entry the SDK returns.
		/// </summary>
		protected BmobRecent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the parameterless Java constructor, cached on first use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/constructor[@name='BmobRecent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BmobRecent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, there is nothing to create and the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of the Java type registered for that
			// subclass, so that Java calls reach its overrides. The managed type is passed and the
			// runtime resolves the matching Java class.
			if (((object) this).GetType () != typeof (BmobRecent)) {
				// Creation happens in two steps. StartCreateInstance makes the Java object and
				// SetHandle attaches it to this wrapper before FinishCreateInstance runs the Java
				// constructor, so the peer is already linked while that constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Returns so that the exact-type path below does not create a second Java object.
				return;
			}

			// Exact BmobRecent: resolves and caches the "<init>" ID on class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The same two-step creation, but against the BmobRecent class and its cached
			// constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object attached just before.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Callback for getAvatar. The runtime requests it through the connector name in the
		/// Register attribute on Avatar.
		/// </summary>
		static Delegate cb_getAvatar;
#pragma warning disable 0169
		static Delegate GetGetAvatarHandler ()
		{
			if (cb_getAvatar == null)
				cb_getAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatar);
			return cb_getAvatar;
		}

		/// <summary>
		/// Java calls this to reach a managed override of the Avatar getter. The result becomes a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetAvatar (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Avatar);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getAvatar method ID, cached on first read.
		/// </summary>
		static IntPtr id_getAvatar;
		/// <summary>
		/// Callback for setAvatar, used when Java sets the avatar on an object with a managed
		/// override.
		/// </summary>
		static Delegate cb_setAvatar_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAvatar_Ljava_lang_String_Handler ()
		{
			if (cb_setAvatar_Ljava_lang_String_ == null)
				cb_setAvatar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvatar_Ljava_lang_String_);
			return cb_setAvatar_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without owning it and assigns it through the managed
		/// setter.
		/// </summary>
		static void n_SetAvatar_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Avatar = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setAvatar method ID, cached separately from the getter's.
		/// </summary>
		static IntPtr id_setAvatar_Ljava_lang_String_;
		public virtual unsafe string Avatar {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='getAvatar' and count(parameter)=0]"
			[Register ("getAvatar", "()Ljava/lang/String;", "GetGetAvatarHandler")]
			get {
				// Resolved against class_ref so that the ID serves every BmobRecent.
				if (id_getAvatar == IntPtr.Zero)
					id_getAvatar = JNIEnv.GetMethodID (class_ref, "getAvatar", "()Ljava/lang/String;");
				// Exact type: virtual call. Managed subclass: nonvirtual call to BmobRecent's own
				// getAvatar, so a Java-side override cannot call back into the managed override in
				// a loop.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAvatar), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvatar", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='setAvatar' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAvatar", "(Ljava/lang/String;)V", "GetSetAvatar_Ljava_lang_String_Handler")]
			set {
				// Setter path. It caches the setAvatar ID on first use.
				if (id_setAvatar_Ljava_lang_String_ == IntPtr.Zero)
					id_setAvatar_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAvatar", "(Ljava/lang/String;)V");
				// The new string local reference is created before the try block, so the finally
				// block always has it to release.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block makes sure the local reference is freed even if the Java call
				// throws.
				try {
					// One-element argument array matching "(Ljava/lang/String;)V".
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					// Same exact-type test as the getter.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAvatar_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAvatar", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback for getNick, created once and then reused.
		/// </summary>
		static Delegate cb_getNick;
#pragma warning disable 0169
		static Delegate GetGetNickHandler ()
		{
			if (cb_getNick == null)
				cb_getNick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNick);
			return cb_getNick;
		}

		/// <summary>
		/// Java-to-managed path for the Nick getter.
		/// </summary>
		static IntPtr n_GetNick (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nick);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getNick method ID is cached here. Its setter counterpart follows below.
		/// </summary>
		static IntPtr id_getNick;
		/// <summary>
		/// Callback for setNick.
		/// </summary>
		static Delegate cb_setNick_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNick_Ljava_lang_String_Handler ()
		{
			if (cb_setNick_Ljava_lang_String_ == null)
				cb_setNick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNick_Ljava_lang_String_);
			return cb_setNick_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes a Java-owned string argument to the managed Nick setter.
		/// </summary>
		static void n_SetNick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Nick = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setNick method ID.
		/// </summary>
		static IntPtr id_setNick_Ljava_lang_String_;
		public virtual unsafe string Nick {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='getNick' and count(parameter)=0]"
			[Register ("getNick", "()Ljava/lang/String;", "GetGetNickHandler")]
			get {
				// First access resolves getNick, and later calls reuse it.
				if (id_getNick == IntPtr.Zero)
					id_getNick = JNIEnv.GetMethodID (class_ref, "getNick", "()Ljava/lang/String;");
				// Nonvirtual dispatch only for managed subclasses, the same as Avatar.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getNick), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNick", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='setNick' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNick", "(Ljava/lang/String;)V", "GetSetNick_Ljava_lang_String_Handler")]
			set {
				// Caches the setNick ID.
				if (id_setNick_Ljava_lang_String_ == IntPtr.Zero)
					id_setNick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNick", "(Ljava/lang/String;)V");
				// A local reference for the new nick, released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					// Selects the virtual or nonvirtual setNick call.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setNick_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNick", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released whether or not setNick throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback for getTargetid.
		/// </summary>
		static Delegate cb_getTargetid;
#pragma warning disable 0169
		static Delegate GetGetTargetidHandler ()
		{
			if (cb_getTargetid == null)
				cb_getTargetid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetid);
			return cb_getTargetid;
		}

		/// <summary>
		/// Returns the managed Targetid to Java as a fresh string.
		/// </summary>
		static IntPtr n_GetTargetid (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Targetid);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getTargetid method ID.
		/// </summary>
		static IntPtr id_getTargetid;
		/// <summary>
		/// Callback for setTargetid.
		/// </summary>
		static Delegate cb_setTargetid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTargetid_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetid_Ljava_lang_String_ == null)
				cb_setTargetid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetid_Ljava_lang_String_);
			return cb_setTargetid_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the Java string argument through the managed Targetid setter.
		/// </summary>
		static void n_SetTargetid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Targetid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setTargetid method ID.
		/// </summary>
		static IntPtr id_setTargetid_Ljava_lang_String_;
		/// <summary>
		/// The object id of the other user of the conversation.
		/// </summary>
		public virtual unsafe string Targetid {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='getTargetid' and count(parameter)=0]"
			[Register ("getTargetid", "()Ljava/lang/String;", "GetGetTargetidHandler")]
			get {
				// Resolves getTargetid once.
				if (id_getTargetid == IntPtr.Zero)
					id_getTargetid = JNIEnv.GetMethodID (class_ref, "getTargetid", "()Ljava/lang/String;");
				// A managed subclass reaches BmobRecent's own getTargetid through the nonvirtual
				// call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTargetid), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='setTargetid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTargetid", "(Ljava/lang/String;)V", "GetSetTargetid_Ljava_lang_String_Handler")]
			set {
				// Caches the setTargetid ID.
				if (id_setTargetid_Ljava_lang_String_ == IntPtr.Zero)
					id_setTargetid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetid", "(Ljava/lang/String;)V");
				// Creates the string reference that the finally block frees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					// Picks the dispatch for setTargetid.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTargetid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetid", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback for getUserName.
		/// </summary>
		static Delegate cb_getUserName;
#pragma warning disable 0169
		static Delegate GetGetUserNameHandler ()
		{
			if (cb_getUserName == null)
				cb_getUserName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserName);
			return cb_getUserName;
		}

		/// <summary>
		/// Java-to-managed path for UserName.
		/// </summary>
		static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getUserName method ID.
		/// </summary>
		static IntPtr id_getUserName;
		/// <summary>
		/// Callback for setUserName.
		/// </summary>
		static Delegate cb_setUserName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserName_Ljava_lang_String_Handler ()
		{
			if (cb_setUserName_Ljava_lang_String_ == null)
				cb_setUserName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserName_Ljava_lang_String_);
			return cb_setUserName_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the Java string argument to the managed UserName setter.
		/// </summary>
		static void n_SetUserName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Bean.BmobRecent __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobRecent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setUserName method ID.
		/// </summary>
		static IntPtr id_setUserName_Ljava_lang_String_;
		public virtual unsafe string UserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='getUserName' and count(parameter)=0]"
			[Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
			get {
				// Resolves getUserName on first read.
				if (id_getUserName == IntPtr.Zero)
					id_getUserName = JNIEnv.GetMethodID (class_ref, "getUserName", "()Ljava/lang/String;");
				// Same exact-type test as the other getters.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobRecent']/method[@name='setUserName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserName", "(Ljava/lang/String;)V", "GetSetUserName_Ljava_lang_String_Handler")]
			set {
				// Caches the setUserName ID.
				if (id_setUserName_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserName", "(Ljava/lang/String;)V");
				// A local reference for the new user name.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual call for an exact BmobRecent, nonvirtual call for a subclass.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUserName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released even when setUserName throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
