/*
 * Exposes the Java class cn/bmob/im/BmobUserManager to C# by forwarding each instance member over
 * JNI to the Java object behind Handle, and lets Java call back into C# overrides. Each forwarding
 * member looks up a JNI method ID once and keeps it in a static field. It then packs its arguments
 * into a JValue array, turning strings into JNI local references that a finally block deletes. It
 * calls virtually when the runtime type is exactly BmobUserManager and non-virtually otherwise.
 * Each overridable member has a Get...Handler connector that caches a delegate to a static n_
 * method, which rebuilds C# arguments from JNI handles and calls the virtual member. The class
 * reference must resolve before any method ID lookup can succeed.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM {
	/// <summary>
	/// Binds this C# type to the existing Java class name. DoNotGenerateAcw tells the build not to
	/// emit a Java wrapper class for it, because the Java class already exists in the bound
	/// library.
	/// </summary>
	[Register ("cn/bmob/im/BmobUserManager", DoNotGenerateAcw = true)]
	public class BmobUserManager : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, filled by FindClass on first access to class_ref and reused
		/// by every method ID lookup and static call below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass resolve the class once and return the
		/// stored handle afterwards. If the Java class cannot be found, every member fails at its
		/// first call here, because each method ID lookup depends on this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/BmobUserManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when the instance is a C# subclass. Those
		/// calls reach this class's own Java implementation instead of the subclass's overriding
		/// wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. Equality means no C# subclass is
		/// involved, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BmobUserManager); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// GetObject&lt;BmobUserManager&gt; in GetInstance and in each n_ callback relies on this.
		/// transfer says whether the wrapper takes over the passed reference or leaves it to the
		/// caller.
		/// </summary>
		protected BmobUserManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only on the plain-type path
		/// below and then reused by later constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/constructor[@name='BmobUserManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BmobUserManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached to this peer before the
			// body ran, for example when Java created the object first. Returning here avoids
			// allocating a second Java object that would replace it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Subclass path: the instance is created from the Java type registered for the runtime
			// C# type rather than from class_ref. Java-side virtual calls on it can then reach the
			// C# overrides through the n_ callbacks.
			if (((object) this).GetType () != typeof (BmobUserManager)) {
				// SetHandle runs between allocation and FinishCreateInstance, so the C# peer is
				// bound to the new object before its Java constructor completes. TransferLocalRef
				// hands the local reference to the wrapper, which replaces it with its own
				// reference.
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [0]);
				return;
			}

			// Plain-type path: the constructor ID is resolved against class_ref on first use and
			// cached for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The same allocate, bind, then finish order as the subclass path, using the cached
			// constructor ID and an empty argument array to match the "()V" signature.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Delegate cached in a static field so it is built once and stays referenced for as long
		/// as Java may call through it.
		/// </summary>
		static Delegate cb_getCurrentUser;
		/// <summary>
		/// Named as the connector in CurrentUser's Register attribute. The runtime calls it when a
		/// C# subclass overriding CurrentUser is registered, and it lazily wraps n_GetCurrentUser
		/// with JNINativeWrapper.
		/// </summary>
		static Delegate GetGetCurrentUserHandler ()
		{
			if (cb_getCurrentUser == null)
				cb_getCurrentUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUser);
			return cb_getCurrentUser;
		}

		/// <summary>
		/// Entry point when Java invokes getCurrentUser on an object whose C# peer overrides
		/// CurrentUser. The two pointers are the JNI environment and the receiver handle, and the
		/// receiver is looked up with DoNotTransfer because the calling frame owns it.
		/// </summary>
		static IntPtr n_GetCurrentUser (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive. The C# wrapper returned by
			// CurrentUser keeps its own reference separately.
			return JNIEnv.ToLocalJniHandle (__this.CurrentUser);
		}

		/// <summary>
		/// Method ID for getCurrentUser with signature "()Lcn/bmob/im/bean/BmobChatUser;", resolved
		/// against class_ref once and reused on the exact-type path.
		/// </summary>
		static IntPtr id_getCurrentUser;
		/// <summary>
		/// Reads the current user object by calling the Java getter. The returned reference is
		/// wrapped as BmobChatUser with TransferLocalRef, so the wrapper takes over and releases
		/// the local reference.
		/// </summary>
		public virtual CN.Bmob.IM.Bean.BmobChatUser CurrentUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='getCurrentUser' and count(parameter)=0]"
			[Register ("getCurrentUser", "()Lcn/bmob/im/bean/BmobChatUser;", "GetGetCurrentUserHandler")]
			get {
				// The lookup uses class_ref, so the cached ID belongs to BmobUserManager's own
				// declaration, whatever the runtime subclass is.
				if (id_getCurrentUser == IntPtr.Zero)
					id_getCurrentUser = JNIEnv.GetMethodID (class_ref, "getCurrentUser", "()Lcn/bmob/im/bean/BmobChatUser;");
				// Example: in a subclass Sub whose CurrentUser override calls base.CurrentUser,
				// GetType() is Sub, not ThresholdType. The else branch then calls
				// BmobUserManager's Java getter non-virtually. A virtual call would dispatch to
				// Sub's Java wrapper, back into the override, and recurse. That branch looks the
				// method ID up again on each call.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentUser), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUser", "()Lcn/bmob/im/bean/BmobChatUser;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentUserName connector, created on first request and kept
		/// alive by this static field.
		/// </summary>
		static Delegate cb_getCurrentUserName;
		/// <summary>
		/// Connector named in CurrentUserName's Register attribute. It supplies the delegate the
		/// runtime binds to the Java native method when a subclass overrides the property.
		/// </summary>
		static Delegate GetGetCurrentUserNameHandler ()
		{
			if (cb_getCurrentUserName == null)
				cb_getCurrentUserName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUserName);
			return cb_getCurrentUserName;
		}

		/// <summary>
		/// Called from Java when a C# override of CurrentUserName exists. It resolves the
		/// receiver's C# peer and returns the override's string to Java.
		/// </summary>
		static IntPtr n_GetCurrentUserName (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the C# string into a new Java string local reference, which Java
			// receives as the method result.
			return JNIEnv.NewString (__this.CurrentUserName);
		}

		/// <summary>
		/// Method ID for getCurrentUserName "()Ljava/lang/String;", cached after first lookup
		/// against class_ref.
		/// </summary>
		static IntPtr id_getCurrentUserName;
		/// <summary>
		/// Returns the Java string as a C# string. GetString with TransferLocalRef copies the
		/// characters and releases the local reference the call returned.
		/// </summary>
		public virtual string CurrentUserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='getCurrentUserName' and count(parameter)=0]"
			[Register ("getCurrentUserName", "()Ljava/lang/String;", "GetGetCurrentUserNameHandler")]
			get {
				// First access resolves the method ID. Later accesses skip the JNI lookup.
				if (id_getCurrentUserName == IntPtr.Zero)
					id_getCurrentUserName = JNIEnv.GetMethodID (class_ref, "getCurrentUserName", "()Ljava/lang/String;");
				// The virtual branch serves exact BmobUserManager instances. Subclasses take the
				// non-virtual branch so a base call from an override does not loop back into
				// itself.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentUserName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUserName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentUserObjectId connector, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_getCurrentUserObjectId;
		/// <summary>
		/// Connector referenced by the Register attribute on CurrentUserObjectId, used only when a
		/// C# subclass overrides that property.
		/// </summary>
		static Delegate GetGetCurrentUserObjectIdHandler ()
		{
			if (cb_getCurrentUserObjectId == null)
				cb_getCurrentUserObjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUserObjectId);
			return cb_getCurrentUserObjectId;
		}

		/// <summary>
		/// Java-to-C# bridge for getCurrentUserObjectId. The receiver handle is wrapped without
		/// taking ownership, and the override's string is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentUserObjectId (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentUserObjectId);
		}

		/// <summary>
		/// Method ID for getCurrentUserObjectId "()Ljava/lang/String;", shared by all instances
		/// once resolved.
		/// </summary>
		static IntPtr id_getCurrentUserObjectId;
		/// <summary>
		/// Follows the same pattern as CurrentUserName: a JNI object call whose string result is
		/// copied into C# and whose local reference is released by GetString.
		/// </summary>
		public virtual string CurrentUserObjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='getCurrentUserObjectId' and count(parameter)=0]"
			[Register ("getCurrentUserObjectId", "()Ljava/lang/String;", "GetGetCurrentUserObjectIdHandler")]
			get {
				// Lookup happens on first use against class_ref. The subclass branch below does
				// its own lookup against ThresholdClass on every call.
				if (id_getCurrentUserObjectId == IntPtr.Zero)
					id_getCurrentUserObjectId = JNIEnv.GetMethodID (class_ref, "getCurrentUserObjectId", "()Ljava/lang/String;");
				// Chooses a virtual or non-virtual call from the runtime type. The non-virtual
				// form keeps a base call from a subclass override out of infinite recursion.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentUserObjectId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUserObjectId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument addBlack connector, with delegate type
		/// Action&lt;env, this, string handle, listener handle&gt;.
		/// </summary>
		static Delegate cb_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		/// <summary>
		/// Connector named in AddBlack's Register attribute. It creates the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetAddBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_Handler ()
		{
			if (cb_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ == null)
				cb_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_);
			return cb_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		}

		/// <summary>
		/// Reached from Java when a C# subclass overrides AddBlack. The three handles belong to the
		/// JNI call frame, so each is converted with DoNotTransfer.
		/// </summary>
		static void n_AddBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a C# string without releasing native_p0, which
			// the JNI frame still owns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener handle as a C# UpdateListener peer so the override receives
			// a typed object.
			CN.Bmob.V3.Listener.UpdateListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.UpdateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddBlack (p0, p1);
		}

		/// <summary>
		/// Method ID for addBlack "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V". The
		/// signature's two parameter types match the two-slot array built below.
		/// </summary>
		static IntPtr id_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='addBlack' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.UpdateListener']]"
		[Register ("addBlack", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V", "GetAddBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_Handler")]
		public virtual void AddBlack (string p0, CN.Bmob.V3.Listener.UpdateListener p1)
		{
			// Cached on first call. The cache is static, so all instances share one ID.
			if (id_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ == IntPtr.Zero)
				id_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ = JNIEnv.GetMethodID (class_ref, "addBlack", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V");
			// Creates a Java string local reference before the try block, so the finally block can
			// delete it whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument slots follow the JNI signature order: index 0 holds the string
				// reference and index 1 the listener.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				// JValue over a Java-backed object passes that object's existing handle. No new
				// reference is made, so only native_p0 needs deleting.
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBlack", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V"), __args);
			} finally {
				// Releases the local string reference. Without this, repeated calls on one thread
				// would accumulate local references until the JNI frame returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Mirrors the Java static field COLUMN_NAME_BLACKLIST. As a C# const, its value is
		/// compiled into callers and read without any JNI access.
		/// </summary>
		[Register ("COLUMN_NAME_BLACKLIST")]
		public const string ColumnNameBlacklist = (string) "blacklist";

		/// <summary>
		/// Cached delegate for the one-argument addContactAfterAgree overload. The two overloads
		/// keep separate caches because their JNI signatures differ.
		/// </summary>
		static Delegate cb_addContactAfterAgree_Ljava_lang_String_;
		/// <summary>
		/// Connector for the single-string overload, matched by name in that overload's Register
		/// attribute.
		/// </summary>
		static Delegate GetAddContactAfterAgree_Ljava_lang_String_Handler ()
		{
			if (cb_addContactAfterAgree_Ljava_lang_String_ == null)
				cb_addContactAfterAgree_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContactAfterAgree_Ljava_lang_String_);
			return cb_addContactAfterAgree_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# bridge for the one-argument overload. It copies the string and calls the
		/// virtual AddContactAfterAgree(string).
		/// </summary>
		static void n_AddContactAfterAgree_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddContactAfterAgree (p0);
		}

		/// <summary>
		/// Method ID for addContactAfterAgree "(Ljava/lang/String;)V", distinct from the
		/// two-argument overload's ID below.
		/// </summary>
		static IntPtr id_addContactAfterAgree_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='addContactAfterAgree' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addContactAfterAgree", "(Ljava/lang/String;)V", "GetAddContactAfterAgree_Ljava_lang_String_Handler")]
		public virtual void AddContactAfterAgree (string p0)
		{
			// Resolved against class_ref the first time this overload runs.
			if (id_addContactAfterAgree_Ljava_lang_String_ == IntPtr.Zero)
				id_addContactAfterAgree_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addContactAfterAgree", "(Ljava/lang/String;)V");
			// The string becomes a Java local reference, freed in the finally block after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch choice as the other members: virtual for the exact type,
				// non-virtual through ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addContactAfterAgree_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContactAfterAgree", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the string reference even if CallVoidMethod raised a Java exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the addContactAfterAgree overload that also takes a FindListener.
		/// </summary>
		static Delegate cb_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for the two-argument overload. It builds an Action with four pointer
		/// parameters: env, this, string and listener.
		/// </summary>
		static Delegate GetAddContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_);
			return cb_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Converts the string and the FindListener handle without taking ownership, then calls the
		/// two-argument override.
		/// </summary>
		static void n_AddContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddContactAfterAgree (p0, p1);
		}

		/// <summary>
		/// Method ID for addContactAfterAgree
		/// "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V".
		/// </summary>
		static IntPtr id_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='addContactAfterAgree' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("addContactAfterAgree", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", "GetAddContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void AddContactAfterAgree (string p0, CN.Bmob.V3.Listener.FindListener p1)
		{
			// Overload resolution in JNI happens by signature, so this lookup uses the full
			// two-parameter descriptor.
			if (id_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "addContactAfterAgree", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V");
			// Only the string argument needs a new local reference. The listener travels by its
			// own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots matching the two parameters in the signature, in the same order.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addContactAfterAgree_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContactAfterAgree", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Frees the string reference created before the try.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the agreeAddContact connector, which takes an invitation object and
		/// an UpdateListener.
		/// </summary>
		static Delegate cb_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_;
		/// <summary>
		/// Connector named by AgreeAddContact's Register attribute, created lazily on first
		/// request.
		/// </summary>
		static Delegate GetAgreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_Handler ()
		{
			if (cb_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_ == null)
				cb_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AgreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_);
			return cb_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_;
		}

		/// <summary>
		/// Both incoming handles are objects, so each is wrapped with GetObject and DoNotTransfer
		/// before the C# override is called.
		/// </summary>
		static void n_AgreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.IM.Bean.BmobInvitation p0 = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobInvitation> (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.UpdateListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.UpdateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AgreeAddContact (p0, p1);
		}

		/// <summary>
		/// Method ID for agreeAddContact
		/// "(Lcn/bmob/im/bean/BmobInvitation;Lcn/bmob/v3/listener/UpdateListener;)V".
		/// </summary>
		static IntPtr id_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='agreeAddContact' and count(parameter)=2 and parameter[1][@type='cn.bmob.im.bean.BmobInvitation'] and parameter[2][@type='cn.bmob.v3.listener.UpdateListener']]"
		[Register ("agreeAddContact", "(Lcn/bmob/im/bean/BmobInvitation;Lcn/bmob/v3/listener/UpdateListener;)V", "GetAgreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_Handler")]
		public virtual void AgreeAddContact (CN.Bmob.IM.Bean.BmobInvitation p0, CN.Bmob.V3.Listener.UpdateListener p1)
		{
			// Looked up once against class_ref, then reused.
			if (id_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_ == IntPtr.Zero)
				id_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_ = JNIEnv.GetMethodID (class_ref, "agreeAddContact", "(Lcn/bmob/im/bean/BmobInvitation;Lcn/bmob/v3/listener/UpdateListener;)V");
			// No try/finally here: both arguments are Java-backed objects passed by their existing
			// handles, so no local references are created that would need deleting.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call for the exact type. Subclasses get a non-virtual call so a base call
			// from an override does not re-enter it.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_agreeAddContact_Lcn_bmob_im_bean_BmobInvitation_Lcn_bmob_v3_listener_UpdateListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "agreeAddContact", "(Lcn/bmob/im/bean/BmobInvitation;Lcn/bmob/v3/listener/UpdateListener;)V"), __args);
		}

		/// <summary>
		/// Mirrors the Java static field COLUMN_NAME_CONTACTS as a compile-time C# constant, so
		/// reading it makes no JNI call.
		/// </summary>
		[Register ("COLUMN_NAME_CONTACTS")]
		public const string ColumnNameContacts = (string) "contacts";

		/// <summary>
		/// Cached delegate for the bindInstallationForRegister connector, with one string
		/// parameter.
		/// </summary>
		static Delegate cb_bindInstallationForRegister_Ljava_lang_String_;
		/// <summary>
		/// Connector used when a C# subclass overrides BindInstallationForRegister.
		/// </summary>
		static Delegate GetBindInstallationForRegister_Ljava_lang_String_Handler ()
		{
			if (cb_bindInstallationForRegister_Ljava_lang_String_ == null)
				cb_bindInstallationForRegister_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindInstallationForRegister_Ljava_lang_String_);
			return cb_bindInstallationForRegister_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and calls the C# override.
		/// </summary>
		static void n_BindInstallationForRegister_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindInstallationForRegister (p0);
		}

		/// <summary>
		/// Method ID for bindInstallationForRegister "(Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_bindInstallationForRegister_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='bindInstallationForRegister' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("bindInstallationForRegister", "(Ljava/lang/String;)V", "GetBindInstallationForRegister_Ljava_lang_String_Handler")]
		public virtual void BindInstallationForRegister (string p0)
		{
			// First call resolves the ID against class_ref. Later calls reuse it.
			if (id_bindInstallationForRegister_Ljava_lang_String_ == IntPtr.Zero)
				id_bindInstallationForRegister_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bindInstallationForRegister", "(Ljava/lang/String;)V");
			// Local Java string reference for p0, released after the call in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact-type check chooses virtual dispatch. Otherwise the call goes straight to
				// ThresholdClass's implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_bindInstallationForRegister_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindInstallationForRegister", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Cleanup of the single local reference this method created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument deleteContact overload.
		/// </summary>
		static Delegate cb_deleteContact_Ljava_lang_String_;
		/// <summary>
		/// Connector for DeleteContact(string), separate from the two-argument overload's
		/// connector.
		/// </summary>
		static Delegate GetDeleteContact_Ljava_lang_String_Handler ()
		{
			if (cb_deleteContact_Ljava_lang_String_ == null)
				cb_deleteContact_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteContact_Ljava_lang_String_);
			return cb_deleteContact_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java call of deleteContact(String) into a C# override.
		/// </summary>
		static void n_DeleteContact_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteContact (p0);
		}

		/// <summary>
		/// Method ID for deleteContact "(Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_deleteContact_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='deleteContact' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteContact", "(Ljava/lang/String;)V", "GetDeleteContact_Ljava_lang_String_Handler")]
		public virtual void DeleteContact (string p0)
		{
			// Resolved once. The static cache is shared by all instances.
			if (id_deleteContact_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteContact_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteContact", "(Ljava/lang/String;)V");
			// The string is turned into a JNI local reference before the guarded call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Same virtual or non-virtual split as every other instance member.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteContact_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteContact", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the string reference on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the deleteContact overload that also takes an UpdateListener.
		/// </summary>
		static Delegate cb_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		/// <summary>
		/// Connector for DeleteContact(string, UpdateListener), matched by the Register attribute
		/// below.
		/// </summary>
		static Delegate GetDeleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_Handler ()
		{
			if (cb_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ == null)
				cb_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_);
			return cb_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		}

		/// <summary>
		/// Converts the string and listener handles without ownership transfer and forwards them to
		/// the two-argument override.
		/// </summary>
		static void n_DeleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.UpdateListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.UpdateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteContact (p0, p1);
		}

		/// <summary>
		/// Method ID for deleteContact "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V".
		/// </summary>
		static IntPtr id_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='deleteContact' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.UpdateListener']]"
		[Register ("deleteContact", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V", "GetDeleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_Handler")]
		public virtual void DeleteContact (string p0, CN.Bmob.V3.Listener.UpdateListener p1)
		{
			// The full descriptor picks this overload rather than the one-argument form.
			if (id_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ == IntPtr.Zero)
				id_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ = JNIEnv.GetMethodID (class_ref, "deleteContact", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V");
			// Only p0 needs a new local reference. p1 passes its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Array length 2 equals the parameter count in the descriptor.
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteContact_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteContact", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V"), __args);
			} finally {
				// Frees the local string reference created above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentUser overload taking a Class. It is a different Java
		/// method from the one behind CurrentUser because its descriptor differs.
		/// </summary>
		static Delegate cb_getCurrentUser_Ljava_lang_Class_;
		/// <summary>
		/// Connector for GetCurrentUser(Class). Its delegate is a Func because this method returns
		/// an object handle to Java.
		/// </summary>
		static Delegate GetGetCurrentUser_Ljava_lang_Class_Handler ()
		{
			if (cb_getCurrentUser_Ljava_lang_Class_ == null)
				cb_getCurrentUser_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentUser_Ljava_lang_Class_);
			return cb_getCurrentUser_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java-to-C# bridge. It wraps the Class argument, calls the override and hands its result
		/// back as a JNI handle.
		/// </summary>
		static IntPtr n_GetCurrentUser_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The class argument is wrapped as Java.Lang.Class without taking over the caller's
			// reference.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to own. The C# object's
			// reference stays untouched.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCurrentUser (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getCurrentUser "(Ljava/lang/Class;)Ljava/lang/Object;". It is separate
		/// from id_getCurrentUser, whose descriptor has no parameters.
		/// </summary>
		static IntPtr id_getCurrentUser_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='getCurrentUser' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getCurrentUser", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetCurrentUser_Ljava_lang_Class_Handler")]
		public virtual global::Java.Lang.Object GetCurrentUser (global::Java.Lang.Class p0)
		{
			// Resolved once against class_ref.
			if (id_getCurrentUser_Ljava_lang_Class_ == IntPtr.Zero)
				id_getCurrentUser_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getCurrentUser", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped only as Java.Lang.Object. The class passed in p0 does not
			// change the wrapper type, so callers must convert the result themselves.
			global::Java.Lang.Object __rm;
			// Both branches take over the returned local reference with TransferLocalRef, so no
			// reference leaks on either path.
			if (((object) this).GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentUser_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUser", "(Ljava/lang/Class;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			// May be null when the Java method returns null, since GetObject is given that handle
			// unchanged.
			return __rm;
		}

		/// <summary>
		/// Method ID for the static getInstance
		/// "(Landroid/content/Context;)Lcn/bmob/im/BmobUserManager;". The empty connector in the
		/// Register attribute means no C# override can replace it.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='getInstance']"
		[Register ("getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobUserManager;", "")]
		public static CN.Bmob.IM.BmobUserManager GetInstance (global::Android.Content.Context p0)
		{
			// Static methods need GetStaticMethodID. An ID from GetMethodID would not be valid for
			// CallStaticObjectMethod.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobUserManager;");
			// The Context is passed by its existing handle, so nothing needs releasing afterwards.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// No ThresholdType check: a static call has no receiver to dispatch on. The returned
			// reference is wrapped through the protected (IntPtr, JniHandleOwnership) constructor
			// path with TransferLocalRef.
			global::CN.Bmob.IM.BmobUserManager __rm = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobUserManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the init connector, which takes one Context.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_;
		/// <summary>
		/// Connector named in Init's Register attribute, built once and reused.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the receiver and the Context handle, then calls the C# Init override.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}

		/// <summary>
		/// Method ID for init "(Landroid/content/Context;)V".
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual void Init (global::Android.Content.Context p0)
		{
			// First call resolves it against class_ref.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			// One slot holding the Context handle. No local references are created here.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for exact instances. Subclasses call BmobUserManager's Java init
			// non-virtually.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_init_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the login overload that takes a BmobChatUser and a SaveListener.
		/// </summary>
		static Delegate cb_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_;
		/// <summary>
		/// Connector for Login(BmobChatUser, SaveListener). The string-based Login overload has its
		/// own separate connector.
		/// </summary>
		static Delegate GetLogin_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_Handler ()
		{
			if (cb_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_ == null)
				cb_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_);
			return cb_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_;
		}

		/// <summary>
		/// Both arguments arrive as object handles and are wrapped with DoNotTransfer before the
		/// override is called.
		/// </summary>
		static void n_Login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.SaveListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.SaveListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1);
		}

		/// <summary>
		/// Method ID for login
		/// "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/SaveListener;)V".
		/// </summary>
		static IntPtr id_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='login' and count(parameter)=2 and parameter[1][@type='cn.bmob.im.bean.BmobChatUser'] and parameter[2][@type='cn.bmob.v3.listener.SaveListener']]"
		[Register ("login", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/SaveListener;)V", "GetLogin_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_Handler")]
		public virtual void Login (CN.Bmob.IM.Bean.BmobChatUser p0, CN.Bmob.V3.Listener.SaveListener p1)
		{
			// Resolved on first use. The descriptor distinguishes it from the three-argument
			// login.
			if (id_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_ == IntPtr.Zero)
				id_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/SaveListener;)V");
			// Both slots hold existing object handles, so no try/finally cleanup is required.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatch follows the same exact-type rule as the rest of the class.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_login_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_SaveListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/SaveListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the three-argument login overload. Its Action type has five
		/// pointers: env, this, two strings and the listener.
		/// </summary>
		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_;
		/// <summary>
		/// Connector for Login(string, string, SaveListener), created lazily.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_;
		}

		/// <summary>
		/// Copies both Java strings into C# strings and wraps the listener, then calls the
		/// three-argument override.
		/// </summary>
		static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.SaveListener p2 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.SaveListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for login
		/// "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/SaveListener;)V".
		/// </summary>
		static IntPtr id_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.bmob.v3.listener.SaveListener']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/SaveListener;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_Handler")]
		public virtual void Login (string p0, string p1, CN.Bmob.V3.Listener.SaveListener p2)
		{
			// Resolved once against class_ref.
			if (id_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_ == IntPtr.Zero)
				id_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/SaveListener;)V");
			// Each string argument gets its own local reference, and both are deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in descriptor order: string, string, listener.
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_login_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_SaveListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/SaveListener;)V"), __args);
			} finally {
				// Both string references are released after the call, on success or on a Java
				// exception.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument logout connector.
		/// </summary>
		static Delegate cb_logout;
		/// <summary>
		/// Connector for Logout. The delegate has only the environment and receiver pointers
		/// because logout takes nothing and returns void.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Resolves the C# peer of the Java receiver and runs its Logout override.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}

		/// <summary>
		/// Method ID for logout "()V".
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public virtual void Logout ()
		{
			// Cached on first call.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			// No argument array: the parameterless CallVoidMethod and CallNonvirtualVoidMethod
			// overloads are used.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_logout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
		}

		/// <summary>
		/// Cached delegate for the queryBlackList connector, which takes one FindListener.
		/// </summary>
		static Delegate cb_queryBlackList_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector used when a C# subclass overrides QueryBlackList.
		/// </summary>
		static Delegate GetQueryBlackList_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryBlackList_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryBlackList_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryBlackList_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryBlackList_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Wraps the listener handle and forwards it to the override.
		/// </summary>
		static void n_QueryBlackList_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p0 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueryBlackList (p0);
		}

		/// <summary>
		/// Method ID for queryBlackList "(Lcn/bmob/v3/listener/FindListener;)V".
		/// </summary>
		static IntPtr id_queryBlackList_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryBlackList' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryBlackList", "(Lcn/bmob/v3/listener/FindListener;)V", "GetQueryBlackList_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryBlackList (CN.Bmob.V3.Listener.FindListener p0)
		{
			// Resolved once and shared by all instances.
			if (id_queryBlackList_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryBlackList_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryBlackList", "(Lcn/bmob/v3/listener/FindListener;)V");
			// One slot holding the listener's existing handle. There is no string to release.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for exact instances. Non-virtual through ThresholdClass for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryBlackList_Lcn_bmob_v3_listener_FindListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryBlackList", "(Lcn/bmob/v3/listener/FindListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the queryContactsTotalCount connector.
		/// </summary>
		static Delegate cb_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_;
		/// <summary>
		/// Connector for QueryContactsTotalCount, whose listener parameter is typed in C# as the
		/// interface ICountListener.
		/// </summary>
		static Delegate GetQueryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_Handler ()
		{
			if (cb_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_ == null)
				cb_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_);
			return cb_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_;
		}

		/// <summary>
		/// The Java listener handle is wrapped as ICountListener through GetObject, matching the C#
		/// parameter type.
		/// </summary>
		static void n_QueryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.ICountListener p0 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueryContactsTotalCount (p0);
		}

		/// <summary>
		/// Method ID for queryContactsTotalCount "(Lcn/bmob/v3/listener/CountListener;)V". The
		/// descriptor names the Java type, while the C# side uses the interface.
		/// </summary>
		static IntPtr id_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryContactsTotalCount' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.listener.CountListener']]"
		[Register ("queryContactsTotalCount", "(Lcn/bmob/v3/listener/CountListener;)V", "GetQueryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_Handler")]
		public virtual void QueryContactsTotalCount (CN.Bmob.V3.Listener.ICountListener p0)
		{
			// Resolved once against class_ref.
			if (id_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_ == IntPtr.Zero)
				id_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_ = JNIEnv.GetMethodID (class_ref, "queryContactsTotalCount", "(Lcn/bmob/v3/listener/CountListener;)V");
			// The interface-typed listener is passed by its handle in a single slot.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type dispatch rule as every instance member.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryContactsTotalCount_Lcn_bmob_v3_listener_CountListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryContactsTotalCount", "(Lcn/bmob/v3/listener/CountListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the queryCurrentContactList connector.
		/// </summary>
		static Delegate cb_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryCurrentContactList, built on first request.
		/// </summary>
		static Delegate GetQueryCurrentContactList_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryCurrentContactList_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Wraps the FindListener handle and calls the override.
		/// </summary>
		static void n_QueryCurrentContactList_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p0 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueryCurrentContactList (p0);
		}

		/// <summary>
		/// Method ID for queryCurrentContactList "(Lcn/bmob/v3/listener/FindListener;)V".
		/// </summary>
		static IntPtr id_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryCurrentContactList' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryCurrentContactList", "(Lcn/bmob/v3/listener/FindListener;)V", "GetQueryCurrentContactList_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryCurrentContactList (CN.Bmob.V3.Listener.FindListener p0)
		{
			// Cached after the first lookup.
			if (id_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryCurrentContactList", "(Lcn/bmob/v3/listener/FindListener;)V");
			// No local references are created, so no cleanup block is needed.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for exact instances, non-virtual for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryCurrentContactList_Lcn_bmob_v3_listener_FindListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryCurrentContactList", "(Lcn/bmob/v3/listener/FindListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the ten-parameter queryKiloMetersListByPage connector. JNI
		/// primitives (bool, int, double) appear as value types in the Action, and only references
		/// appear as IntPtr.
		/// </summary>
		static Delegate cb_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryKiloMetersListByPage, created once.
		/// </summary>
		static Delegate GetQueryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, IntPtr, double, double, bool, double, IntPtr, IntPtr, IntPtr>) n_QueryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Primitives p0, p1, p3–p6 arrive by value and need no conversion. Only the string, object
		/// and listener handles are converted, each with DoNotTransfer.
		/// </summary>
		static void n_QueryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2, double p3, double p4, bool p5, double p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p7 = JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p8 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p8, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p9 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p9, JniHandleOwnership.DoNotTransfer);
			__this.QueryKiloMetersListByPage (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}

		/// <summary>
		/// Method ID for queryKiloMetersListByPage. Reading the descriptor with JNI type codes,
		/// Z=boolean, I=int, D=double, gives boolean, int, String, double, double, boolean, double,
		/// String, Object, FindListener: ten parameters, matching p0 through p9.
		/// </summary>
		static IntPtr id_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryKiloMetersListByPage' and count(parameter)=10 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='boolean'] and parameter[7][@type='double'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.Object'] and parameter[10][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryKiloMetersListByPage", "(ZILjava/lang/String;DDZDLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryKiloMetersListByPage (bool p0, int p1, string p2, double p3, double p4, bool p5, double p6, string p7, global::Java.Lang.Object p8, CN.Bmob.V3.Listener.FindListener p9)
		{
			// Resolved once against class_ref with the full ten-parameter descriptor.
			if (id_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryKiloMetersListByPage", "(ZILjava/lang/String;DDZDLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/FindListener;)V");
			// p2 and p7 are the only string parameters, so they are the only ones that get new
			// local references.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				// Ten slots, one per descriptor parameter, filled in the same order as p0 to p9.
				JValue[] __args = new JValue [10];
				__args [0] = new JValue (p0);
				// JValue carries int and bool by value, so no JNI reference exists for these
				// slots.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				// p8 and p9 are passed by their existing handles, so they need no cleanup.
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				// Dispatch uses the same exact-type test as the other members.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryKiloMetersListByPage_ZILjava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryKiloMetersListByPage", "(ZILjava/lang/String;DDZDLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Releases the two string references created before the try block.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Cached delegate for the nine-parameter queryKiloMetersTotalCount connector.
		/// </summary>
		static Delegate cb_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_;
		/// <summary>
		/// Connector for QueryKiloMetersTotalCount, created lazily.
		/// </summary>
		static Delegate GetQueryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_Handler ()
		{
			if (cb_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ == null)
				cb_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, double, double, bool, double, IntPtr, IntPtr, IntPtr>) n_QueryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_);
			return cb_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_;
		}

		/// <summary>
		/// Converts the Class, the two strings, the Object and the count listener from handles. The
		/// doubles and the boolean pass through unchanged.
		/// </summary>
		static void n_QueryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2, double p3, bool p4, double p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p7 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p7, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.ICountListener p8 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (native_p8, JniHandleOwnership.DoNotTransfer);
			__this.QueryKiloMetersTotalCount (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

		/// <summary>
		/// Method ID for queryKiloMetersTotalCount. Its descriptor decodes as Class, String,
		/// double, double, boolean, double, String, Object, CountListener: nine parameters,
		/// matching p0 to p8.
		/// </summary>
		static IntPtr id_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryKiloMetersTotalCount' and count(parameter)=9 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='boolean'] and parameter[6][@type='double'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.Object'] and parameter[9][@type='cn.bmob.v3.listener.CountListener']]"
		[Register ("queryKiloMetersTotalCount", "(Ljava/lang/Class;Ljava/lang/String;DDZDLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/CountListener;)V", "GetQueryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_Handler")]
		public virtual void QueryKiloMetersTotalCount (global::Java.Lang.Class p0, string p1, double p2, double p3, bool p4, double p5, string p6, global::Java.Lang.Object p7, CN.Bmob.V3.Listener.ICountListener p8)
		{
			// Resolved once against class_ref.
			if (id_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ == IntPtr.Zero)
				id_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ = JNIEnv.GetMethodID (class_ref, "queryKiloMetersTotalCount", "(Ljava/lang/Class;Ljava/lang/String;DDZDLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/CountListener;)V");
			// Strings p1 and p6 get local references that the finally block deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Nine slots in descriptor order. Slot 4 is the boolean and slots 2, 3 and 5 are
				// doubles.
				JValue[] __args = new JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// Virtual call for exact instances, non-virtual for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryKiloMetersTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZDLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryKiloMetersTotalCount", "(Ljava/lang/Class;Ljava/lang/String;DDZDLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/CountListener;)V"), __args);
			} finally {
				// Frees both string references, whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Cached delegate for the nine-parameter queryNearByListByPage connector.
		/// </summary>
		static Delegate cb_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryNearByListByPage, built on first use.
		/// </summary>
		static Delegate GetQueryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, IntPtr, double, double, bool, IntPtr, IntPtr, IntPtr>) n_QueryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Converts the two strings, the Object and the FindListener from handles. The boolean, int
		/// and two doubles arrive by value.
		/// </summary>
		static void n_QueryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2, double p3, double p4, bool p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p7 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p7, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p8 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p8, JniHandleOwnership.DoNotTransfer);
			__this.QueryNearByListByPage (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

		/// <summary>
		/// Method ID for queryNearByListByPage. It has the kilometre list's descriptor minus one
		/// double: boolean, int, String, double, double, boolean, String, Object, FindListener,
		/// which is nine parameters.
		/// </summary>
		static IntPtr id_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryNearByListByPage' and count(parameter)=9 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.Object'] and parameter[9][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryNearByListByPage", "(ZILjava/lang/String;DDZLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryNearByListByPage (bool p0, int p1, string p2, double p3, double p4, bool p5, string p6, global::Java.Lang.Object p7, CN.Bmob.V3.Listener.FindListener p8)
		{
			// Resolved once against class_ref.
			if (id_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryNearByListByPage", "(ZILjava/lang/String;DDZLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/FindListener;)V");
			// Local references for the two string parameters, p2 and p6.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Nine slots in descriptor order. Slot 6 holds the second string reference.
				JValue[] __args = new JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// Same dispatch rule as the other instance members.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryNearByListByPage_ZILjava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryNearByListByPage", "(ZILjava/lang/String;DDZLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Deletes both string references created above.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Cached delegate for the eight-parameter queryNearTotalCount connector.
		/// </summary>
		static Delegate cb_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_;
		/// <summary>
		/// Connector for QueryNearTotalCount, created lazily.
		/// </summary>
		static Delegate GetQueryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_Handler ()
		{
			if (cb_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ == null)
				cb_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, double, double, bool, IntPtr, IntPtr, IntPtr>) n_QueryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_);
			return cb_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_;
		}

		/// <summary>
		/// Converts the Class, both strings, the Object and the count listener. The two doubles and
		/// the boolean need no conversion.
		/// </summary>
		static void n_QueryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2, double p3, bool p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p6 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p6, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.ICountListener p7 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.QueryNearTotalCount (p0, p1, p2, p3, p4, p5, p6, p7);
		}

		/// <summary>
		/// Method ID for queryNearTotalCount. It decodes to Class, String, double, double, boolean,
		/// String, Object, CountListener, eight parameters. Compared with
		/// queryKiloMetersTotalCount, the double before the second String is missing.
		/// </summary>
		static IntPtr id_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryNearTotalCount' and count(parameter)=8 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.Object'] and parameter[8][@type='cn.bmob.v3.listener.CountListener']]"
		[Register ("queryNearTotalCount", "(Ljava/lang/Class;Ljava/lang/String;DDZLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/CountListener;)V", "GetQueryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_Handler")]
		public virtual void QueryNearTotalCount (global::Java.Lang.Class p0, string p1, double p2, double p3, bool p4, string p5, global::Java.Lang.Object p6, CN.Bmob.V3.Listener.ICountListener p7)
		{
			// Resolved once against class_ref.
			if (id_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ == IntPtr.Zero)
				id_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_ = JNIEnv.GetMethodID (class_ref, "queryNearTotalCount", "(Ljava/lang/Class;Ljava/lang/String;DDZLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/CountListener;)V");
			// Strings p1 and p5 get local references that are freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Eight slots in descriptor order, p0 through p7.
				JValue[] __args = new JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				// Virtual call for exact instances, non-virtual through ThresholdClass otherwise.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryNearTotalCount_Ljava_lang_Class_Ljava_lang_String_DDZLjava_lang_String_Ljava_lang_Object_Lcn_bmob_v3_listener_CountListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryNearTotalCount", "(Ljava/lang/Class;Ljava/lang/String;DDZLjava/lang/String;Ljava/lang/Object;Lcn/bmob/v3/listener/CountListener;)V"), __args);
			} finally {
				// Releases both string references.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached delegate for the querySearchTotalCount connector.
		/// </summary>
		static Delegate cb_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_;
		/// <summary>
		/// Connector for QuerySearchTotalCount, with a string and a count listener.
		/// </summary>
		static Delegate GetQuerySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_Handler ()
		{
			if (cb_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_ == null)
				cb_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QuerySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_);
			return cb_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_;
		}

		/// <summary>
		/// Copies the string, wraps the listener as ICountListener and calls the override.
		/// </summary>
		static void n_QuerySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.ICountListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QuerySearchTotalCount (p0, p1);
		}

		/// <summary>
		/// Method ID for querySearchTotalCount
		/// "(Ljava/lang/String;Lcn/bmob/v3/listener/CountListener;)V".
		/// </summary>
		static IntPtr id_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='querySearchTotalCount' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.CountListener']]"
		[Register ("querySearchTotalCount", "(Ljava/lang/String;Lcn/bmob/v3/listener/CountListener;)V", "GetQuerySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_Handler")]
		public virtual void QuerySearchTotalCount (string p0, CN.Bmob.V3.Listener.ICountListener p1)
		{
			// Cached after the first lookup.
			if (id_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_ == IntPtr.Zero)
				id_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_ = JNIEnv.GetMethodID (class_ref, "querySearchTotalCount", "(Ljava/lang/String;Lcn/bmob/v3/listener/CountListener;)V");
			// The string needs a local reference. The listener passes by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same exact-type dispatch as elsewhere.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_querySearchTotalCount_Ljava_lang_String_Lcn_bmob_v3_listener_CountListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "querySearchTotalCount", "(Ljava/lang/String;Lcn/bmob/v3/listener/CountListener;)V"), __args);
			} finally {
				// Deletes the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the queryUser connector.
		/// </summary>
		static Delegate cb_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryUser, with a string and a FindListener.
		/// </summary>
		static Delegate GetQueryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Copies the string, wraps the listener and calls the C# override.
		/// </summary>
		static void n_QueryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QueryUser (p0, p1);
		}

		/// <summary>
		/// Method ID for queryUser "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V".
		/// </summary>
		static IntPtr id_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryUser", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryUser (string p0, CN.Bmob.V3.Listener.FindListener p1)
		{
			// Resolved once against class_ref.
			if (id_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryUser", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V");
			// Local reference for p0, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Virtual for exact instances, non-virtual for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryUser_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryUser", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Releases the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the queryUserById connector. Its descriptor is the same as
		/// queryUser's, but the method name differs.
		/// </summary>
		static Delegate cb_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryUserById, created lazily.
		/// </summary>
		static Delegate GetQueryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Converts the string and FindListener handles and calls the override.
		/// </summary>
		static void n_QueryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QueryUserById (p0, p1);
		}

		/// <summary>
		/// Method ID for queryUserById. JNI tells it apart from queryUser by name, since the
		/// descriptors are identical.
		/// </summary>
		static IntPtr id_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryUserById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryUserById", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryUserById (string p0, CN.Bmob.V3.Listener.FindListener p1)
		{
			// Cached after the first lookup.
			if (id_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryUserById", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V");
			// Local reference for the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same dispatch choice as every instance member.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryUserById_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryUserById", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Deletes the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the queryUserByName connector.
		/// </summary>
		static Delegate cb_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryUserByName, with a string and a FindListener.
		/// </summary>
		static Delegate GetQueryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Copies the string, wraps the listener and forwards both to the override.
		/// </summary>
		static void n_QueryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QueryUserByName (p0, p1);
		}

		/// <summary>
		/// Method ID for queryUserByName, with the same descriptor shape as queryUser.
		/// </summary>
		static IntPtr id_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryUserByName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryUserByName", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryUserByName (string p0, CN.Bmob.V3.Listener.FindListener p1)
		{
			// Resolved once against class_ref.
			if (id_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryUserByName", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V");
			// Local reference for p0, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Virtual for exact instances, non-virtual for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryUserByName_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryUserByName", "(Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Releases the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the queryUserByPage connector. Its Action includes bool and int
		/// value parameters for the primitives.
		/// </summary>
		static Delegate cb_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		/// <summary>
		/// Connector for QueryUserByPage, built once.
		/// </summary>
		static Delegate GetQueryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, IntPtr, IntPtr>) n_QueryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// p0 and p1 arrive as primitives. Only the string and the listener are converted from
		/// handles.
		/// </summary>
		static void n_QueryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.FindListener p3 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.FindListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.QueryUserByPage (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for queryUserByPage
		/// "(ZILjava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", which decodes as boolean,
		/// int, String, FindListener: four parameters.
		/// </summary>
		static IntPtr id_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='queryUserByPage' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("queryUserByPage", "(ZILjava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual void QueryUserByPage (bool p0, int p1, string p2, CN.Bmob.V3.Listener.FindListener p3)
		{
			// Cached after first lookup.
			if (id_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryUserByPage", "(ZILjava/lang/String;Lcn/bmob/v3/listener/FindListener;)V");
			// Only p2 needs a local reference.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots: the boolean and int by value, then the string reference and the
				// listener handle.
				JValue[] __args = new JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Same exact-type dispatch rule.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_queryUserByPage_ZILjava_lang_String_Lcn_bmob_v3_listener_FindListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryUserByPage", "(ZILjava/lang/String;Lcn/bmob/v3/listener/FindListener;)V"), __args);
			} finally {
				// Deletes the string reference.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the removeBlack connector.
		/// </summary>
		static Delegate cb_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		/// <summary>
		/// Connector for RemoveBlack, with the same parameter shape as AddBlack's connector.
		/// </summary>
		static Delegate GetRemoveBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_Handler ()
		{
			if (cb_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ == null)
				cb_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_);
			return cb_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		}

		/// <summary>
		/// Copies the string, wraps the UpdateListener and calls the C# override.
		/// </summary>
		static void n_RemoveBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.UpdateListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.UpdateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveBlack (p0, p1);
		}

		/// <summary>
		/// Method ID for removeBlack "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V".
		/// </summary>
		static IntPtr id_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='removeBlack' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.UpdateListener']]"
		[Register ("removeBlack", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V", "GetRemoveBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_Handler")]
		public virtual void RemoveBlack (string p0, CN.Bmob.V3.Listener.UpdateListener p1)
		{
			// Resolved once against class_ref.
			if (id_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ == IntPtr.Zero)
				id_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_ = JNIEnv.GetMethodID (class_ref, "removeBlack", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V");
			// Local reference for the string, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Virtual for exact instances, non-virtual for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeBlack_Ljava_lang_String_Lcn_bmob_v3_listener_UpdateListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeBlack", "(Ljava/lang/String;Lcn/bmob/v3/listener/UpdateListener;)V"), __args);
			} finally {
				// Releases the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the updateInstallIdForUser connector.
		/// </summary>
		static Delegate cb_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_;
		/// <summary>
		/// Connector for UpdateInstallIdForUser, with a BmobChatUser and an UpdateListener.
		/// </summary>
		static Delegate GetUpdateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_Handler ()
		{
			if (cb_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_ == null)
				cb_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_);
			return cb_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_;
		}

		/// <summary>
		/// Wraps both object handles with DoNotTransfer and calls the C# override.
		/// </summary>
		static void n_UpdateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CN.Bmob.IM.BmobUserManager __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.BmobUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			CN.Bmob.V3.Listener.UpdateListener p1 = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.UpdateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateInstallIdForUser (p0, p1);
		}

		/// <summary>
		/// Method ID for updateInstallIdForUser
		/// "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/UpdateListener;)V".
		/// </summary>
		static IntPtr id_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobUserManager']/method[@name='updateInstallIdForUser' and count(parameter)=2 and parameter[1][@type='cn.bmob.im.bean.BmobChatUser'] and parameter[2][@type='cn.bmob.v3.listener.UpdateListener']]"
		[Register ("updateInstallIdForUser", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/UpdateListener;)V", "GetUpdateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_Handler")]
		public virtual void UpdateInstallIdForUser (CN.Bmob.IM.Bean.BmobChatUser p0, CN.Bmob.V3.Listener.UpdateListener p1)
		{
			// Resolved once against class_ref.
			if (id_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_ == IntPtr.Zero)
				id_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_ = JNIEnv.GetMethodID (class_ref, "updateInstallIdForUser", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/UpdateListener;)V");
			// Both arguments are passed by their existing handles, so there is no try/finally
			// cleanup.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call for exact instances. Subclasses call BmobUserManager's Java
			// implementation non-virtually.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateInstallIdForUser_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_v3_listener_UpdateListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateInstallIdForUser", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/v3/listener/UpdateListener;)V"), __args);
		}
	}
}
