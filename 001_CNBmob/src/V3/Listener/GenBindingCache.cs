/*
 * Connects Java listener interfaces to .NET in two directions. Invoker classes wrap an existing
 * Java object that implements a listener, so managed code can call its onFailure and onSuccess
 * methods through JNI. They hold a global reference to that object's Java class and look up and
 * cache each method ID on first use. Implementor classes are managed objects with registered Java
 * class names, and they turn each listener callback into a .NET event raised with the stored
 * sender. The static n_ methods receive raw JNI handles, find the managed object for the Java
 * this, convert the arguments, and call the interface method on it.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Listener
{

	/// <summary>
	/// RegisterAttribute sets the Java class name for this managed type, so a Java caller of
	/// onUpdateReturned on that peer reaches OnUpdateReturned here.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("mono/cn/bmob/v3/listener/BmobUpdateListenerImplementor")]
	sealed class IBmobUpdateListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IBmobUpdateListener
	{
		/// <summary>
		/// Set once in the constructor and passed unchanged as the sender of every event this
		/// object raises.
		/// </summary>
		object sender;
	
		/// <summary>
		/// This is a public delegate field, not an event, so subscribers combine with += directly;
		/// null means no subscriber, which is what __IsEmpty tests.
		/// </summary>
		public EventHandler<BmobUpdateListenerEventArgs> Handler;
	
		/// <summary>
		/// The Java peer is created in two steps with the same no-argument "()V" signature:
		/// StartCreateInstance runs before the base constructor, and FinishCreateInstance runs
		/// after it. TransferLocalRef gives the new local reference to the base object.
		/// </summary>
		public IBmobUpdateListenerImplementor (object sender) : 
				base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/BmobUpdateListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
	
		public void OnUpdateReturned (int p0, CN.Bmob.V3.Update.UpdateResponse p1)
		{
			// Reading the field into a local once means the null check and the call see the same
			// delegate, even if another thread clears Handler in between.
			EventHandler<BmobUpdateListenerEventArgs> handler = Handler;
			// With no subscriber the callback is dropped, and no event-args object is allocated.
			if (handler != null)
				handler (sender, new BmobUpdateListenerEventArgs (p0, p1));
		}
	
		/// <summary>
		/// Returns true exactly when no handler is attached; this type has only the one Handler
		/// field to check.
		/// </summary>
		internal static bool __IsEmpty (IBmobUpdateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. It only wraps
	/// Java objects that already implement CloudCodeListener.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/CloudCodeListener", DoNotGenerateAcw=true)]
	internal class ICloudCodeListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.ICloudCodeListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a subclass
		/// of CloudCodeListener. Method IDs are resolved against it. This object owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;
	
		/// <summary>
		/// Hides the base GetObject and returns the managed object for the handle typed as
		/// ICloudCodeListener. The transfer value decides who owns the handle.
		/// </summary>
		public static new CN.Bmob.V3.Listener.ICloudCodeListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICloudCodeListener> (handle, transfer);
		}
	
		/// <summary>
		/// Runs inside the base-constructor argument, before any wrapper exists. A handle whose
		/// object is not an instance of java_class_ref throws InvalidCastException naming its real
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.CloudCodeListener"));
			return handle;
		}
	
		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose skips
		/// DeleteGlobalRef instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		public ICloudCodeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid after the current JNI frame, and the local is deleted right away so repeated
			// construction does not fill the local reference table.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
	
		/// <summary>
		/// Gives the Java.Lang.Object base the wrapped object's class and this invoker type, in
		/// place of the base defaults.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (ICloudCodeListenerInvoker); }
		}
	
		/// <summary>
		/// Cached marshalling delegate for n_OnFailure_ILjava_lang_String_, built on the first
		/// request. The null check has no lock, so concurrent first requests may each build one,
		/// and the last assignment is kept.
		/// </summary>
		static global::System.Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the static n_ method with JNINativeWrapper.CreateDelegate, using the raw JNI shape
		/// (env, this, int, jstring handle).
		/// </summary>
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}
	
		/// <summary>
		/// Native-side entry point. DoNotTransfer leaves ownership of both native__this and
		/// native_p1 with the Java caller. The jstring is converted to a .NET string before the
		/// managed interface's OnFailure is called, which for an Implementor raises
		/// OnFailureHandler.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CN.Bmob.V3.Listener.ICloudCodeListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICloudCodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Zero until the first OnFailure call. It is kept per instance because it is looked up
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_onFailure_ILjava_lang_String_;
	
		/// <summary>
		/// Looks up the method ID lazily using the descriptor "(ILjava/lang/String;)V", an int and
		/// a String returning void. NewString makes a local reference for p1 that is deleted right
		/// after the call, so repeated calls do not build up local references.
		/// </summary>
		public void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}
	
		/// <summary>
		/// Same lazy caching as the failure delegate, here for n_OnSuccess_Ljava_lang_Object_.
		/// </summary>
		static global::System.Delegate cb_onSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_Object_ == null)
				cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_lang_Object_);
			return cb_onSuccess_Ljava_lang_Object_;
		}
	
		/// <summary>
		/// The success argument arrives as a generic Java object handle and is wrapped as
		/// Java.Lang.Object without taking ownership.
		/// </summary>
		static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Listener.ICloudCodeListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICloudCodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169
		IntPtr id_onSuccess_Ljava_lang_Object_;
	
		/// <summary>
		/// p0 is already a managed wrapper, so it goes straight into JValue. No temporary local
		/// reference is made, so there is nothing to delete afterwards, unlike OnFailure.
		/// </summary>
		public void OnSuccess (global::Java.Lang.Object p0)
		{
			if (id_onSuccess_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Ljava_lang_Object_, new JValue (p0));
		}
	
		/// <summary>
		/// Static, resolved once per type by FindClass and never deleted. Validate uses it for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/CloudCodeListener");
	}

	/// <summary>
	/// Immutable carrier of the two onFailure arguments, exposed unchanged as P0 (the int) and P1
	/// (the string).
	/// </summary>
	public class CloudCodeListenerFailureEventArgs : global::System.EventArgs
	{
	
		public CloudCodeListenerFailureEventArgs (int p0, string p1)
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
	/// Carries the Java.Lang.Object given to onSuccess, exposed unchanged as P0.
	/// </summary>
	public class CloudCodeListenerSuccessEventArgs : global::System.EventArgs
	{
	
		public CloudCodeListenerSuccessEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}
	
		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered Java class for CloudCodeListener callbacks. Each of the two callbacks has its own
	/// handler field, and either may be null on its own.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("mono/cn/bmob/v3/listener/CloudCodeListenerImplementor")]
	sealed class ICloudCodeListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.ICloudCodeListener
	{
		object sender;
	
		/// <summary>
		/// Separate fields mean a subscriber can listen for failure only, success only, or both.
		/// </summary>
		public EventHandler<CloudCodeListenerFailureEventArgs> OnFailureHandler;
		public EventHandler<CloudCodeListenerSuccessEventArgs> OnSuccessHandler;
	
		public ICloudCodeListenerImplementor (object sender) : 
				base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/CloudCodeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
	
		public void OnFailure (int p0, string p1)
		{
			// Local copy before the null check, as in OnUpdateReturned. If no failure subscriber
			// is attached, the call does nothing.
			EventHandler<CloudCodeListenerFailureEventArgs> handler = OnFailureHandler;
			if (handler != null)
				handler (sender, new CloudCodeListenerFailureEventArgs (p0, p1));
		}
	
		public void OnSuccess (global::Java.Lang.Object p0)
		{
			// Raises the success handler with the same stored sender used for failures.
			EventHandler<CloudCodeListenerSuccessEventArgs> handler = OnSuccessHandler;
			if (handler != null)
				handler (sender, new CloudCodeListenerSuccessEventArgs (p0));
		}
	
		/// <summary>
		/// True only when both handler fields are null; one subscriber is enough to make it false.
		/// </summary>
		internal static bool __IsEmpty (ICloudCodeListenerImplementor value)
		{
			return value.OnFailureHandler == null && value.OnSuccessHandler == null;
		}
	}
	/// <summary>
	/// Same wrapping scheme as the CloudCodeListener invoker. Here onSuccess takes an int, so its
	/// descriptor is "(I)V".
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/CountListener", DoNotGenerateAcw=true)]
	internal class ICountListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.ICountListener {
		IntPtr class_ref;
	
		public static new CN.Bmob.V3.Listener.ICountListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (handle, transfer);
		}
	
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.CountListener"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		/// <summary>
		/// Validate runs first, then the class of the verified instance is pinned as a global
		/// reference, as in the other invokers.
		/// </summary>
		public ICountListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
	
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (ICountListenerInvoker); }
		}
	
		static global::System.Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}
	
		/// <summary>
		/// Converts the jstring with DoNotTransfer, so the Java caller keeps ownership of
		/// native_p1.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CN.Bmob.V3.Listener.ICountListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_onFailure_ILjava_lang_String_;
	
		/// <summary>
		/// Creates the string's local reference before the call and deletes it right after, the
		/// same pattern as the other OnFailure wrappers.
		/// </summary>
		public void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}
	
		/// <summary>
		/// The cached delegate for the int-only success callback, built lazily like the others.
		/// </summary>
		static global::System.Delegate cb_onSuccess_I;
#pragma warning disable 0169
		static Delegate GetOnSuccess_IHandler ()
		{
			if (cb_onSuccess_I == null)
				cb_onSuccess_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnSuccess_I);
			return cb_onSuccess_I;
		}
	
		/// <summary>
		/// The int crosses unchanged, so no reference handling or conversion is needed beyond
		/// finding __this.
		/// </summary>
		static void n_OnSuccess_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CN.Bmob.V3.Listener.ICountListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.ICountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169
		IntPtr id_onSuccess_I;
	
		/// <summary>
		/// Passes the int inside a JValue. No JNI reference is created, so nothing needs releasing.
		/// </summary>
		public void OnSuccess (int p0)
		{
			if (id_onSuccess_I == IntPtr.Zero)
				id_onSuccess_I = JNIEnv.GetMethodID (class_ref, "onSuccess", "(I)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_I, new JValue (p0));
		}
	
		/// <summary>
		/// Looked up once when the type is initialized and checked by Validate for every handle
		/// this invoker wraps.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/CountListener");
	}

	/// <summary>
	/// Immutable copy of the onFailure code and message for the count listener, exposed as P0 and
	/// P1.
	/// </summary>
	public class CountListenerFailureEventArgs : global::System.EventArgs
	{
	
		public CountListenerFailureEventArgs (int p0, string p1)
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
	/// Holds the int delivered to onSuccess, exposed unchanged as P0.
	/// </summary>
	public class CountListenerSuccessEventArgs : global::System.EventArgs
	{
	
		public CountListenerSuccessEventArgs (int p0)
		{
			this.p0 = p0;
		}
	
		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed peer for CountListener. The sender given at construction becomes the sender of both
	/// events.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("mono/cn/bmob/v3/listener/CountListenerImplementor")]
	sealed class ICountListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.ICountListener
	{
		object sender;
	
		public EventHandler<CountListenerFailureEventArgs> OnFailureHandler;
		public EventHandler<CountListenerSuccessEventArgs> OnSuccessHandler;
	
		public ICountListenerImplementor (object sender) : 
				base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/CountListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
	
		public void OnFailure (int p0, string p1)
		{
			EventHandler<CountListenerFailureEventArgs> handler = OnFailureHandler;
			if (handler != null)
				handler (sender, new CountListenerFailureEventArgs (p0, p1));
		}
	
		/// <summary>
		/// The int from Java is wrapped in CountListenerSuccessEventArgs only when a success
		/// handler is attached.
		/// </summary>
		public void OnSuccess (int p0)
		{
			EventHandler<CountListenerSuccessEventArgs> handler = OnSuccessHandler;
			if (handler != null)
				handler (sender, new CountListenerSuccessEventArgs (p0));
		}
	
		/// <summary>
		/// True only when both the failure and success handlers are null.
		/// </summary>
		internal static bool __IsEmpty (ICountListenerImplementor value)
		{
			return value.OnFailureHandler == null && value.OnSuccessHandler == null;
		}
	}
	/// <summary>
	/// Invoker for EmailVerifyListener. Its onSuccess takes no arguments, so the success path
	/// passes only the object handle and method ID.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/EmailVerifyListener", DoNotGenerateAcw=true)]
	internal class IEmailVerifyListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IEmailVerifyListener {
		IntPtr class_ref;
	
		public static new CN.Bmob.V3.Listener.IEmailVerifyListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.IEmailVerifyListener> (handle, transfer);
		}
	
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.EmailVerifyListener"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		/// <summary>
		/// The class reference created here is released only by Dispose.
		/// </summary>
		public IEmailVerifyListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
	
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (IEmailVerifyListenerInvoker); }
		}
	
		static global::System.Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}
	
		/// <summary>
		/// Failure entry point, the same as the other listeners: the managed object is looked up
		/// and the jstring converted, with ownership left with Java.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CN.Bmob.V3.Listener.IEmailVerifyListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.IEmailVerifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_onFailure_ILjava_lang_String_;
	
		public void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}
	
		/// <summary>
		/// The cached delegate for the argument-less success callback. Its shape is just (env,
		/// this).
		/// </summary>
		static global::System.Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}
	
		/// <summary>
		/// Only the environment and this arrive, so the managed OnSuccess is called with no
		/// arguments.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			CN.Bmob.V3.Listener.IEmailVerifyListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.IEmailVerifyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169
		IntPtr id_onSuccess;
	
		/// <summary>
		/// The descriptor "()V" must match the Java method exactly, or the method-ID lookup fails.
		/// </summary>
		public void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}
	
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/EmailVerifyListener");
	}

	/// <summary>
	/// Failure arguments for email verification; success carries no data, so this type has no
	/// success args class.
	/// </summary>
	public class EmailVerifyListenerFailureEventArgs : global::System.EventArgs
	{
	
		public EmailVerifyListenerFailureEventArgs (int p0, string p1)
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

	[global::Android.Runtime.RegisterAttribute("mono/cn/bmob/v3/listener/EmailVerifyListenerImplementor")]
	sealed class IEmailVerifyListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IEmailVerifyListener
	{
		object sender;
	
		public EventHandler<EmailVerifyListenerFailureEventArgs> OnFailureHandler;
		/// <summary>
		/// A plain EventHandler is enough here because onSuccess delivers no values.
		/// </summary>
		public EventHandler OnSuccessHandler;
	
		public IEmailVerifyListenerImplementor (object sender) : 
				base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/v3/listener/EmailVerifyListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
	
		public void OnFailure (int p0, string p1)
		{
			EventHandler<EmailVerifyListenerFailureEventArgs> handler = OnFailureHandler;
			if (handler != null)
				handler (sender, new EmailVerifyListenerFailureEventArgs (p0, p1));
		}
	
		/// <summary>
		/// Each raise gets a fresh empty EventArgs, with the stored sender.
		/// </summary>
		public void OnSuccess ()
		{
			EventHandler handler = OnSuccessHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}
	
		/// <summary>
		/// True only when neither handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IEmailVerifyListenerImplementor value)
		{
			return value.OnFailureHandler == null && value.OnSuccessHandler == null;
		}
	}
	/// <summary>
	/// Invoker for FindCallback. Its onSuccess receives an org.json.JSONArray, which crosses as a
	/// Java object handle.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/v3/listener/FindCallback", DoNotGenerateAcw=true)]
	internal class IFindCallbackInvoker : global::Java.Lang.Object, global::CN.Bmob.V3.Listener.IFindCallback {
		IntPtr class_ref;
	
		public static new CN.Bmob.V3.Listener.IFindCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.IFindCallback> (handle, transfer);
		}
	
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.v3.listener.FindCallback"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		/// <summary>
		/// Validate rejects any handle that is not a FindCallback before the base object takes it,
		/// and the class reference is created afterwards.
		/// </summary>
		public IFindCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
	
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (IFindCallbackInvoker); }
		}
	
		static global::System.Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}
	
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CN.Bmob.V3.Listener.IFindCallback __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.IFindCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_onFailure_ILjava_lang_String_;
	
		public void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}
	
		static global::System.Delegate cb_onSuccess_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lorg_json_JSONArray_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONArray_ == null)
				cb_onSuccess_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lorg_json_JSONArray_);
			return cb_onSuccess_Lorg_json_JSONArray_;
		}
	
		/// <summary>
		/// The JSONArray handle is wrapped as Org.Json.JSONArray without taking ownership, then
		/// passed to the managed OnSuccess.
		/// </summary>
		static void n_OnSuccess_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Bmob.V3.Listener.IFindCallback __this = global::Java.Lang.Object.GetObject<CN.Bmob.V3.Listener.IFindCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached per instance on the first success call, and resolved against class_ref.
		/// </summary>
		IntPtr id_onSuccess_Lorg_json_JSONArray_;
	
		/// <summary>
		/// Looks up onSuccess using the descriptor "(Lorg/json/JSONArray;)V". The array wrapper
		/// goes directly into JValue, so no extra reference needs releasing.
		/// </summary>
		public void OnSuccess (global::Org.Json.JSONArray p0)
		{
			if (id_onSuccess_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_onSuccess_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lorg/json/JSONArray;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lorg_json_JSONArray_, new JValue (p0));
		}
	
		/// <summary>
		/// Static class handle used only by Validate to check handles before wrapping.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/v3/listener/FindCallback");
	}

}
