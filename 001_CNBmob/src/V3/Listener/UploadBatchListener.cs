/*
 * Couples the Java interface cn.bmob.v3.listener.UploadBatchListener to managed code with three
 * callbacks: onError(int, String), onProgress(int, int, int, int) and onSuccess(List, List).
 * IUploadBatchListenerInvoker calls these on a Java object through per-instance cached JNI method
 * IDs, converting strings and lists into temporary local references that it deletes after each
 * call. Its static n_ methods run when Java calls in, wrapping the incoming strings and lists as
 * .NET values before dispatching to the managed implementation. IUploadBatchListenerImplementor
 * forwards each callback to an optional EventHandler, and the three event-args classes carry each
 * callback's arguments unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CN.Bmob.V3.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']"
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/UploadBatchListener", DoNotGenerateAcw=true)]
	internal class IUploadBatchListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IUploadBatchListener {

		/// <summary>
		/// Shared by all instances and fixed once the type is initialised; Validate tests incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/UploadBatchListener");

		IntPtr class_ref;

		public static new global::CN.Bmob.V3.Listener.IUploadBatchListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IUploadBatchListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not an instance of the interface, putting the actual
		/// Java class name into the InvalidCastException message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.UploadBatchListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then clears it before the base
		/// object releases its own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class is fetched as a local reference, copied to a global reference that
		/// stays valid across JNI frames, and the local copy is deleted at once to keep the local
		/// reference table small.
		/// </summary>
		public IUploadBatchListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUploadBatchListenerInvoker); }
		}

		static Delegate cb_onError_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate wrapping n_OnError lazily and caches it in a static field, so every
		/// caller gets the same instance.
		/// </summary>
		static Delegate GetOnError_ILjava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_ == null)
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnError_ILjava_lang_String_);
			return cb_onError_ILjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes onError: the peer and string handles are borrowed, not owned, and
		/// the string is copied before the managed OnError is called.
		/// </summary>
		static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.Listener.IUploadBatchListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IUploadBatchListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_ILjava_lang_String_;
		public void OnError (int p0, string p1)
		{
			// Cached after the first lookup; the signature matches onError(int, String) returning
			// void.
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			// The Java string is a fresh local reference for this call only and is deleted once
			// the call has returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]*/ id_onError_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onProgress_IIII;
#pragma warning disable 0169
		static Delegate GetOnProgress_IIIIHandler ()
		{
			if (cb_onProgress_IIII == null)
				cb_onProgress_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnProgress_IIII);
			return cb_onProgress_IIII;
		}

		/// <summary>
		/// The four ints cross JNI unchanged, so this entry point only resolves the managed peer
		/// and forwards them in the same order.
		/// </summary>
		static void n_OnProgress_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::CN.Bmob.V3.Listener.IUploadBatchListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IUploadBatchListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnProgress (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onProgress_IIII;
		public void OnProgress (int p0, int p1, int p2, int p3)
		{
			// Four int arguments are passed as JValue values, so no local references are created
			// and none have to be freed afterwards.
			if (id_onProgress_IIII == IntPtr.Zero)
				id_onProgress_IIII = JNIEnv.GetMethodID (class_ref, "onProgress", "(IIII)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']/method[@name='onProgress' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]*/ id_onProgress_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static Delegate cb_onSuccess_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_onSuccess_Ljava_util_List_Ljava_util_List_ == null)
				cb_onSuccess_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_util_List_Ljava_util_List_);
			return cb_onSuccess_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Both Java lists are wrapped with DoNotTransfer as IList views, one of BmobFile and one
		/// of string, without taking ownership of the handles passed in by Java.
		/// </summary>
		static void n_OnSuccess_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.Listener.IUploadBatchListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IUploadBatchListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CN.Bmob.V3.Datatype.BmobFile> p0 = global::Android.Runtime.JavaList<global::CN.Bmob.V3.Datatype.BmobFile>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Ljava_util_List_Ljava_util_List_;
		public void OnSuccess (global::System.Collections.Generic.IList<global::CN.Bmob.V3.Datatype.BmobFile> p0, global::System.Collections.Generic.IList<string> p1)
		{
			// The signature "(Ljava/util/List;Ljava/util/List;)V" takes two List arguments and
			// returns nothing.
			if (id_onSuccess_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_onSuccess_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/util/List;Ljava/util/List;)V");
			// Each managed list is turned into a local Java reference before the call, and both
			// are deleted only after CallVoidMethod returns, so Java never sees a freed reference.
			IntPtr native_p0 = JavaList<global::CN.Bmob.V3.Datatype.BmobFile>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, /*MPID: /api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]*/ id_onSuccess_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

	/// <summary>
	/// Holds onError's int and string unchanged as P0 and P1.
	/// </summary>
	public class UploadBatchListenerErrorEventArgs : global::System.EventArgs {

		public UploadBatchListenerErrorEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the four onProgress integers exactly as Java passed them, exposed as P0 to P3 in call
	/// order.
	/// </summary>
	public class UploadBatchListenerProgressEventArgs : global::System.EventArgs {

		public UploadBatchListenerProgressEventArgs (int p0, int p1, int p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		int p3;
		public int P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Holds the BmobFile list and the string list given to onSuccess; the lists are stored as
	/// received, not copied here.
	/// </summary>
	public class UploadBatchListenerSuccessEventArgs : global::System.EventArgs {

		public UploadBatchListenerSuccessEventArgs (global::System.Collections.Generic.IList<global::CN.Bmob.V3.Datatype.BmobFile> p0, global::System.Collections.Generic.IList<string> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::System.Collections.Generic.IList<global::CN.Bmob.V3.Datatype.BmobFile> p0;
		public global::System.Collections.Generic.IList<global::CN.Bmob.V3.Datatype.BmobFile> P0 {
			get { return p0; }
		}

		global::System.Collections.Generic.IList<string> p1;
		public global::System.Collections.Generic.IList<string> P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/cn/bmob/v3/listener/UploadBatchListenerImplementor")]
	internal sealed class IUploadBatchListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IUploadBatchListener {
		object sender;

		/// <summary>
		/// Java construction runs in two steps around the base constructor: StartCreateInstance
		/// yields the handle the base object takes over, then FinishCreateInstance runs the "()V"
		/// constructor on it.
		/// </summary>
		public IUploadBatchListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/UploadBatchListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::CN.Bmob.V3.Listener.UploadBatchListenerErrorEventArgs> OnErrorHandler;

		public void OnError (int p0, string p1)
		{
			// Copies the handler to a local so that a concurrent removal cannot null it between
			// the check and the call; with no handler the error is ignored.
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new global::CN.Bmob.V3.Listener.UploadBatchListenerErrorEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::CN.Bmob.V3.Listener.UploadBatchListenerProgressEventArgs> OnProgressHandler;

		/// <summary>
		/// Progress updates are forwarded only when a handler is attached, each one raised with a
		/// new event-args object holding the four values.
		/// </summary>
		public void OnProgress (int p0, int p1, int p2, int p3)
		{
			var __h = OnProgressHandler;
			if (__h != null)
				__h (sender, new global::CN.Bmob.V3.Listener.UploadBatchListenerProgressEventArgs (p0, p1, p2, p3));
		}

		public global::System.EventHandler<global::CN.Bmob.V3.Listener.UploadBatchListenerSuccessEventArgs> OnSuccessHandler;

		public void OnSuccess (global::System.Collections.Generic.IList<global::CN.Bmob.V3.Datatype.BmobFile> p0, global::System.Collections.Generic.IList<string> p1)
		{
			var __h = OnSuccessHandler;
			if (__h != null)
				__h (sender, new global::CN.Bmob.V3.Listener.UploadBatchListenerSuccessEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when none of the three handlers is attached.
		/// </summary>
		internal static bool __IsEmpty (IUploadBatchListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnProgressHandler == null && value.OnSuccessHandler == null;
		}
	}
}
