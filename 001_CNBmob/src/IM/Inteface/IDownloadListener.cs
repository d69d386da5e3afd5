// Binding of the Java interface cn.bmob.im.inteface.DownloadListener and its invoker, written from their callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='DownloadListener']"
	/// <summary>
	/// Hears how a BmobDownloadManager download of a voice file goes.
	/// </summary>
	[Register ("cn/bmob/im/inteface/DownloadListener", "", "CN.Bmob.IM.Inteface.IDownloadListenerInvoker")]
	public partial interface IDownloadListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='DownloadListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:CN.Bmob.IM.Inteface.IDownloadListenerInvoker, bmob")]
		void OnError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='DownloadListener']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:CN.Bmob.IM.Inteface.IDownloadListenerInvoker, bmob")]
		void OnStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='DownloadListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:CN.Bmob.IM.Inteface.IDownloadListenerInvoker, bmob")]
		void OnSuccess ();
	}

	/// <summary>
	/// Wraps a Java DownloadListener that has no managed peer, for calls from C#.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/DownloadListener", DoNotGenerateAcw=true)]
	internal class IDownloadListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.IDownloadListener {

		/// <summary>
		/// Java class of the listener interface, resolved once when the type is first used.
		/// Validate tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/im/inteface/DownloadListener");
		/// <summary>
		/// Global reference to the wrapped object's own Java class, not the interface. This invoker
		/// owns it, the method lookups use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the C# view of a Java listener handle. A Java object with no managed peer is
		/// wrapped in this invoker, as the Register attribute on IDownloadListener names it.
		/// </summary>
		public static global::CN.Bmob.IM.Inteface.IDownloadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IDownloadListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. If the object does not implement
		/// DownloadListener, it throws InvalidCastException naming the object's real Java class, so
		/// a wrong handle fails when it is wrapped and not at the first callback.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.im.inteface.DownloadListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class's global reference only if it is set, then zeroes it, so a second
		/// Dispose does not delete it again. The base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls from any thread can use
			// it, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the concrete class, so any lookup through ThresholdClass finds the
		/// implementation's methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDownloadListenerInvoker); }
		}

		/// <summary>
		/// Connector delegate for onError, named in the interface's Register attribute. The handler
		/// below creates it once.
		/// </summary>
		static Delegate cb_onError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Handler ()
		{
			if (cb_onError_Ljava_lang_String_ == null)
				cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_);
			return cb_onError_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java into C#. It finds the C# listener for the Java object, converts the
		/// message string without owning it, and calls OnError.
		/// </summary>
		static void n_OnError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Inteface.IDownloadListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// These method IDs are instance fields, because each one is looked up on this object's own
		/// class_ref. Invokers for different Java classes therefore keep separate IDs.
		/// </summary>
		IntPtr id_onError_Ljava_lang_String_;
		public unsafe void OnError (string p0)
		{
			if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;)V");
			// The error text becomes a local string reference. It is deleted after the Java
			// onError returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Connector delegate for onStart, built on the first request and cached.
		/// </summary>
		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Entry from Java into C#. It calls OnStart on the C# listener that the Java object maps
		/// to.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IDownloadListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of onStart on this object's class, resolved on the first call.
		/// </summary>
		IntPtr id_onStart;
		public unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			// There are no arguments, so the call passes only the handle and the method ID.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStart);
		}

		/// <summary>
		/// Connector delegate for onSuccess, built once and cached.
		/// </summary>
		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		/// <summary>
		/// Entry from Java into C#. It calls OnSuccess on the C# listener that the Java object maps
		/// to.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Inteface.IDownloadListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of onSuccess on this object's class, looked up the first time it is needed.
		/// </summary>
		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			// A direct virtual call on the Java object. The invoker wraps only Java
			// implementations, so there is no subclass case to handle.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}
	}
}
