/*
 * Exposes the Java class cn/bmob/im/BmobChat to managed code through JNI, covering its static
 * DEBUG_MODE field, a static factory, a constructor and four instance methods. Each member lazily
 * looks up and caches a JNI field or method ID on the class reference from class_ref, then calls
 * across with JNIEnv. For the virtual methods, a static n_ callback plus a cached delegate lets
 * Java calls reach a managed override. ThresholdType and ThresholdClass decide whether outgoing
 * calls dispatch virtually or go straight to the Java implementation.
 */
using System;
using System.Text;

using Android.Runtime;

namespace CN.Bmob.IM {
	/// <java-name>
	/// cn/bmob/im/BmobChat
	/// </java-name>
	[global::Android.Runtime.Register ("cn/bmob/im/BmobChat", DoNotGenerateAcw=true)]
	public class BmobChat : global::Java.Lang.Object {
		/// <summary>
		/// Stays IntPtr.Zero until DebugMode is first read or written, after which both accessors
		/// reuse the same ID.
		/// </summary>
		static IntPtr DEBUG_MODE_jfieldId;

		/// <java-name>
		/// DEBUG_MODE
		/// </java-name>
		[Register ("DEBUG_MODE")]
		public static bool DebugMode {
			get {
				// "Z" is the JNI type signature for a Java boolean, so this resolves the boolean
				// static field once per process.
				if (DEBUG_MODE_jfieldId == IntPtr.Zero)
					DEBUG_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_MODE", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_MODE_jfieldId);
			}
			set {
				if (DEBUG_MODE_jfieldId == IntPtr.Zero)
					DEBUG_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_MODE", "Z");
				try {
					// Writes the managed bool directly into the Java static field, so the change
					// is seen by Java code that reads DEBUG_MODE.
					JNIEnv.SetStaticField (class_ref, DEBUG_MODE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument, so later class_ref reads reuse
		/// this handle instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/BmobChat", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the instance methods which Java class holds the
		/// implementation that a non-virtual call should target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobChat); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected BmobChat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public unsafe BmobChat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own Java peer type, not the base
			// class, so its overrides can be reached from Java.
			if (GetType () != typeof (BmobChat)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The plain BmobChat case uses the cached "()V" constructor ID on the base Java class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static IntPtr id_getInstance_Landroid_content_Context_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobChat']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobChat;", "")]
		public unsafe static global::CN.Bmob.IM.BmobChat GetInstance (global::Android.Content.Context p0)
		{
			// Static method ID, cached on first call like the instance method IDs.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobChat;");
			try {
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate DeleteLocalRef is needed here.
				global::CN.Bmob.IM.BmobChat __ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate once it exists; the Register attribute on Init names
		/// GetInit_Ljava_lang_String_Handler, which hands this delegate to the runtime so Java
		/// calls to init reach n_Init_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls; DoNotTransfer because the object and string references
		/// belong to the Java caller.
		/// </summary>
		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobChat __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}

		static IntPtr id_init_Ljava_lang_String_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobChat']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string p0)
		{
			if (id_init_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;)V");
			// NewString creates a JNI local reference, which the finally block deletes so repeated
			// calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The exact type makes a normal virtual call; for a subclass, a non-virtual call
				// runs the Java init itself, so a managed override that calls base.Init does not
				// loop back into itself through Java dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


#pragma warning disable 0169
		static Delegate cb_start_Landroid_content_Context_;
#pragma warning restore 0169

		static Delegate GetStart_Landroid_content_Context_Handler ()
		{
			if (cb_start_Landroid_content_Context_ == null)
				cb_start_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Landroid_content_Context_);
			return cb_start_Landroid_content_Context_;
		}

		static void n_Start_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobChat __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context is wrapped without taking ownership, matching the borrowed JNI
			// reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		static IntPtr id_start_Landroid_content_Context_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobChat']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("start", "(Landroid/content/Context;)V", "GetStart_Landroid_content_Context_Handler")]
		public virtual unsafe void Start (global::Android.Content.Context p0)
		{
			if (id_start_Landroid_content_Context_ == IntPtr.Zero)
				id_start_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;)V");
			try {
				// Same dispatch rule as Init; the Context goes across as a JValue with no
				// temporary reference to free.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_content_Context_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Landroid/content/Context;)V"), new JValue (p0));
			} finally {
			}
		}


#pragma warning disable 0169
		static Delegate cb_startPollService_I;
#pragma warning restore 0169

		static Delegate GetStartPollService_IHandler ()
		{
			if (cb_startPollService_I == null)
				cb_startPollService_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartPollService_I);
			return cb_startPollService_I;
		}

		/// <summary>
		/// The int needs no conversion and arrives as a plain value, unlike the reference arguments
		/// of the other callbacks.
		/// </summary>
		static void n_StartPollService_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Bmob.IM.BmobChat __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPollService (p0);
		}

		static IntPtr id_startPollService_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobChat']/method[@name='startPollService' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startPollService", "(I)V", "GetStartPollService_IHandler")]
		public virtual unsafe void StartPollService (int p0)
		{
			// "(I)V" is one Java int argument and a void return, matching the managed int
			// parameter.
			if (id_startPollService_I == IntPtr.Zero)
				id_startPollService_I = JNIEnv.GetMethodID (class_ref, "startPollService", "(I)V");
			try {
				// In the subclass branch the method ID is looked up on every call and not cached,
				// unlike the field used in the other branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startPollService_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPollService", "(I)V"), new JValue (p0));
			} finally {
			}
		}


#pragma warning disable 0169
		static Delegate cb_stopPollService;
#pragma warning restore 0169

		static Delegate GetStopPollServiceHandler ()
		{
			if (cb_stopPollService == null)
				cb_stopPollService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPollService);
			return cb_stopPollService;
		}

		/// <summary>
		/// Takes no argument beyond the target object, so only the instance wrapper is resolved
		/// before delegating.
		/// </summary>
		static void n_StopPollService (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobChat __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobChat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPollService ();
		}

		static IntPtr id_stopPollService;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobChat']/method[@name='stopPollService' and count(parameter)=0]"
		[Register ("stopPollService", "()V", "GetStopPollServiceHandler")]
		public virtual unsafe void StopPollService ()
		{
			if (id_stopPollService == IntPtr.Zero)
				id_stopPollService = JNIEnv.GetMethodID (class_ref, "stopPollService", "()V");
			try {
				// Called with no JValue array because stopPollService takes no arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopPollService);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPollService", "()V"));
			} finally {
			}
		}

	}
}
