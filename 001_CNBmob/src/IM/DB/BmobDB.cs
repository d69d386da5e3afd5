// Binding of cn.bmob.im.db.BmobDB, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.DB {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']"
	/// <summary>
	/// The chat layer's local store of messages, recent conversations and the black list, one per
	/// user; the app opens it with Create and reads or marks a conversation by the other user's id.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/db/BmobDB", DoNotGenerateAcw=true)]
	public class BmobDB : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class handle. FindClass fills it on the first read of class_ref and reuses it
		/// for every static and instance method lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/db/BmobDB", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each virtual wrapper below compares GetType() with ThresholdType. For a C# subclass the
		/// check fails, and the call goes non-virtually to ThresholdClass instead.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobDB); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java BmobDB that already exists, for example the one
		/// returned by Create. The transfer value decides whether the wrapper owns the reference.
		/// </summary>
		protected BmobDB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the one-argument static create, cached after its first lookup. It is kept
		/// apart from the two-argument overload's ID because the descriptors differ.
		/// </summary>
		static IntPtr id_create_Landroid_content_Context_;
		/// <summary>
		/// The store of the current user.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)Lcn/bmob/im/db/BmobDB;", "")]
		public static unsafe global::CN.Bmob.IM.DB.BmobDB Create (global::Android.Content.Context p0)
		{
			if (id_create_Landroid_content_Context_ == IntPtr.Zero)
				id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)Lcn/bmob/im/db/BmobDB;");
			// The Context is the only argument for this overload.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by create to the new wrapper.
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.DB.BmobDB> (JNIEnv.CallStaticObjectMethod (class_ref, id_create_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID of create(Context, String). The string parameter appears in the descriptor, so
		/// this overload has its own cached ID.
		/// </summary>
		static IntPtr id_create_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// The store of the user with the given id, as a push for that user is read.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;Ljava/lang/String;)Lcn/bmob/im/db/BmobDB;", "")]
		public static unsafe global::CN.Bmob.IM.DB.BmobDB Create (global::Android.Content.Context p0, string p1)
		{
			if (id_create_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;Ljava/lang/String;)Lcn/bmob/im/db/BmobDB;");
			// The user id is turned into a JNI local string before the call. The finally block
			// deletes it after create returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The store that is returned is wrapped with TransferLocalRef, so the wrapper
				// takes over create's returned reference.
				return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.DB.BmobDB> (JNIEnv.CallStaticObjectMethod (class_ref, id_create_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Register on IsBlackUser names GetIsBlackUser_Ljava_lang_String_Handler as its connector.
		/// That handler makes this delegate once and hands back the cached one after that.
		/// </summary>
		static Delegate cb_isBlackUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsBlackUser_Ljava_lang_String_Handler ()
		{
			if (cb_isBlackUser_Ljava_lang_String_ == null)
				cb_isBlackUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsBlackUser_Ljava_lang_String_);
			return cb_isBlackUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java into C#. It reads the user id string without owning its reference, then
		/// returns the result of the virtual IsBlackUser, so a C# override decides the answer.
		/// </summary>
		static bool n_IsBlackUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.DB.BmobDB __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.DB.BmobDB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlackUser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isBlackUser, resolved on first call.
		/// </summary>
		static IntPtr id_isBlackUser_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']/method[@name='isBlackUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isBlackUser", "(Ljava/lang/String;)Z", "GetIsBlackUser_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsBlackUser (string p0)
		{
			if (id_isBlackUser_Ljava_lang_String_ == IntPtr.Zero)
				id_isBlackUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isBlackUser", "(Ljava/lang/String;)Z");
			// The user id becomes a local string reference. It is freed in finally on every path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// For a subclass MyDb, GetType() is MyDb, not BmobDB, so the non-virtual branch
				// runs the Java isBlackUser directly rather than dispatching back into MyDb's
				// override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBlackUser_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBlackUser", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for queryChatTotalCount, created on the first request and cached.
		/// </summary>
		static Delegate cb_queryChatTotalCount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQueryChatTotalCount_Ljava_lang_String_Handler ()
		{
			if (cb_queryChatTotalCount_Ljava_lang_String_ == null)
				cb_queryChatTotalCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_QueryChatTotalCount_Ljava_lang_String_);
			return cb_queryChatTotalCount_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java into C#. It converts the id string and returns the int count that the
		/// virtual QueryChatTotalCount produces.
		/// </summary>
		static int n_QueryChatTotalCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.DB.BmobDB __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.DB.BmobDB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.QueryChatTotalCount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of queryChatTotalCount, looked up once.
		/// </summary>
		static IntPtr id_queryChatTotalCount_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']/method[@name='queryChatTotalCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("queryChatTotalCount", "(Ljava/lang/String;)I", "GetQueryChatTotalCount_Ljava_lang_String_Handler")]
		public virtual unsafe int QueryChatTotalCount (string p0)
		{
			if (id_queryChatTotalCount_Ljava_lang_String_ == IntPtr.Zero)
				id_queryChatTotalCount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "queryChatTotalCount", "(Ljava/lang/String;)I");
			// The id string's local reference lives only for this call, and the finally block
			// releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Same virtual or non-virtual choice as the other wrappers. The Java int comes
				// back unchanged.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_queryChatTotalCount_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryChatTotalCount", "(Ljava/lang/String;)I"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for queryMessages, built on first use by the handler below.
		/// </summary>
		static Delegate cb_queryMessages_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetQueryMessages_Ljava_lang_String_IHandler ()
		{
			if (cb_queryMessages_Ljava_lang_String_I == null)
				cb_queryMessages_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_QueryMessages_Ljava_lang_String_I);
			return cb_queryMessages_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry from Java into C#. It passes the id string and the int straight to the virtual
		/// QueryMessages.
		/// </summary>
		static IntPtr n_QueryMessages_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CN.Bmob.IM.DB.BmobDB __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.DB.BmobDB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList<BmobMsg>.ToLocalJniHandle turns the managed list that is returned into a
			// local java.util.List handle, which is what the Java caller expects as the return
			// value.
			return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Bean.BmobMsg>.ToLocalJniHandle (__this.QueryMessages (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of queryMessages(String, int), cached after the first lookup.
		/// </summary>
		static IntPtr id_queryMessages_Ljava_lang_String_I;
		/// <summary>
		/// The messages of the conversation with the given user, up to the given page.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']/method[@name='queryMessages' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("queryMessages", "(Ljava/lang/String;I)Ljava/util/List;", "GetQueryMessages_Ljava_lang_String_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Bmob.IM.Bean.BmobMsg> QueryMessages (string p0, int p1)
		{
			if (id_queryMessages_Ljava_lang_String_I == IntPtr.Zero)
				id_queryMessages_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "queryMessages", "(Ljava/lang/String;I)Ljava/util/List;");
			// Only the string needs a JNI reference. The int in slot 1 goes in by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The java.util.List that comes back is wrapped by
				// JavaList<BmobMsg>.FromJniHandle. TransferLocalRef gives the wrapper ownership of
				// that returned reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Bean.BmobMsg>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_queryMessages_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Bean.BmobMsg>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryMessages", "(Ljava/lang/String;I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the id string's local reference. The returned list is not freed here,
				// since its wrapper now owns it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for resetUnread, made once and cached.
		/// </summary>
		static Delegate cb_resetUnread_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetResetUnread_Ljava_lang_String_Handler ()
		{
			if (cb_resetUnread_Ljava_lang_String_ == null)
				cb_resetUnread_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetUnread_Ljava_lang_String_);
			return cb_resetUnread_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java into C#. It converts the id and calls the virtual ResetUnread, so that a
		/// C# override takes effect.
		/// </summary>
		static void n_ResetUnread_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.DB.BmobDB __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.DB.BmobDB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResetUnread (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of resetUnread, looked up on the first call.
		/// </summary>
		static IntPtr id_resetUnread_Ljava_lang_String_;
		/// <summary>
		/// Marks the conversation with the given user as read.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.db']/class[@name='BmobDB']/method[@name='resetUnread' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("resetUnread", "(Ljava/lang/String;)V", "GetResetUnread_Ljava_lang_String_Handler")]
		public virtual unsafe void ResetUnread (string p0)
		{
			if (id_resetUnread_Ljava_lang_String_ == IntPtr.Zero)
				id_resetUnread_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resetUnread", "(Ljava/lang/String;)V");
			// The user id string's local reference is made before the try block, so the finally
			// block always has a reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: a virtual call. Subclass: a non-virtual call to the Java class's
				// resetUnread, so a C# override calling base doesn't recurse.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetUnread_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetUnread", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local string, whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
