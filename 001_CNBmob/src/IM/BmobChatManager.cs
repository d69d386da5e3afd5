/*
 * Exposes the Java class cn/bmob/im/BmobChatManager to C# over JNI: each managed method turns its
 * arguments into JNI values, calls the matching Java method and wraps any returned object. Every
 * Java method has a set of static members: a cached method id, a managed wrapper that calls into
 * Java, and a cached delegate plus an n_ callback that route calls made from Java into a managed
 * subclass's override. All members reach the Java class through class_ref, which resolves it once
 * and caches it in java_class_handle. Each wrapper compares GetType() with ThresholdType to choose
 * a virtual call or a non-virtual call against ThresholdClass. String arguments become JNI local
 * references that are deleted in a finally block, and returned objects are wrapped with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM {

	/// <summary>
	/// DoNotGenerateAcw=true binds this managed type to the existing Java class
	/// cn/bmob/im/BmobChatManager, so no Java wrapper class is produced for this type itself;
	/// managed subclasses still get their own Java class.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/BmobChatManager", DoNotGenerateAcw=true)]
	public class BmobChatManager : global::Java.Lang.Object {
		/// <summary>
		/// Starts as zero; FindClass fills it through the ref argument on the first read of
		/// class_ref, and later reads reuse the stored reference instead of looking the class up
		/// again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method-id lookup, the default constructor and the static GetInstance go through
		/// this property, so the Java class is resolved lazily the first time any of them runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/BmobChatManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and the managed type this wrapper
		/// binds. Each wrapper method compares GetType() with ThresholdType: they match only for a
		/// plain BmobChatManager, and they differ for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobChatManager); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// the object returned by getInstance. The transfer value says whether the new wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BmobChatManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method id of the Java no-argument constructor "&lt;init&gt;"; in JNI signature terms
		/// "()V" means no parameters and a void return. It is filled on the first construction of
		/// an exact BmobChatManager and reused by later ones.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Passes IntPtr.Zero to the base constructor, so the object starts without a Java peer and
		/// the body below must create one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BmobChatManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached while this object was
			// being built, for example when the Java side created an instance of a managed
			// subclass. Creating a second Java object in that case would leave a Java object with
			// no wrapper, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the object is created from
				// GetType() rather than from class_ref. Creating a plain
				// cn/bmob/im/BmobChatManager here would leave the subclass's overrides unreachable
				// from Java.
				if (GetType () != typeof (BmobChatManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle stores the handle between StartCreateInstance and
					// FinishCreateInstance, so the constructor call runs on an object that this
					// wrapper already owns.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here skips the exact-type path below, which would otherwise create
					// a second Java object.
					return;
				}

				// This path runs only when the object is exactly BmobChatManager. The constructor
				// id is looked up once and kept in the static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, so this code does not delete it afterwards.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter getAllUnReadCount. It is created once and the same
		/// instance is returned every time Java asks for it.
		/// </summary>
		static Delegate cb_getAllUnReadCount;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the third argument of the Register attribute on AllUnReadCount.
		/// The runtime looks it up by that name when a managed subclass overrides the property, and
		/// Java calls then enter through the delegate it returns.
		/// </summary>
		static Delegate GetGetAllUnReadCountHandler ()
		{
			if (cb_getAllUnReadCount == null)
				cb_getAllUnReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAllUnReadCount);
			return cb_getAllUnReadCount;
		}

		/// <summary>
		/// Java calls reach C# here. native__this is wrapped with DoNotTransfer because the
		/// reference belongs to the calling JNI frame. Reading the virtual property then lets a
		/// subclass override supply the int that goes back to Java.
		/// </summary>
		static int n_GetAllUnReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllUnReadCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getAllUnReadCount with signature "()I", which means no parameters and an
		/// int return.
		/// </summary>
		static IntPtr id_getAllUnReadCount;
		/// <summary>
		/// Read-only property backed by the Java getter; the value comes straight from Java on each
		/// read and is not cached.
		/// </summary>
		public virtual unsafe int AllUnReadCount {
			[global::Android.Runtime.Register ("getAllUnReadCount", "()I", "GetGetAllUnReadCountHandler")]
			get {
				if (id_getAllUnReadCount == IntPtr.Zero)
					id_getAllUnReadCount = JNIEnv.GetMethodID (class_ref, "getAllUnReadCount", "()I");
				try {

					// For an exact BmobChatManager, a virtual CallIntMethod with the cached id is
					// enough. For a subclass, the call is made non-virtually against
					// ThresholdClass so that Java's own getAllUnReadCount runs. A virtual call
					// would reach the subclass's Java override, which routes back into the managed
					// override, and a base call from there would loop. The id on this path is
					// looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAllUnReadCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllUnReadCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for createReceiveMsg with signature (String, OnReceiveListener)V. A
		/// distinct field for each Java signature keeps the entry points of overloads apart.
		/// </summary>
		static Delegate cb_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate that wraps n_CreateReceiveMsg_… on first request; the two leading
		/// IntPtr parameters of the Action are the JNI environment and the Java object.
		/// </summary>
		static Delegate GetCreateReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_Handler ()
		{
			if (cb_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_ == null)
				cb_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_);
			return cb_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_;
		}

		/// <summary>
		/// Converts the incoming Java string with GetString and wraps the listener with GetObject.
		/// Neither call takes ownership of the caller's references. It then invokes the virtual
		/// CreateReceiveMsg so that a subclass override runs.
		/// </summary>
		static void n_CreateReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a plain Java object and is wrapped as the managed interface
			// type IOnReceiveListener before being passed on.
			global::CN.Bmob.IM.Inteface.IOnReceiveListener p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IOnReceiveListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateReceiveMsg (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for createReceiveMsg; it stays zero until the first call of CreateReceiveMsg.
		/// </summary>
		static IntPtr id_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_;
		/// <summary>
		/// Sends a string and a listener to the Java createReceiveMsg; nothing is returned.
		/// </summary>
		[global::Android.Runtime.Register ("createReceiveMsg", "(Ljava/lang/String;Lcn/bmob/im/inteface/OnReceiveListener;)V", "GetCreateReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_Handler")]
		public virtual unsafe void CreateReceiveMsg (string p0, global::CN.Bmob.IM.Inteface.IOnReceiveListener p1)
		{
			// Caches the method id. Later calls on exact instances skip the lookup.
			if (id_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_ == IntPtr.Zero)
				id_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_ = JNIEnv.GetMethodID (class_ref, "createReceiveMsg", "(Ljava/lang/String;Lcn/bmob/im/inteface/OnReceiveListener;)V");
			// Only the string needs a new Java local reference. The listener is already a Java
			// object, and JValue passes it by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Same virtual versus non-virtual choice as AllUnReadCount. Both branches pass the
				// arguments in the Java signature's order: string first, listener second.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createReceiveMsg_Ljava_lang_String_Lcn_bmob_im_inteface_OnReceiveListener_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createReceiveMsg", "(Ljava/lang/String;Lcn/bmob/im/inteface/OnReceiveListener;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				// Deleting in finally releases the string reference even if the Java call throws.
				// JNI local reference tables have a fixed capacity, so leaking one reference per
				// call could exhaust the table in a long-running loop.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method id for the static getInstance, with signature (Context)BmobChatManager.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		/// <summary>
		/// Static factory. No handler is registered because a static method cannot be overridden by
		/// a subclass.
		/// </summary>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobChatManager;", "")]
		public static unsafe global::CN.Bmob.IM.BmobChatManager GetInstance (global::Android.Content.Context p0)
		{
			// GetStaticMethodID is used because getInstance is static. Static calls have no
			// receiver, so there is no ThresholdType check.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobChatManager;");
			try {
				// CallStaticObjectMethod returns a local reference. GetObject with
				// TransferLocalRef wraps it as BmobChatManager and takes over that reference,
				// which is why no DeleteLocalRef follows.
				global::CN.Bmob.IM.BmobChatManager __ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getMessage, which takes two strings and returns a BmobMsg.
		/// </summary>
		static Delegate cb_getMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because the Java method returns a value: the final IntPtr in the
		/// type list is the JNI handle of the result.
		/// </summary>
		static Delegate GetGetMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_getMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both incoming strings, calls the virtual GetMessage, and turns the managed
		/// BmobMsg into a new local reference with ToLocalJniHandle. That reference becomes the
		/// return value seen by Java.
		/// </summary>
		static IntPtr n_GetMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMessage (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getMessage
		/// "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobMsg;": two String parameters
		/// and a BmobMsg return.
		/// </summary>
		static IntPtr id_getMessage_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getMessage", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobMsg;", "GetGetMessage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.IM.Bean.BmobMsg GetMessage (string p0, string p1)
		{
			if (id_getMessage_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessage_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessage", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobMsg;");
			// The two strings become two separate local references, both of which must be deleted.
			// Creating them before the try means a failure in the second NewString skips the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::CN.Bmob.IM.Bean.BmobMsg __ret;
				// The returned local reference is wrapped with TransferLocalRef, so the BmobMsg
				// wrapper owns it and only the two argument strings are freed below.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (JNIEnv.CallObjectMethod  (Handle, id_getMessage_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobMsg;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees both argument strings after the Java call, whether it returned or threw;
				// the result keeps its own reference.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for init with signature (Context)V.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Init_… on the first request and returns the stored delegate afterwards.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// The Context arrives as a JNI handle and is wrapped with DoNotTransfer before the virtual
		/// Init runs, so an overriding subclass receives a managed Context.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for init, which takes a Context and returns nothing.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_;
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0)
		{
			// Looks up the id once. The Context object needs no conversion because JValue passes
			// its existing handle.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			try {

				// With no string arguments there is nothing to free, so the finally block is
				// empty; the dispatch choice matches the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for queryTargetMsg with signature (String, String, FindListener)V;
		/// FindListener here is a class type, not an interface.
		/// </summary>
		static Delegate cb_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for five JNI values: environment, receiver, two strings and the
		/// listener.
		/// </summary>
		static Delegate GetQueryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_);
			return cb_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Wraps the listener as the managed class FindListener instead of an interface, then
		/// passes all three converted arguments to the virtual QueryTargetMsg.
		/// </summary>
		static void n_QueryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.FindListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.FindListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.QueryTargetMsg (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for queryTargetMsg, cached separately from every other method.
		/// </summary>
		static IntPtr id_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_;
		[global::Android.Runtime.Register ("queryTargetMsg", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V", "GetQueryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual unsafe void QueryTargetMsg (string p0, string p1, global::CN.Bmob.V3.Listener.FindListener p2)
		{
			// Java's queryTargetMsg returns void, so the outcome can reach the caller only through
			// the FindListener passed in p2.
			if (id_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "queryTargetMsg", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V");
			// Two string local references are created; p2 is passed by its handle and is not freed
			// here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument order in both branches must match the signature string exactly,
				// because JNI matches arguments by position rather than by name.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_queryTargetMsg_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_FindListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryTargetMsg", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/FindListener;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Frees both string references in the same order they were created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for resendFileMessage, which takes a BmobChatUser, a BmobMsg and an
		/// UploadListener.
		/// </summary>
		static Delegate cb_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate's Action has five IntPtr slots because all three arguments are object
		/// references.
		/// </summary>
		static Delegate GetResendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_Handler ()
		{
			if (cb_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_ == null)
				cb_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_);
			return cb_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_;
		}

		/// <summary>
		/// Each of the three objects is wrapped with DoNotTransfer. The BmobMsg is passed to the
		/// override as the same Java object, not as a copy made here.
		/// </summary>
		static void n_ResendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.IUploadListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ResendFileMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for resendFileMessage; the suffix of the field name encodes the parameter
		/// types so that overloads never share an id.
		/// </summary>
		static IntPtr id_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_;
		[global::Android.Runtime.Register ("resendFileMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/UploadListener;)V", "GetResendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_Handler")]
		public virtual unsafe void ResendFileMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, global::CN.Bmob.IM.Bean.BmobMsg p1, global::CN.Bmob.IM.Inteface.IUploadListener p2)
		{
			// Caches the id. No strings appear in this signature, so no local references are
			// created and the finally block has nothing to free.
			if (id_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_ == IntPtr.Zero)
				id_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_ = JNIEnv.GetMethodID (class_ref, "resendFileMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/UploadListener;)V");
			try {

				// All three arguments go through JValue using their existing handles, in the order
				// user, message, listener.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resendFileMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_UploadListener_, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resendFileMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/UploadListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for resendTextMessage, which has the same user and message parameters as
		/// resendFileMessage but takes a PushListener.
		/// </summary>
		static Delegate cb_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on demand, so the cost is paid only if a subclass override is
		/// reached from Java.
		/// </summary>
		static Delegate GetResendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_);
			return cb_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Wraps the PushListener as the managed interface IPushListener and forwards to the
		/// virtual ResendTextMessage.
		/// </summary>
		static void n_ResendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ResendTextMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for resendTextMessage "(…BmobChatUser;…BmobMsg;…PushListener;)V".
		/// </summary>
		static IntPtr id_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_;
		[global::Android.Runtime.Register ("resendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/v3/listener/PushListener;)V", "GetResendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void ResendTextMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, global::CN.Bmob.IM.Bean.BmobMsg p1, global::CN.Bmob.V3.Listener.IPushListener p2)
		{
			// Looks up the id on the first call; every argument is an existing Java object, so no
			// conversion step follows.
			if (id_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "resendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/v3/listener/PushListener;)V");
			try {

				// Virtual call for an exact instance; a non-virtual call against ThresholdClass
				// for a subclass, so that Java's implementation runs rather than the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the saveReceiveInvite overload that takes a BmobMsg. The overload
		/// taking two strings has its own field at 350, because the two overloads have different
		/// JNI signatures.
		/// </summary>
		static Delegate cb_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_;
#pragma warning disable 0169
		/// <summary>
		/// Func with an IntPtr return because Java expects a BmobInvitation reference back.
		/// </summary>
		static Delegate GetSaveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_Handler ()
		{
			if (cb_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_ == null)
				cb_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_);
			return cb_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_;
		}

		/// <summary>
		/// Calls the virtual SaveReceiveInvite(BmobMsg) and converts the managed BmobInvitation
		/// into a local reference for Java with ToLocalJniHandle.
		/// </summary>
		static IntPtr n_SaveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SaveReceiveInvite (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for "(Lcn/bmob/im/bean/BmobMsg;)Lcn/bmob/im/bean/BmobInvitation;": one BmobMsg
		/// parameter and a BmobInvitation return.
		/// </summary>
		static IntPtr id_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_;
		[global::Android.Runtime.Register ("saveReceiveInvite", "(Lcn/bmob/im/bean/BmobMsg;)Lcn/bmob/im/bean/BmobInvitation;", "GetSaveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_Handler")]
		public virtual unsafe global::CN.Bmob.IM.Bean.BmobInvitation SaveReceiveInvite (global::CN.Bmob.IM.Bean.BmobMsg p0)
		{
			// GetMethodID selects this overload by its full signature string. Passing the
			// two-string signature would bind the other Java method.
			if (id_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_ == IntPtr.Zero)
				id_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_ = JNIEnv.GetMethodID (class_ref, "saveReceiveInvite", "(Lcn/bmob/im/bean/BmobMsg;)Lcn/bmob/im/bean/BmobInvitation;");
			try {
				global::CN.Bmob.IM.Bean.BmobInvitation __ret;
				// The result's local reference is owned by the returned wrapper through
				// TransferLocalRef, and the argument was passed by handle, so the finally block is
				// empty.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobInvitation> (JNIEnv.CallObjectMethod  (Handle, id_saveReceiveInvite_Lcn_bmob_im_bean_BmobMsg_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobInvitation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveReceiveInvite", "(Lcn/bmob/im/bean/BmobMsg;)Lcn/bmob/im/bean/BmobInvitation;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the saveReceiveInvite overload that takes two strings.
		/// </summary>
		static Delegate cb_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; it is kept apart from the BmobMsg overload's delegate.
		/// </summary>
		static Delegate GetSaveReceiveInvite_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveReceiveInvite_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings, calls the two-string SaveReceiveInvite and returns the invitation
		/// as a new local reference.
		/// </summary>
		static IntPtr n_SaveReceiveInvite_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SaveReceiveInvite (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for saveReceiveInvite
		/// "(Ljava/lang/String;Ljava/lang/String;)…BmobInvitation;".
		/// </summary>
		static IntPtr id_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("saveReceiveInvite", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobInvitation;", "GetSaveReceiveInvite_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.IM.Bean.BmobInvitation SaveReceiveInvite (string p0, string p1)
		{
			// Same Java name as the overload at 334, but a different signature, so this overload
			// gets its own id.
			if (id_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveReceiveInvite", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobInvitation;");
			// Both strings get local references before the call; the returned invitation is
			// handled separately.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::CN.Bmob.IM.Bean.BmobInvitation __ret;
				// Wraps the returned reference with TransferLocalRef in both dispatch branches, so
				// its ownership does not depend on which branch ran.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobInvitation> (JNIEnv.CallObjectMethod  (Handle, id_saveReceiveInvite_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobInvitation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveReceiveInvite", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/im/bean/BmobInvitation;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the two argument strings and leaves the returned invitation's reference
				// alone.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for saveReceiveMessage "(ZLcn/bmob/im/bean/BmobMsg;)V"; Z is the JNI
		/// code for a boolean.
		/// </summary>
		static Delegate cb_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries a bool in the third slot, because a JNI boolean arrives as a
		/// plain value and not as a reference.
		/// </summary>
		static Delegate GetSaveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_Handler ()
		{
			if (cb_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_ == null)
				cb_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SaveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_);
			return cb_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_;
		}

		/// <summary>
		/// p0 is used as it arrives, and only the BmobMsg handle needs wrapping before the virtual
		/// SaveReceiveMessage is called.
		/// </summary>
		static void n_SaveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveReceiveMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for saveReceiveMessage, which takes a boolean followed by a BmobMsg.
		/// </summary>
		static IntPtr id_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_;
		[global::Android.Runtime.Register ("saveReceiveMessage", "(ZLcn/bmob/im/bean/BmobMsg;)V", "GetSaveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_Handler")]
		public virtual unsafe void SaveReceiveMessage (bool p0, global::CN.Bmob.IM.Bean.BmobMsg p1)
		{
			// Caches the id. The bool is passed by value through JValue, so there is no reference
			// to free.
			if (id_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_ == IntPtr.Zero)
				id_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_ = JNIEnv.GetMethodID (class_ref, "saveReceiveMessage", "(ZLcn/bmob/im/bean/BmobMsg;)V");
			try {

				// The boolean must come first to match the "Z" at the front of the signature.
				// Swapping the arguments would pass mismatched JNI values.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveReceiveMessage_ZLcn_bmob_im_bean_BmobMsg_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveReceiveMessage", "(ZLcn/bmob/im/bean/BmobMsg;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument sendImageMessage: a BmobChatUser, a String and an
		/// UploadListener.
		/// </summary>
		static Delegate cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built once per process and reused on every request from the runtime.
		/// </summary>
		static Delegate GetSendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_Handler ()
		{
			if (cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ == null)
				cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_);
			return cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
		}

		/// <summary>
		/// Only the middle argument is a string and is converted with GetString; the user and the
		/// listener are wrapped as objects.
		/// </summary>
		static void n_SendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.IUploadListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendImageMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the three-argument sendImageMessage; the four-argument overload at 480 has
		/// its own id.
		/// </summary>
		static IntPtr id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
		[global::Android.Runtime.Register ("sendImageMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V", "GetSendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_Handler")]
		public virtual unsafe void SendImageMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, string p1, global::CN.Bmob.IM.Inteface.IUploadListener p2)
		{
			// Resolves the exact overload by its full signature. A signature that matches no Java
			// method would make the lookup fail on the first call.
			if (id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ == IntPtr.Zero)
				id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ = JNIEnv.GetMethodID (class_ref, "sendImageMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V");
			// Only p1 needs a Java string; p0 and p2 already have handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Argument order user, string, listener matches the
				// "(…BmobChatUser;Ljava/lang/String;…UploadListener;)V" signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendImageMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Frees the single string reference created for p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the sendImageMessage overload with two strings between the user and
		/// the listener.
		/// </summary>
		static Delegate cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
#pragma warning disable 0169
		/// <summary>
		/// Six delegate slots: environment, receiver and the four Java arguments.
		/// </summary>
		static Delegate GetSendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_Handler ()
		{
			if (cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ == null)
				cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_);
			return cb_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
		}

		/// <summary>
		/// Converts both middle strings and wraps the user and the listener before calling the
		/// four-argument virtual SendImageMessage.
		/// </summary>
		static void n_SendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.IUploadListener p3 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendImageMessage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the four-argument sendImageMessage.
		/// </summary>
		static IntPtr id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
		[global::Android.Runtime.Register ("sendImageMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;Ljava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V", "GetSendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_Handler")]
		public virtual unsafe void SendImageMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, string p1, string p2, global::CN.Bmob.IM.Inteface.IUploadListener p3)
		{
			// Separate id from the three-argument overload, because the signature adds a second
			// String.
			if (id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ == IntPtr.Zero)
				id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_ = JNIEnv.GetMethodID (class_ref, "sendImageMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;Ljava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V");
			// p1 and p2 each get their own local reference; both are released in the finally
			// block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// Both branches pass four JValues in signature order: user, first string, second
				// string, listener.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendImageMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_im_inteface_UploadListener_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendImageMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;Ljava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Deletes both string references after the call, whatever the outcome.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for sendJsonMessage with two strings and no listener.
		/// </summary>
		static Delegate cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate wrapping n_SendJsonMessage_… the first time the runtime asks.
		/// </summary>
		static Delegate GetSendJsonMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendJsonMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments arrive as Java strings and are converted before the virtual two-argument
		/// SendJsonMessage is called.
		/// </summary>
		static void n_SendJsonMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendJsonMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for sendJsonMessage "(Ljava/lang/String;Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("sendJsonMessage", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendJsonMessage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendJsonMessage (string p0, string p1)
		{
			// Caches the id on the first call of this overload only; the three-argument overload
			// keeps its own.
			if (id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendJsonMessage", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Converts both strings to Java local references before entering the try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// The Java method returns void and takes no listener, so a caller gets no result
				// from this overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendJsonMessage", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Releases both string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for sendJsonMessage with an added PushListener.
		/// </summary>
		static Delegate cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
#pragma warning disable 0169
		/// <summary>
		/// Five-slot delegate: environment, receiver, two strings and the listener.
		/// </summary>
		static Delegate GetSendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_);
			return cb_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Converts the two strings, wraps the PushListener as IPushListener and forwards to the
		/// three-argument override.
		/// </summary>
		static void n_SendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendJsonMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the sendJsonMessage overload ending in PushListener.
		/// </summary>
		static IntPtr id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		[global::Android.Runtime.Register ("sendJsonMessage", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V", "GetSendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void SendJsonMessage (string p0, string p1, global::CN.Bmob.V3.Listener.IPushListener p2)
		{
			// Looked up separately from the two-string overload, because JNI identifies methods by
			// name and signature together.
			if (id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "sendJsonMessage", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V");
			// Two string references are created here; the listener goes by its handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// The listener is passed last, after both strings, as the signature requires.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendJsonMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendJsonMessage", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Frees the string references; the listener is not owned here and is not freed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for sendTagMessage with a MsgTag object and a String.
		/// </summary>
		static Delegate cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first demand and kept in the static field.
		/// </summary>
		static Delegate GetSendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Handler ()
		{
			if (cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_ == null)
				cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_);
			return cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_;
		}

		/// <summary>
		/// MsgTag arrives as a Java object and is wrapped with GetObject, while the string is
		/// converted with GetString.
		/// </summary>
		static void n_SendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.MsgTag p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.MsgTag> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendTagMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for sendTagMessage "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_;
		[global::Android.Runtime.Register ("sendTagMessage", "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;)V", "GetSendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Handler")]
		public virtual unsafe void SendTagMessage (global::CN.Bmob.IM.Inteface.MsgTag p0, string p1)
		{
			// This is one of four sendTagMessage overloads; each signature has its own cached id.
			if (id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_ == IntPtr.Zero)
				id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendTagMessage", "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;)V");
			// Only p1 becomes a new local reference; p0 is already a Java object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Passes the MsgTag handle first and the string second.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTagMessage", "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Frees the one string reference created above.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for sendTagMessage with a MsgTag, a String and a PushListener.
		/// </summary>
		static Delegate cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the three-argument MsgTag overload once.
		/// </summary>
		static Delegate GetSendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_);
			return cb_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Wraps the MsgTag and the listener, converts the string, and forwards all three to the
		/// virtual SendTagMessage.
		/// </summary>
		static void n_SendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.MsgTag p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.MsgTag> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendTagMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the sendTagMessage overload with a MsgTag and a PushListener.
		/// </summary>
		static IntPtr id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		[global::Android.Runtime.Register ("sendTagMessage", "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V", "GetSendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void SendTagMessage (global::CN.Bmob.IM.Inteface.MsgTag p0, string p1, global::CN.Bmob.V3.Listener.IPushListener p2)
		{
			// Caches the id the first time this overload runs on an exact instance.
			if (id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "sendTagMessage", "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V");
			// Only the middle string needs converting.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Dispatches with the argument order MsgTag, string, listener.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTagMessage_Lcn_bmob_im_inteface_MsgTag_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTagMessage", "(Lcn/bmob/im/inteface/MsgTag;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Deletes the string reference after the call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for sendTagMessage with two strings.
		/// </summary>
		static Delegate cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the two-string overload on first request.
		/// </summary>
		static Delegate GetSendTagMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTagMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both parameters are strings here, so both are converted with GetString before the
		/// virtual call.
		/// </summary>
		static void n_SendTagMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendTagMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for sendTagMessage "(Ljava/lang/String;Ljava/lang/String;)V"; it differs from
		/// the MsgTag overload only in the type of its first parameter.
		/// </summary>
		static IntPtr id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("sendTagMessage", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendTagMessage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendTagMessage (string p0, string p1)
		{
			// A separate id is required, because the MsgTag overload's id refers to a different
			// Java method.
			if (id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendTagMessage", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Calls the two-string Java overload; nothing is returned and no listener is
				// passed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTagMessage", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Frees both string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for sendTagMessage with two strings and a PushListener.
		/// </summary>
		static Delegate cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
#pragma warning disable 0169
		/// <summary>
		/// Five-slot delegate creation for this overload, done once.
		/// </summary>
		static Delegate GetSendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_);
			return cb_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Converts both strings and wraps the listener before calling the three-argument string
		/// overload.
		/// </summary>
		static void n_SendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendTagMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for sendTagMessage
		/// "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V".
		/// </summary>
		static IntPtr id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		[global::Android.Runtime.Register ("sendTagMessage", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V", "GetSendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void SendTagMessage (string p0, string p1, global::CN.Bmob.V3.Listener.IPushListener p2)
		{
			// Looks up and caches this last sendTagMessage overload's id.
			if (id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "sendTagMessage", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V");
			// Two string local references; the listener is passed by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Argument order is first string, second string, listener.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTagMessage_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTagMessage", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Deletes both string references whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for sendTextMessage with a BmobChatUser and a BmobMsg.
		/// </summary>
		static Delegate cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate the first time it is requested.
		/// </summary>
		static Delegate GetSendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Handler ()
		{
			if (cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_ == null)
				cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_);
			return cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_;
		}

		/// <summary>
		/// Wraps both object arguments with DoNotTransfer and calls the two-argument virtual
		/// SendTextMessage.
		/// </summary>
		static void n_SendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendTextMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for sendTextMessage "(…BmobChatUser;…BmobMsg;)V".
		/// </summary>
		static IntPtr id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_;
		[global::Android.Runtime.Register ("sendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;)V", "GetSendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Handler")]
		public virtual unsafe void SendTextMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, global::CN.Bmob.IM.Bean.BmobMsg p1)
		{
			// Both arguments are Java objects, so no local references are made and the finally
			// block is empty.
			if (id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_ == IntPtr.Zero)
				id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_ = JNIEnv.GetMethodID (class_ref, "sendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;)V");
			try {

				// Passes the user first and the message second, by their existing handles.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for sendTextMessage with an added PushListener.
		/// </summary>
		static Delegate cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the five-slot delegate for this overload once.
		/// </summary>
		static Delegate GetSendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_);
			return cb_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Wraps the user, the message and the listener, then forwards to the three-argument
		/// override.
		/// </summary>
		static void n_SendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobMsg p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendTextMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the sendTextMessage overload ending in PushListener.
		/// </summary>
		static IntPtr id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_;
		[global::Android.Runtime.Register ("sendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/v3/listener/PushListener;)V", "GetSendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void SendTextMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, global::CN.Bmob.IM.Bean.BmobMsg p1, global::CN.Bmob.V3.Listener.IPushListener p2)
		{
			// Cached separately from the two-argument overload at 745.
			if (id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "sendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/v3/listener/PushListener;)V");
			try {

				// Three object handles are passed in order; no conversion or cleanup is needed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTextMessage_Lcn_bmob_im_bean_BmobChatUser_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_v3_listener_PushListener_, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTextMessage", "(Lcn/bmob/im/bean/BmobChatUser;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
			}
		}

		static Delegate cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has an int slot, because the Java int parameter arrives by value.
		/// </summary>
		static Delegate GetSendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_Handler ()
		{
			if (cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_ == null)
				cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_);
			return cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_;
		}

		/// <summary>
		/// p2 is already an int and is passed straight through. Only the string is converted, and
		/// the user and the listener are wrapped.
		/// </summary>
		static void n_SendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.IUploadListener p3 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendVoiceMessage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the four-argument sendVoiceMessage.
		/// </summary>
		static IntPtr id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_;
		[global::Android.Runtime.Register ("sendVoiceMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;ILcn/bmob/im/inteface/UploadListener;)V", "GetSendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_Handler")]
		public virtual unsafe void SendVoiceMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, string p1, int p2, global::CN.Bmob.IM.Inteface.IUploadListener p3)
		{
			// Separate from the five-argument overload at 853, which adds a second String after
			// the int.
			if (id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_ == IntPtr.Zero)
				id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_ = JNIEnv.GetMethodID (class_ref, "sendVoiceMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;ILcn/bmob/im/inteface/UploadListener;)V");
			// Only p1 needs a local reference; the int goes through JValue by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Argument order user, string, int, listener matches the signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILcn_bmob_im_inteface_UploadListener_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendVoiceMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;ILcn/bmob/im/inteface/UploadListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				// Frees the single string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the sendVoiceMessage overload with a second String placed after the
		/// int.
		/// </summary>
		static Delegate cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
#pragma warning disable 0169
		/// <summary>
		/// Seven delegate slots: environment, receiver, user, string, int, string and listener.
		/// </summary>
		static Delegate GetSendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_Handler ()
		{
			if (cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_ == null)
				cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_);
			return cb_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
		}

		/// <summary>
		/// Converts p1 and p3 to managed strings, passes the int unchanged, and wraps the user and
		/// the listener.
		/// </summary>
		static void n_SendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Bean.BmobChatUser p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobChatUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.IM.Inteface.IUploadListener p4 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendVoiceMessage (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the five-argument sendVoiceMessage.
		/// </summary>
		static IntPtr id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_;
		[global::Android.Runtime.Register ("sendVoiceMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;ILjava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V", "GetSendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_Handler")]
		public virtual unsafe void SendVoiceMessage (global::CN.Bmob.IM.Bean.BmobChatUser p0, string p1, int p2, string p3, global::CN.Bmob.IM.Inteface.IUploadListener p4)
		{
			// Caches the id for this overload only.
			if (id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_ == IntPtr.Zero)
				id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_ = JNIEnv.GetMethodID (class_ref, "sendVoiceMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;ILjava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V");
			// Two string local references are made, for p1 and p3; p2 is the int and needs none.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {

				// Five JValues are passed in signature order, with the int sitting between the two
				// strings.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendVoiceMessage_Lcn_bmob_im_bean_BmobChatUser_Ljava_lang_String_ILjava_lang_String_Lcn_bmob_im_inteface_UploadListener_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendVoiceMessage", "(Lcn/bmob/im/bean/BmobChatUser;Ljava/lang/String;ILjava/lang/String;Lcn/bmob/im/inteface/UploadListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			} finally {
				// Deletes both string references created above.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for updateMsgReaded "(ZLjava/lang/String;Ljava/lang/String;)V": a
		/// boolean followed by two strings.
		/// </summary>
		static Delegate cb_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate carries a bool slot before the two string handles.
		/// </summary>
		static Delegate GetUpdateMsgReaded_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_UpdateMsgReaded_ZLjava_lang_String_Ljava_lang_String_);
			return cb_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The boolean p0 is used as received; the two strings are converted before the virtual
		/// UpdateMsgReaded is called.
		/// </summary>
		static void n_UpdateMsgReaded_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMsgReaded (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for updateMsgReaded, a Java method name used here as it stands.
		/// </summary>
		static IntPtr id_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("updateMsgReaded", "(ZLjava/lang/String;Ljava/lang/String;)V", "GetUpdateMsgReaded_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateMsgReaded (bool p0, string p1, string p2)
		{
			// Caches the id. The boolean goes by value, and only the two strings need references.
			if (id_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateMsgReaded", "(ZLjava/lang/String;Ljava/lang/String;)V");
			// Creates local references for p1 and p2.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// The boolean comes first in both branches, matching the leading Z of the
				// signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateMsgReaded_ZLjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMsgReaded", "(ZLjava/lang/String;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Releases both string references.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for updateMsgStatus, which takes two strings.
		/// </summary>
		static Delegate cb_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate wrapping n_UpdateMsgStatus_… on the first request.
		/// </summary>
		static Delegate GetUpdateMsgStatus_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateMsgStatus_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and calls the virtual UpdateMsgStatus so that a subclass override
		/// runs.
		/// </summary>
		static void n_UpdateMsgStatus_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.IM.BmobChatManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMsgStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for updateMsgStatus "(Ljava/lang/String;Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("updateMsgStatus", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateMsgStatus_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateMsgStatus (string p0, string p1)
		{
			// Looks up the id once; later calls on exact instances reuse it.
			if (id_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateMsgStatus", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Converts both managed strings into Java local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// The usual dispatch: a virtual call when the type is exactly BmobChatManager, a
				// non-virtual call on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateMsgStatus_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMsgStatus", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Frees both string references, completing the same cleanup that every
				// string-taking wrapper in this class performs.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
