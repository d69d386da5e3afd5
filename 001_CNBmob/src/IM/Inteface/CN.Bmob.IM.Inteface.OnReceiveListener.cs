/*
 * Lets C# code and Java objects talk through one Java listener interface with two callbacks,
 * onFailure(int, String) and onSuccess(BmobMsg). IOnReceiveListenerInvoker wraps a Java object
 * that implements the interface: calls made on it from C# become JNI method calls on that object.
 * Its static n_ methods go the other way, as native entry points that Java reaches through the
 * delegates their Get...Handler methods build, and they forward to the managed listener behind the
 * handle. IOnReceiveListenerImplementor creates its own Java peer and, when Java calls it, raises
 * OnFailureHandler or OnSuccessHandler with FailureEventArgs or SuccessEventArgs.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnReceiveListener']"
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/OnReceiveListener", DoNotGenerateAcw=true)]
	internal class IOnReceiveListenerInvoker : global::Java.Lang.Object, IOnReceiveListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, held from the constructor until
		/// Dispose; every method ID lookup in this class reads it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to its managed IOnReceiveListener through the runtime lookup, and
		/// transfer decides whether the caller's reference is taken over.
		/// </summary>
		public static new IOnReceiveListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnReceiveListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not an
		/// instance of the Java interface fails with InvalidCastException before the wrapper
		/// exists; the message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.im.inteface.OnReceiveListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed before the base releases the object handle, and
		/// zeroing it stops a second Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass gives a local reference that lives only for the current JNI frame, so it
		/// is promoted to a global reference for later lookups and the local one is deleted at
		/// once.
		/// </summary>
		public IOnReceiveListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Both overrides give the base class this object's Java class and the invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnReceiveListenerInvoker); }
		}

		static Delegate cb_onFailure_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and keeps it in the static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}

		/// <summary>
		/// Neither reference is taken over, because both belong to the calling Java frame; the int
		/// argument passes through unchanged.
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IOnReceiveListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IOnReceiveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onFailure method ID for signature (int, String) returning
		/// void, filled on the first call.
		/// </summary>
		IntPtr id_onFailure_ILjava_lang_String_;
		public void OnFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			// The C# string becomes a new JNI local reference; it is deleted after the call so
			// repeated calls do not pile up local references in the frame.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess_Lcn_bmob_im_bean_BmobMsg_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcn_bmob_im_bean_BmobMsg_Handler ()
		{
			if (cb_onSuccess_Lcn_bmob_im_bean_BmobMsg_ == null)
				cb_onSuccess_Lcn_bmob_im_bean_BmobMsg_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcn_bmob_im_bean_BmobMsg_);
			return cb_onSuccess_Lcn_bmob_im_bean_BmobMsg_;
		}

		static void n_OnSuccess_Lcn_bmob_im_bean_BmobMsg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnReceiveListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IOnReceiveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The BmobMsg handle is wrapped without ownership, since the Java caller still holds
			// it.
			CN.Bmob.IM.Bean.BmobMsg p0 = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Bean.BmobMsg> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lcn_bmob_im_bean_BmobMsg_;
		public void OnSuccess (CN.Bmob.IM.Bean.BmobMsg p0)
		{
			if (id_onSuccess_Lcn_bmob_im_bean_BmobMsg_ == IntPtr.Zero)
				id_onSuccess_Lcn_bmob_im_bean_BmobMsg_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcn/bmob/im/bean/BmobMsg;)V");
			// The JValue carries the message's existing Java handle, so no local reference is
			// created and none is freed, unlike OnFailure.
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcn_bmob_im_bean_BmobMsg_, new JValue (p0));
		}

		/// <summary>
		/// Looked up once when the type is initialized; Validate tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/im/inteface/OnReceiveListener");
	}

	// event args for cn/bmob/im/inteface/OnReceiveListener
	public class FailureEventArgs : global::System.EventArgs {
		int p0;
		string p1;

		/// <summary>
		/// Holds onFailure's int and string exactly as received, and the values cannot change after
		/// construction.
		/// </summary>
		public FailureEventArgs (int p0, string p1)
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

	// event args for cn/bmob/im/inteface/OnReceiveListener
	public class SuccessEventArgs : global::System.EventArgs {
		CN.Bmob.IM.Bean.BmobMsg p0;

		/// <summary>
		/// Carries the message from onSuccess to OnSuccessHandler subscribers unchanged.
		/// </summary>
		public SuccessEventArgs (CN.Bmob.IM.Bean.BmobMsg p0)
		{
			this.p0 = p0;
		}

		public CN.Bmob.IM.Bean.BmobMsg P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnReceiveListener']"
	[global::Android.Runtime.Register ("mono/cn/bmob/im/inteface/OnReceiveListenerImplementor")]
	internal sealed class IOnReceiveListenerImplementor : global::Java.Lang.Object, IOnReceiveListener {
		/// <summary>
		/// Passed as the sender of every event this implementor raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Plain public fields rather than events; while one is null, its callback does nothing.
		/// </summary>
		public EventHandler<FailureEventArgs> OnFailureHandler;
		public EventHandler<SuccessEventArgs> OnSuccessHandler;

		/// <summary>
		/// StartCreateInstance yields the new Java object's local reference, which the base takes
		/// over, and FinishCreateInstance then runs the no-argument constructor "()V" on that
		/// handle.
		/// </summary>
		public IOnReceiveListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/bmob/im/inteface/OnReceiveListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		public void OnFailure (int p0, string p1)
		{
			// Copying to a local first means the handler cannot turn null between the check and
			// the call.
			var __h = OnFailureHandler;
			if (__h != null)
				__h (sender, new FailureEventArgs (p0, p1));
		}

		public void OnSuccess (CN.Bmob.IM.Bean.BmobMsg p0)
		{
			var __h = OnSuccessHandler;
			if (__h != null)
				__h (sender, new SuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when both handler fields are null; with OnSuccessHandler alone set, it returns
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IOnReceiveListenerImplementor value)
		{
			return value.OnFailureHandler == null && value.OnSuccessHandler == null;
		}
	}
}
