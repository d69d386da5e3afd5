/*
 * Exposes a Java voice-recording manager class to .NET through JNI, so managed code can start,
 * stop and cancel a recording, read its state, file name and MediaRecorder, and get time and
 * volume change events. Each instance member looks up a JNI method ID once and caches it in a
 * static field. It then calls the Java method virtually when the object is exactly this type, or
 * non-virtually on the Java class when it is a managed subclass. The static n_ methods, handed out
 * by the Get...Handler methods, carry calls the other way, from Java into the virtual C# members.
 * Both events share one listener implementor, held weakly and installed through
 * SetOnRecordChangeListener, and the nested listener type follows the same calling pattern.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CN.Bmob.IM {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build tools not to create a Java wrapper class for
	/// this type, because the named Java class already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/BmobRecordManager", DoNotGenerateAcw=true)]
	public class BmobRecordManager : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.IRecordControlListener {
		/// <summary>
		/// Cached JNI field IDs for the two static int fields; IntPtr.Zero means the ID has not
		/// been looked up yet.
		/// </summary>
		static IntPtr MAX_RECORD_TIME_jfieldId;
		static IntPtr MIN_RECORD_TIME_jfieldId;

		[global::Android.Runtime.Register ("MAX_RECORD_TIME")]
		public static int MaxRecordTime {
			get {
				// The getter and the setter each check the cache, because either one may run
				// first; "I" is the JNI type signature for a Java int.
				if (MAX_RECORD_TIME_jfieldId == IntPtr.Zero)
					MAX_RECORD_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAX_RECORD_TIME", "I");
				return JNIEnv.GetStaticIntField (class_ref, MAX_RECORD_TIME_jfieldId);
			}
			set {
				if (MAX_RECORD_TIME_jfieldId == IntPtr.Zero)
					MAX_RECORD_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAX_RECORD_TIME", "I");
				// Writes the Java static field itself, so the new value is seen by every caller of
				// the Java class in the process, managed or Java.
				JNIEnv.SetStaticField (class_ref, MAX_RECORD_TIME_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("MIN_RECORD_TIME")]
		public static int MinRecordTime {
			get {
				if (MIN_RECORD_TIME_jfieldId == IntPtr.Zero)
					MIN_RECORD_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIN_RECORD_TIME", "I");
				return JNIEnv.GetStaticIntField (class_ref, MIN_RECORD_TIME_jfieldId);
			}
			set {
				if (MIN_RECORD_TIME_jfieldId == IntPtr.Zero)
					MIN_RECORD_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIN_RECORD_TIME", "I");
				JNIEnv.SetStaticField (class_ref, MIN_RECORD_TIME_jfieldId, value);
			}
		}
		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first read of class_ref and reused after that, so
		/// the class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/BmobRecordManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every instance member to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobRecordManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected BmobRecordManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BmobRecordManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the Java side created the object first, for example
			// for a managed subclass; a second Java object must not be created then.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java class registered for GetType() is instantiated, not
			// the base Java class, so its overrides can call back into C#.
			if (GetType () != typeof (BmobRecordManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated first and its ()V constructor run afterwards, so the
				// wrapper is already bound to the handle while the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID of the bound Java class is cached like the other
			// method IDs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls; the runtime finds GetIsRecordingHandler through
		/// the name given in the Register attribute on IsRecording.
		/// </summary>
		static Delegate cb_isRecording;
#pragma warning disable 0169
		static Delegate GetIsRecordingHandler ()
		{
			if (cb_isRecording == null)
				cb_isRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecording);
			return cb_isRecording;
		}

		/// <summary>
		/// Runs when Java calls isRecording on an object whose managed type overrides IsRecording;
		/// it looks up the existing wrapper without taking ownership of the reference and returns
		/// the virtual property, so the override answers.
		/// </summary>
		static bool n_IsRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecording;
		}
#pragma warning restore 0169

		static IntPtr id_isRecording;
		public virtual bool IsRecording {
			[global::Android.Runtime.Register ("isRecording", "()Z", "GetIsRecordingHandler")]
			get {
				if (id_isRecording == IntPtr.Zero)
					id_isRecording = JNIEnv.GetMethodID (class_ref, "isRecording", "()Z");
				// A managed subclass gets a non-virtual call to the Java implementation, so a C#
				// override that calls base.IsRecording does not loop back through Java into
				// itself; on that path the method ID is looked up on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRecording);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecording", "()Z"));
			}
		}

		static Delegate cb_getMediaRecorder;
#pragma warning disable 0169
		static Delegate GetGetMediaRecorderHandler ()
		{
			if (cb_getMediaRecorder == null)
				cb_getMediaRecorder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaRecorder);
			return cb_getMediaRecorder;
		}

		static IntPtr n_GetMediaRecorder (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the recorder's Java object as the return value of
			// the callback.
			return JNIEnv.ToLocalJniHandle (__this.MediaRecorder);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaRecorder;
		public virtual global::Android.Media.MediaRecorder MediaRecorder {
			[global::Android.Runtime.Register ("getMediaRecorder", "()Landroid/media/MediaRecorder;", "GetGetMediaRecorderHandler")]
			get {
				if (id_getMediaRecorder == IntPtr.Zero)
					id_getMediaRecorder = JNIEnv.GetMethodID (class_ref, "getMediaRecorder", "()Landroid/media/MediaRecorder;");
				// TransferLocalRef passes the returned local reference to the wrapper, which takes
				// ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (JNIEnv.CallObjectMethod (Handle, id_getMediaRecorder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaRecorder", "()Landroid/media/MediaRecorder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRecordFileName;
#pragma warning disable 0169
		static Delegate GetGetRecordFileNameHandler ()
		{
			if (cb_getRecordFileName == null)
				cb_getRecordFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordFileName);
			return cb_getRecordFileName;
		}

		static IntPtr n_GetRecordFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, because a Java caller needs a
			// Java object as the return value.
			return JNIEnv.NewString (__this.RecordFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getRecordFileName;
		public virtual string RecordFileName {
			[global::Android.Runtime.Register ("getRecordFileName", "()Ljava/lang/String;", "GetGetRecordFileNameHandler")]
			get {
				if (id_getRecordFileName == IntPtr.Zero)
					id_getRecordFileName = JNIEnv.GetMethodID (class_ref, "getRecordFileName", "()Ljava/lang/String;");
				// JNIEnv.GetString copies the Java string into a .NET string; TransferLocalRef
				// makes it release the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecordFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecordFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancelRecording;
#pragma warning disable 0169
		static Delegate GetCancelRecordingHandler ()
		{
			if (cb_cancelRecording == null)
				cb_cancelRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRecording);
			return cb_cancelRecording;
		}

		/// <summary>
		/// Lets a C# override of CancelRecording run when Java code calls cancelRecording on a
		/// managed subclass.
		/// </summary>
		static void n_CancelRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRecording ();
		}
#pragma warning restore 0169

		static IntPtr id_cancelRecording;
		[global::Android.Runtime.Register ("cancelRecording", "()V", "GetCancelRecordingHandler")]
		public virtual void CancelRecording ()
		{
			if (id_cancelRecording == IntPtr.Zero)
				id_cancelRecording = JNIEnv.GetMethodID (class_ref, "cancelRecording", "()V");
			// Same dispatch rule as IsRecording: a virtual call for the exact type, a non-virtual
			// call on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelRecording);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelRecording", "()V"));
		}

		static IntPtr id_getInstance_Landroid_content_Context_;
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobRecordManager;", "")]
		public static unsafe global::CN.Bmob.IM.BmobRecordManager GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobRecordManager;");
			global::CN.Bmob.IM.BmobRecordManager __ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getRecordFilePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRecordFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_getRecordFilePath_Ljava_lang_String_ == null)
				cb_getRecordFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecordFilePath_Ljava_lang_String_);
			return cb_getRecordFilePath_Ljava_lang_String_;
		}

		static IntPtr n_GetRecordFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Java caller still owns the argument reference; only the
			// characters are copied into a .NET string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# result goes back to Java as a new Java string.
			IntPtr __ret = JNIEnv.NewString (__this.GetRecordFilePath (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getRecordFilePath_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getRecordFilePath", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetRecordFilePath_Ljava_lang_String_Handler")]
		public virtual unsafe string GetRecordFilePath (string p0)
		{
			if (id_getRecordFilePath_Ljava_lang_String_ == IntPtr.Zero)
				id_getRecordFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRecordFilePath", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a Java string held by a local reference, which must stay alive
			// until the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRecordFilePath_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecordFilePath", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted right after the call, because local references pile up in a thread's JNI
			// reference table until control returns to Java.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_content_Context_;
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			// The Context's Java handle is passed through JValue; the dispatch rule is the same as
			// for the other instance members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), new JValue (p0));
		}

		static Delegate cb_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_Handler ()
		{
			if (cb_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_ == null)
				cb_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_);
			return cb_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_;
		}

		static void n_SetOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is turned into the managed IOnRecordChangeListener interface
			// before it goes to the virtual SetOnRecordChangeListener.
			global::CN.Bmob.IM.Inteface.IOnRecordChangeListener p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IOnRecordChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRecordChangeListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_;
		[global::Android.Runtime.Register ("setOnRecordChangeListener", "(Lcn/bmob/im/inteface/OnRecordChangeListener;)V", "GetSetOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_Handler")]
		public virtual unsafe void SetOnRecordChangeListener (global::CN.Bmob.IM.Inteface.IOnRecordChangeListener p0)
		{
			if (id_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_ == IntPtr.Zero)
				id_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnRecordChangeListener", "(Lcn/bmob/im/inteface/OnRecordChangeListener;)V");
			// The TimeChanged and VolumnChanged events install their implementor through this same
			// method, so a direct call here and the events both act on the one Java listener slot.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnRecordChangeListener_Lcn_bmob_im_inteface_OnRecordChangeListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnRecordChangeListener", "(Lcn/bmob/im/inteface/OnRecordChangeListener;)V"), new JValue (p0));
		}

		static Delegate cb_startRecording_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartRecording_Ljava_lang_String_Handler ()
		{
			if (cb_startRecording_Ljava_lang_String_ == null)
				cb_startRecording_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartRecording_Ljava_lang_String_);
			return cb_startRecording_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java startRecording call to the C# StartRecording, copying the Java string
		/// argument into a .NET string.
		/// </summary>
		static void n_StartRecording_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartRecording (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startRecording_Ljava_lang_String_;
		[global::Android.Runtime.Register ("startRecording", "(Ljava/lang/String;)V", "GetStartRecording_Ljava_lang_String_Handler")]
		public virtual unsafe void StartRecording (string p0)
		{
			if (id_startRecording_Ljava_lang_String_ == IntPtr.Zero)
				id_startRecording_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startRecording", "(Ljava/lang/String;)V");
			// The path argument becomes a Java string held by a local reference, which is deleted
			// once the call has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startRecording_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecording", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_stopRecording;
#pragma warning disable 0169
		static Delegate GetStopRecordingHandler ()
		{
			if (cb_stopRecording == null)
				cb_stopRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopRecording);
			return cb_stopRecording;
		}

		static int n_StopRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobRecordManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the C# override goes straight back to Java unchanged.
			return __this.StopRecording ();
		}
#pragma warning restore 0169

		static IntPtr id_stopRecording;
		[global::Android.Runtime.Register ("stopRecording", "()I", "GetStopRecordingHandler")]
		public virtual int StopRecording ()
		{
			if (id_stopRecording == IntPtr.Zero)
				id_stopRecording = JNIEnv.GetMethodID (class_ref, "stopRecording", "()I");
			// Returns the Java method's int unchanged, through the same dispatch rule as the other
			// instance members.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_stopRecording);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecording", "()I"));
		}

		/// <summary>
		/// Adding a handler reuses the implementor in the weak reference if it is still alive. If
		/// not, it creates one with __CreateIOnRecordChangeListenerImplementor, registers it
		/// through SetOnRecordChangeListener and then appends the handler. So the first subscriber
		/// causes one registration, and later ones only add delegates.
		/// </summary>
		public event EventHandler<global::CN.Bmob.IM.Inteface.OnRecordChangeListenerTimeChangedEventArgs> TimeChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::CN.Bmob.IM.Inteface.IOnRecordChangeListener, global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor>(
						ref weak_implementor_SetOnRecordChangeListener,
						__CreateIOnRecordChangeListenerImplementor,
						SetOnRecordChangeListener,
						(__h) => __h.OnTimeChangedHandler += value);
			}
			// After the handler is removed, __IsEmpty checks the implementor. When no handlers are
			// left, SetOnRecordChangeListener(null) detaches the listener from the Java object.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CN.Bmob.IM.Inteface.IOnRecordChangeListener, global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor>(
						ref weak_implementor_SetOnRecordChangeListener,
						global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor.__IsEmpty,
						__v => SetOnRecordChangeListener (null),
						(__h) => __h.OnTimeChangedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same weak_implementor_SetOnRecordChangeListener as TimeChanged, so subscribing
		/// to both events installs a single listener, and removing only one of them leaves it
		/// registered.
		/// </summary>
		public event EventHandler<global::CN.Bmob.IM.Inteface.OnRecordChangeListenerVolumnChangedEventArgs> VolumnChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::CN.Bmob.IM.Inteface.IOnRecordChangeListener, global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor>(
						ref weak_implementor_SetOnRecordChangeListener,
						__CreateIOnRecordChangeListenerImplementor,
						SetOnRecordChangeListener,
						(__h) => __h.OnVolumnChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CN.Bmob.IM.Inteface.IOnRecordChangeListener, global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor>(
						ref weak_implementor_SetOnRecordChangeListener,
						global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor.__IsEmpty,
						__v => SetOnRecordChangeListener (null),
						(__h) => __h.OnVolumnChangedHandler -= value);
			}
		}

		private global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor __CreateIOnRecordChangeListenerImplementor ()
		{
			// The implementor gets this manager as its constructor argument.
			return new global::CN.Bmob.IM.Inteface.IOnRecordChangeListenerImplementor (this);
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive; once its target is
		/// gone, the next event subscription creates and registers a fresh implementor.
		/// </summary>
		private System.WeakReference weak_implementor_SetOnRecordChangeListener;

		/// <summary>
		/// Binds the Java inner class BmobRecordManager$RecorderErrorListener, which implements
		/// MediaRecorder.IOnErrorListener, using the same class caching and dispatch pattern as the
		/// outer type.
		/// </summary>
		[global::Android.Runtime.Register ("cn/bmob/im/BmobRecordManager$RecorderErrorListener", DoNotGenerateAcw=true)]
		public class RecorderErrorListener : global::Java.Lang.Object, global::Android.Media.MediaRecorder.IOnErrorListener {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cn/bmob/im/BmobRecordManager$RecorderErrorListener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecorderErrorListener); }
			}

			protected RecorderErrorListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcn_bmob_im_BmobRecordManager_Lcn_bmob_im_BmobRecordManager_;
			/// <summary>
			/// A non-static Java inner class constructor takes its enclosing instance as a hidden
			/// first argument, so __self fills that slot and p0 is the declared parameter; that is
			/// why the JNI signature names the outer class twice.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcn/bmob/im/BmobRecordManager;Lcn/bmob/im/BmobRecordManager;)V", "")]
			public RecorderErrorListener (global::CN.Bmob.IM.BmobRecordManager __self, global::CN.Bmob.IM.BmobRecordManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (RecorderErrorListener)) {
					// For a managed subclass, the first parameter's JNI type comes from the
					// subclass's declaring type, so the signature matches the enclosing class of
					// the Java type registered for that subclass.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcn/bmob/im/BmobRecordManager;)V", new JValue (__self), new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcn/bmob/im/BmobRecordManager;)V", new JValue (__self), new JValue (p0));
					return;
				}

				// Exact-type path: the two-argument constructor ID is cached, and both managers
				// are passed as JValues in the same order as the signature.
				if (id_ctor_Lcn_bmob_im_BmobRecordManager_Lcn_bmob_im_BmobRecordManager_ == IntPtr.Zero)
					id_ctor_Lcn_bmob_im_BmobRecordManager_Lcn_bmob_im_BmobRecordManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcn/bmob/im/BmobRecordManager;Lcn/bmob/im/BmobRecordManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcn_bmob_im_BmobRecordManager_Lcn_bmob_im_BmobRecordManager_, new JValue (__self), new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcn_bmob_im_BmobRecordManager_Lcn_bmob_im_BmobRecordManager_, new JValue (__self), new JValue (p0));
			}

			static Delegate cb_onError_Landroid_media_MediaRecorder_II;
#pragma warning disable 0169
			static Delegate GetOnError_Landroid_media_MediaRecorder_IIHandler ()
			{
				if (cb_onError_Landroid_media_MediaRecorder_II == null)
					cb_onError_Landroid_media_MediaRecorder_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnError_Landroid_media_MediaRecorder_II);
				return cb_onError_Landroid_media_MediaRecorder_II;
			}

			/// <summary>
			/// Runs when Java reports a recorder error to an object whose managed type overrides
			/// OnError; the recorder is wrapped without ownership, and the two ints are the error
			/// code and its extra value.
			/// </summary>
			static void n_OnError_Landroid_media_MediaRecorder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int p2)
			{
				global::CN.Bmob.IM.BmobRecordManager.RecorderErrorListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobRecordManager.RecorderErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Media.MediaRecorder p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A plain cast, so an error code with no named MediaRecorderError member still
				// gets through as an unnamed enum value instead of failing.
				global::Android.Media.MediaRecorderError p1 = (global::Android.Media.MediaRecorderError) native_p1;
				__this.OnError (p0, p1, p2);
			}
#pragma warning restore 0169

			static IntPtr id_onError_Landroid_media_MediaRecorder_II;
			[global::Android.Runtime.Register ("onError", "(Landroid/media/MediaRecorder;II)V", "GetOnError_Landroid_media_MediaRecorder_IIHandler")]
			public virtual unsafe void OnError (global::Android.Media.MediaRecorder p0, [global::Android.Runtime.GeneratedEnum] global::Android.Media.MediaRecorderError p1, int p2)
			{
				if (id_onError_Landroid_media_MediaRecorder_II == IntPtr.Zero)
					id_onError_Landroid_media_MediaRecorder_II = JNIEnv.GetMethodID (class_ref, "onError", "(Landroid/media/MediaRecorder;II)V");
				// The enum is cast back to int because the Java signature
				// (Landroid/media/MediaRecorder;II)V expects two Java ints after the recorder.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_Landroid_media_MediaRecorder_II, new JValue (p0), new JValue ((int) p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Landroid/media/MediaRecorder;II)V"), new JValue (p0), new JValue ((int) p1), new JValue (p2));
			}

		}
	}
}
