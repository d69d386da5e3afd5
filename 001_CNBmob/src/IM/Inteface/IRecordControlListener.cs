/*
 * Wraps a Java object that implements the recording-control listener interface so managed code can
 * drive it, and lets Java call back into a managed implementation of the same interface. Each
 * managed property or method looks up its Java method ID once per wrapper, against the class
 * reference captured in the constructor, then invokes it through JNI. In the other direction, each
 * static n_ method finds the managed object behind a Java handle and forwards the call, converting
 * strings and objects between the two runtimes. Every method ID lookup depends on class_ref, which
 * the constructor sets up and Dispose releases.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;

namespace CN.Bmob.IM.Inteface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']"
	[global::Android.Runtime.RegisterAttribute ("cn/bmob/im/inteface/RecordControlListener", DoNotGenerateAcw=true)] 
	internal class IRecordControlListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.IRecordControlListener {
		/// <summary>
		/// Resolved once for the type. Validate checks every incoming handle against it, so the
		/// wrapper never accepts an object of another Java class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/im/inteface/RecordControlListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass.
		/// Method IDs are looked up on it. It is owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle. transfer says whether ownership of the
		/// handle's reference is taken over or left with the caller.
		/// </summary>
		public static global::CN.Bmob.IM.Inteface.IRecordControlListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle that is not an instance of the
		/// Java interface therefore throws InvalidCastException before any wrapper state is set up,
		/// and the message names the handle's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.im.inteface.RecordControlListener"));
			return handle;
		}

		/// <summary>
		/// Setting class_ref to zero after the delete means a second Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Turns the local class reference from GetObjectClass into a global one so it outlives the
		/// current JNI frame. It then frees the local reference so repeated construction does not
		/// fill the local reference table.
		/// </summary>
		public IRecordControlListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the Java class this wrapper is bound to. It is paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRecordControlListenerInvoker); }
		}

		#pragma warning disable 0169

		/// <summary>
		/// Built on first request and then kept for the life of the process.
		/// </summary>
		static Delegate cb_isRecording;
		/// <summary>
		/// Wraps n_IsRecording with JNINativeWrapper.CreateDelegate the first time, and returns
		/// that same delegate on later calls.
		/// </summary>
		static Delegate GetIsRecordingHandler ()
		{
			if (cb_isRecording == null)
				cb_isRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecording);
			return cb_isRecording;
		}
		/// <summary>
		/// Entry point for Java calling isRecording on a managed implementation. It finds the
		/// managed object for native__this without taking ownership of the caller's reference, then
		/// returns its IsRecording value as a JNI boolean.
		/// </summary>
		static bool n_IsRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IRecordControlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecording;
		}
		#pragma warning restore 0169


		/// <summary>
		/// Zero until IsRecording is first read, then cached for this wrapper.
		/// </summary>
		IntPtr id_isRecording;
		/// <summary>
		/// Calls the Java isRecording method. Its signature ()Z means no arguments and a boolean
		/// result.
		/// </summary>
		public unsafe bool IsRecording {
			get {
				if (id_isRecording == IntPtr.Zero)
					id_isRecording = JNIEnv.GetMethodID (class_ref, "isRecording", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isRecording);
			}
		}

		#pragma warning disable 0169

		static Delegate cb_getMediaRecorder;
		static Delegate GetGetMediaRecorderHandler ()
		{
			if (cb_getMediaRecorder == null)
				cb_getMediaRecorder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaRecorder);
			return cb_getMediaRecorder;
		}
		/// <summary>
		/// Converts the managed MediaRecorder to a new local JNI reference, which the Java caller
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetMediaRecorder (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IRecordControlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaRecorder);
		}
		#pragma warning restore 0169


		IntPtr id_getMediaRecorder;
		public unsafe global::Android.Media.MediaRecorder MediaRecorder {
			get {
				if (id_getMediaRecorder == IntPtr.Zero)
					id_getMediaRecorder = JNIEnv.GetMethodID (class_ref, "getMediaRecorder", "()Landroid/media/MediaRecorder;");
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// it is released there and not left behind in this frame.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMediaRecorder), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169

		static Delegate cb_cancelRecording;
		static Delegate GetCancelRecordingHandler ()
		{
			if (cb_cancelRecording == null)
				cb_cancelRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRecording);
			return cb_cancelRecording;
		}
		/// <summary>
		/// Forwards a Java cancelRecording call to the managed implementation's CancelRecording.
		/// </summary>
		static void n_CancelRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IRecordControlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRecording ();
		}
		#pragma warning restore 0169


		IntPtr id_cancelRecording;
		public unsafe void CancelRecording ()
		{
			if (id_cancelRecording == IntPtr.Zero)
				id_cancelRecording = JNIEnv.GetMethodID (class_ref, "cancelRecording", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancelRecording);
		}

		#pragma warning disable 0169

		static Delegate cb_getRecordFilePath_Ljava_lang_String_;
		static Delegate GetGetRecordFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_getRecordFilePath_Ljava_lang_String_ == null)
				cb_getRecordFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecordFilePath_Ljava_lang_String_);
			return cb_getRecordFilePath_Ljava_lang_String_;
		}
		/// <summary>
		/// The incoming string reference belongs to the Java caller, hence DoNotTransfer. The
		/// managed result is sent back as a newly created Java string.
		/// </summary>
		static IntPtr n_GetRecordFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Inteface.IRecordControlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetRecordFilePath (p0));
			return __ret;
		}
		#pragma warning restore 0169


		IntPtr id_getRecordFilePath_Ljava_lang_String_;
		public unsafe string GetRecordFilePath (string p0)
		{
			if (id_getRecordFilePath_Ljava_lang_String_ == IntPtr.Zero)
				id_getRecordFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRecordFilePath", "(Ljava/lang/String;)Ljava/lang/String;");
			// p0 is copied into a new Java string and passed as the only argument, and its local
			// reference is deleted right after the call. GetString consumes the result's local
			// reference through TransferLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRecordFilePath_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		#pragma warning disable 0169

		static Delegate cb_startRecording_Ljava_lang_String_;
		static Delegate GetStartRecording_Ljava_lang_String_Handler ()
		{
			if (cb_startRecording_Ljava_lang_String_ == null)
				cb_startRecording_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartRecording_Ljava_lang_String_);
			return cb_startRecording_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the Java string argument to a managed string before calling the managed
		/// StartRecording.
		/// </summary>
		static void n_StartRecording_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Inteface.IRecordControlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartRecording (p0);
		}
		#pragma warning restore 0169


		IntPtr id_startRecording_Ljava_lang_String_;
		/// <summary>
		/// Handles its argument the same way as GetRecordFilePath, but the Java method, signature
		/// (Ljava/lang/String;)V, returns nothing.
		/// </summary>
		public unsafe void StartRecording (string p0)
		{
			if (id_startRecording_Ljava_lang_String_ == IntPtr.Zero)
				id_startRecording_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startRecording", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startRecording_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#pragma warning disable 0169

		static Delegate cb_stopRecording;
		static Delegate GetStopRecordingHandler ()
		{
			if (cb_stopRecording == null)
				cb_stopRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopRecording);
			return cb_stopRecording;
		}
		/// <summary>
		/// Returns the managed StopRecording result to Java unchanged, as an int.
		/// </summary>
		static int n_StopRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IRecordControlListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IRecordControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopRecording ();
		}
		#pragma warning restore 0169


		IntPtr id_stopRecording;
		/// <summary>
		/// Calls Java stopRecording, signature ()I, and returns its int result as it comes.
		/// </summary>
		public unsafe int StopRecording ()
		{
			if (id_stopRecording == IntPtr.Zero)
				id_stopRecording = JNIEnv.GetMethodID (class_ref, "stopRecording", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_stopRecording);
		}

	}

}
