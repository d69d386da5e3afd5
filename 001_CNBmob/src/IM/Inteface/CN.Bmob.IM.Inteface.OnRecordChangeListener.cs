/*
 * Connects a Java listener with the callbacks onTimeChanged(int, String) and onVolumnChanged(int)
 * to C#. IOnRecordChangeListenerInvoker holds a Java object that implements it, turns C# calls
 * into JNI calls on that object, and keeps a global class reference for method lookups until it is
 * disposed. Its static n_ methods receive the calls from Java through cached delegates and pass
 * them to the managed listener behind the handle. IOnRecordChangeListenerImplementor owns a Java
 * peer and turns each incoming callback into an EventHandler call with the matching event args
 * class.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnRecordChangeListener']"
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/OnRecordChangeListener", DoNotGenerateAcw=true)]
	internal class IOnRecordChangeListenerInvoker : global::Java.Lang.Object, IOnRecordChangeListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; method IDs are resolved
		/// against it, so it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a JNI handle to the managed IOnRecordChangeListener it belongs to, with
		/// transfer setting who owns the reference.
		/// </summary>
		public static new IOnRecordChangeListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnRecordChangeListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle to an object of another Java
		/// type throws InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.im.inteface.OnRecordChangeListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first and sets it to zero, so calling Dispose twice deletes it
		/// only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass would not outlive this call, so a global
		/// copy is kept and the local one is released straight away.
		/// </summary>
		public IOnRecordChangeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnRecordChangeListenerInvoker); }
		}

		/// <summary>
		/// Static and shared across instances: the onTimeChanged native delegate, created on first
		/// use.
		/// </summary>
		static Delegate cb_onTimeChanged_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTimeChanged_ILjava_lang_String_Handler ()
		{
			if (cb_onTimeChanged_ILjava_lang_String_ == null)
				cb_onTimeChanged_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnTimeChanged_ILjava_lang_String_);
			return cb_onTimeChanged_ILjava_lang_String_;
		}

		/// <summary>
		/// Both handles stay owned by the Java caller, and the string is copied into a C# string
		/// before the listener runs.
		/// </summary>
		static void n_OnTimeChanged_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IOnRecordChangeListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IOnRecordChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTimeChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onTimeChanged, signature (int, String) returning void, looked up on the
		/// first call and reused afterwards.
		/// </summary>
		IntPtr id_onTimeChanged_ILjava_lang_String_;
		public void OnTimeChanged (int p0, string p1)
		{
			if (id_onTimeChanged_ILjava_lang_String_ == IntPtr.Zero)
				id_onTimeChanged_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTimeChanged", "(ILjava/lang/String;)V");
			// The string is passed as a fresh local reference, which is deleted once the Java
			// method returns so local references do not build up.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_onTimeChanged_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onVolumnChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the time handler, here for a callback that takes one int.
		/// </summary>
		static Delegate GetOnVolumnChanged_IHandler ()
		{
			if (cb_onVolumnChanged_I == null)
				cb_onVolumnChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVolumnChanged_I);
			return cb_onVolumnChanged_I;
		}

		/// <summary>
		/// Only an int crosses the boundary, so there is no string or object conversion before the
		/// listener call.
		/// </summary>
		static void n_OnVolumnChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IOnRecordChangeListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IOnRecordChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnVolumnChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVolumnChanged_I;
		/// <summary>
		/// The int goes by value in a JValue, so no local reference needs freeing afterwards.
		/// </summary>
		public void OnVolumnChanged (int p0)
		{
			if (id_onVolumnChanged_I == IntPtr.Zero)
				id_onVolumnChanged_I = JNIEnv.GetMethodID (class_ref, "onVolumnChanged", "(I)V");
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_onVolumnChanged_I, new JValue (p0));
		}

		/// <summary>
		/// Found once at type initialization; Validate checks handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/im/inteface/OnRecordChangeListener");
	}

	// event args for cn/bmob/im/inteface/OnRecordChangeListener
	public class OnRecordChangeListenerTimeChangedEventArgs : global::System.EventArgs {
		int p0;
		string p1;

		/// <summary>
		/// Keeps onTimeChanged's int and string as received; there are no setters.
		/// </summary>
		public OnRecordChangeListenerTimeChangedEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}
	}

	// event args for cn/bmob/im/inteface/OnRecordChangeListener
	public class OnRecordChangeListenerVolumnChangedEventArgs : global::System.EventArgs {
		int p0;

		/// <summary>
		/// Keeps the single int from onVolumnChanged, read-only after construction.
		/// </summary>
		public OnRecordChangeListenerVolumnChangedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnRecordChangeListener']"
	[global::Android.Runtime.Register ("mono/cn/bmob/im/inteface/OnRecordChangeListenerImplementor")]
	internal sealed class IOnRecordChangeListenerImplementor : global::Java.Lang.Object, IOnRecordChangeListener {
		/// <summary>
		/// The object given to each handler as its sender.
		/// </summary>
		object sender;

		/// <summary>
		/// Public fields that may stay null; a null field makes its callback a no-op.
		/// </summary>
		public EventHandler<OnRecordChangeListenerTimeChangedEventArgs> OnTimeChangedHandler;
		public EventHandler<OnRecordChangeListenerVolumnChangedEventArgs> OnVolumnChangedHandler;

		/// <summary>
		/// The Java object is created first and its local reference handed to the base;
		/// FinishCreateInstance then calls its "()V" constructor, after which the sender is stored.
		/// </summary>
		public IOnRecordChangeListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/im/inteface/OnRecordChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		public void OnTimeChanged (int p0, string p1)
		{
			// Taking a local copy keeps the null check and the call on the same delegate, even if
			// the field is changed at the same time.
			var __h = OnTimeChangedHandler;
			if (__h != null)
				__h (sender, new OnRecordChangeListenerTimeChangedEventArgs (p0, p1));
		}

		public void OnVolumnChanged (int p0)
		{
			var __h = OnVolumnChangedHandler;
			if (__h != null)
				__h (sender, new OnRecordChangeListenerVolumnChangedEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when neither handler is set; one non-null field is enough to make it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IOnRecordChangeListenerImplementor value)
		{
			return value.OnTimeChangedHandler == null && value.OnVolumnChangedHandler == null;
		}
	}
}
