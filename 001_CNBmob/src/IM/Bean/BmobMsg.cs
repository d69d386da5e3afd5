// Binding of cn.bmob.im.bean.BmobMsg (one chat message), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']"
	[global::Android.Runtime.Register ("cn/bmob/im/bean/BmobMsg", DoNotGenerateAcw=true)]
	public class BmobMsg : global::CN.Bmob.V3.BmobObject {

		/// <summary>
		/// Hides the base class field of the same name, so this class caches the Java class
		/// reference for BmobMsg and does not share the one that BmobObject resolves.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Returns the BmobMsg Java class. The first call looks it up and stores it in
		/// java_class_handle. Later calls pass the stored handle back through the ref argument and
		/// reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/bean/BmobMsg", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type that match
		/// this binding exactly. Each accessor compares against them to tell a plain wrapper from
		/// an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor below compares GetType() with this value. Only an object whose runtime
		/// type is exactly BmobMsg takes the virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BmobMsg); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java message object that already exists. transfer says
		/// whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected BmobMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate. It stays null until the runtime first asks for the handler
		/// named in the Register attribute on BelongAvatar.
		/// </summary>
		static Delegate cb_getBelongAvatar;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns that same instance afterwards. JNINativeWrapper
		/// wraps n_GetBelongAvatar so that Java can call it as a native method.
		/// </summary>
		static Delegate GetGetBelongAvatarHandler ()
		{
			if (cb_getBelongAvatar == null)
				cb_getBelongAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelongAvatar);
			return cb_getBelongAvatar;
		}

		/// <summary>
		/// Runs when Java calls getBelongAvatar on an object with a managed peer. It finds that
		/// peer, reads BelongAvatar (which may be an override) and returns the text as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetBelongAvatar (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller and the wrapper must
			// not release it.
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BelongAvatar);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for getBelongAvatar. It is looked up on first access and reused after that.
		/// </summary>
		static IntPtr id_getBelongAvatar;
		public virtual unsafe string BelongAvatar {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getBelongAvatar' and count(parameter)=0]"
			[Register ("getBelongAvatar", "()Ljava/lang/String;", "GetGetBelongAvatarHandler")]
			get {
				// The lookup runs against class_ref, the BmobMsg class itself, so the cached ID is
				// valid for any BmobMsg instance.
				if (id_getBelongAvatar == IntPtr.Zero)
					id_getBelongAvatar = JNIEnv.GetMethodID (class_ref, "getBelongAvatar", "()Ljava/lang/String;");
				// An exact BmobMsg uses a plain virtual call. For a managed subclass, the Java
				// side could route getBelongAvatar back into the managed override and loop, so the
				// call goes nonvirtually to BmobMsg's own Java method. That branch looks up the ID
				// again on every access. TransferLocalRef converts the returned local reference to
				// a string and frees it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBelongAvatar), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBelongAvatar", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for getBelongId. It follows the same lazy pattern as cb_getBelongAvatar.
		/// </summary>
		static Delegate cb_getBelongId;
#pragma warning disable 0169
		static Delegate GetGetBelongIdHandler ()
		{
			if (cb_getBelongId == null)
				cb_getBelongId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelongId);
			return cb_getBelongId;
		}

		/// <summary>
		/// Java-to-managed path for getBelongId. The managed result becomes a fresh Java string
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetBelongId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BelongId);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for getBelongId, cached after the first read.
		/// </summary>
		static IntPtr id_getBelongId;
		public virtual unsafe string BelongId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getBelongId' and count(parameter)=0]"
			[Register ("getBelongId", "()Ljava/lang/String;", "GetGetBelongIdHandler")]
			get {
				if (id_getBelongId == IntPtr.Zero)
					id_getBelongId = JNIEnv.GetMethodID (class_ref, "getBelongId", "()Ljava/lang/String;");
				// For example, a plain wrapper returned by the SDK takes the first branch. An
				// instance of a managed class that derives from BmobMsg takes the nonvirtual
				// branch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBelongId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBelongId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for getContent, created on first request.
		/// </summary>
		static Delegate cb_getContent;
#pragma warning disable 0169
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// Java calls into this when getContent must reach the managed Content getter of a
		/// subclass.
		/// </summary>
		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Content);
		}
#pragma warning restore 0169
		static IntPtr id_getContent;
		public virtual unsafe string Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getContent' and count(parameter)=0]"
			[Register ("getContent", "()Ljava/lang/String;", "GetGetContentHandler")]
			get {
				// The Content method ID is resolved only once per process.
				if (id_getContent == IntPtr.Zero)
					id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Ljava/lang/String;");
				// The same dispatch choice as BelongAvatar, applied to getContent.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for getConversationId.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning disable 0169
		static Delegate GetGetConversationIdHandler ()
		{
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference that it owns once the method returns.
			return JNIEnv.NewString (__this.ConversationId);
		}
#pragma warning restore 0169
		static IntPtr id_getConversationId;
		public virtual unsafe string ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				// Caches the getConversationId method ID.
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConversationId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for the Extra getter. It is one of the two Extra accessors that have Java
		/// callbacks.
		/// </summary>
		static Delegate cb_getExtra;
#pragma warning disable 0169
		static Delegate GetGetExtraHandler ()
		{
			if (cb_getExtra == null)
				cb_getExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra);
			return cb_getExtra;
		}

		static IntPtr n_GetExtra (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra);
		}
#pragma warning restore 0169
		/// <summary>
		/// Callback for setExtra, through which Java calls to setExtra reach a managed override of
		/// the Extra setter.
		/// </summary>
		static Delegate cb_setExtra_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra_Ljava_lang_String_ == null)
				cb_setExtra_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra_Ljava_lang_String_);
			return cb_setExtra_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, then assigns it through the
		/// managed setter.
		/// </summary>
		static void n_SetExtra_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 is the caller's argument and stays owned by Java, hence DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra = p0;
		}
#pragma warning restore 0169
		/// <summary>
		/// The getter and the setter each cache their own method ID, and either can be resolved
		/// first.
		/// </summary>
		static IntPtr id_getExtra;
		static IntPtr id_setExtra_Ljava_lang_String_;
		public virtual unsafe string Extra {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getExtra' and count(parameter)=0]"
			[Register ("getExtra", "()Ljava/lang/String;", "GetGetExtraHandler")]
			get {
				// Getter path. It is resolved and dispatched the same way as the other string
				// getters.
				if (id_getExtra == IntPtr.Zero)
					id_getExtra = JNIEnv.GetMethodID (class_ref, "getExtra", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='setExtra' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExtra", "(Ljava/lang/String;)V", "GetSetExtra_Ljava_lang_String_Handler")]
			set {
				// The setter's method ID is cached separately from the getter's.
				if (id_setExtra_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra", "(Ljava/lang/String;)V");
				// Turns the value into a Java string local reference that is passed as the single
				// argument.
				IntPtr native_value = JNIEnv.NewString (value);
				// Same exact-type test as the getters. A managed subclass reaches BmobMsg's own
				// setExtra nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExtra_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra", "(Ljava/lang/String;)V"), new JValue (native_value));
				// Releases the local reference after the call. If Java stored the string, it holds
				// its own reference to it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback for getMsgTime.
		/// </summary>
		static Delegate cb_getMsgTime;
#pragma warning disable 0169
		static Delegate GetGetMsgTimeHandler ()
		{
			if (cb_getMsgTime == null)
				cb_getMsgTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgTime);
			return cb_getMsgTime;
		}

		static IntPtr n_GetMsgTime (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MsgTime);
		}
#pragma warning restore 0169
		static IntPtr id_getMsgTime;
		/// <summary>
		/// MsgTime is a string here, because the Java method signature returns java.lang.String.
		/// </summary>
		public virtual unsafe string MsgTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getMsgTime' and count(parameter)=0]"
			[Register ("getMsgTime", "()Ljava/lang/String;", "GetGetMsgTimeHandler")]
			get {
				// Caches the getMsgTime method ID.
				if (id_getMsgTime == IntPtr.Zero)
					id_getMsgTime = JNIEnv.GetMethodID (class_ref, "getMsgTime", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMsgTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsgTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for getMsgType.
		/// </summary>
		static Delegate cb_getMsgType;
#pragma warning disable 0169
		static Delegate GetGetMsgTypeHandler ()
		{
			if (cb_getMsgType == null)
				cb_getMsgType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgType);
			return cb_getMsgType;
		}

		static IntPtr n_GetMsgType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the wrapped Integer as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.MsgType);
		}
#pragma warning restore 0169
		static IntPtr id_getMsgType;
		/// <summary>
		/// Typed as Java.Lang.Integer and not int, because the Java signature returns a boxed
		/// Integer, which can be null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MsgType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getMsgType' and count(parameter)=0]"
			[Register ("getMsgType", "()Ljava/lang/Integer;", "GetGetMsgTypeHandler")]
			get {
				if (id_getMsgType == IntPtr.Zero)
					id_getMsgType = JNIEnv.GetMethodID (class_ref, "getMsgType", "()Ljava/lang/Integer;");
				// GetObject wraps the returned Integer and takes over its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getMsgType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsgType", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for the Status getter.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169
		/// <summary>
		/// Callback for setStatus, created lazily like the others.
		/// </summary>
		static Delegate cb_setStatus_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetStatus_Ljava_lang_Integer_Handler ()
		{
			if (cb_setStatus_Ljava_lang_Integer_ == null)
				cb_setStatus_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatus_Ljava_lang_Integer_);
			return cb_setStatus_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the incoming Integer without owning it and passes it to the Status setter.
		/// </summary>
		static void n_SetStatus_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Bean.BmobMsg __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}
#pragma warning restore 0169
		/// <summary>
		/// Separate cached IDs for getStatus and setStatus.
		/// </summary>
		static IntPtr id_getStatus;
		static IntPtr id_setStatus_Ljava_lang_Integer_;
		public virtual unsafe global::Java.Lang.Integer Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Ljava/lang/Integer;", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Ljava/lang/Integer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setStatus", "(Ljava/lang/Integer;)V", "GetSetStatus_Ljava_lang_Integer_Handler")]
			set {
				if (id_setStatus_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setStatus_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setStatus", "(Ljava/lang/Integer;)V");
				// The value goes into a JValue directly from its own Java handle. No new local
				// reference is created, so nothing is deleted afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStatus_Ljava_lang_Integer_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatus", "(Ljava/lang/Integer;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Static method ID for createLocationSendMsg, cached across calls.
		/// </summary>
		static IntPtr id_createLocationSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='createLocationSendMsg' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
		[Register ("createLocationSendMsg", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;DD)Lcn/bmob/im/bean/BmobMsg;", "")]
		public static unsafe global::CN.Bmob.IM.Bean.BmobMsg CreateLocationSendMsg (global::Android.Content.Context p0, string p1, string p2, double p3, double p4)
		{
			// GetStaticMethodID is used because createLocationSendMsg is a static method of the
			// Java class.
			if (id_createLocationSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_DD == IntPtr.Zero)
				id_createLocationSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_DD = JNIEnv.GetStaticMethodID (class_ref, "createLocationSendMsg", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;DD)Lcn/bmob/im/bean/BmobMsg;");
			// Both strings become local references before the try block. The finally block
			// releases them whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Argument order follows the JNI signature: a Context, two strings and two
				// doubles. The Context is passed by its handle and the doubles by value.
				JValue[] __args = new JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The factory returns a new local reference. GetObject wraps it as a BmobMsg and
				// takes ownership.
				return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLocationSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_DD, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the two string references that were created above.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static method ID for createTextSendMsg.
		/// </summary>
		static IntPtr id_createTextSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.bean']/class[@name='BmobMsg']/method[@name='createTextSendMsg' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createTextSendMsg", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobMsg;", "")]
		public static unsafe global::CN.Bmob.IM.Bean.BmobMsg CreateTextSendMsg (global::Android.Content.Context p0, string p1, string p2)
		{
			// Resolved once, like the location factory's ID.
			if (id_createTextSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createTextSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createTextSendMsg", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobMsg;");
			// Local references for the two strings. They are released in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three arguments, matching the signature: a Context and two strings.
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Wraps the returned message and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createTextSendMsg_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs on both success and exception.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
