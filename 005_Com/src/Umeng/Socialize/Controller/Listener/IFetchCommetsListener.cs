/*
 * Lets C# and Java exchange comment-fetch and login callbacks over JNI. IFetchCommetsListener
 * mirrors a Java interface with onStart and onComplete(int, List, SocializeEntity).
 * IFetchCommetsListenerInvoker wraps a Java object that implements that interface, so C# calls
 * become JNI calls. IFetchCommetsListenerImplementor is a Java-visible object whose callbacks
 * raise the C# handlers it holds. Java calls into a managed implementation enter through static n_
 * methods, which resolve the managed peer and convert each argument first. LoginListener binds an
 * abstract Java class whose three methods C# subclasses may override, with LoginListenerInvoker
 * standing for Java instances of it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {

	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.FetchCommetsListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchCommetsListenerInvoker")]
		public partial interface IFetchCommetsListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Register ties this method to Java's onComplete and its JNI signature, and names the
			/// handler getter and invoker type used when Java calls a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(ILjava/util/List;Lcom/umeng/socialize/bean/SocializeEntity;)V", "GetOnComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchCommetsListenerInvoker, umeng")]
			void OnComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchCommetsListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener", DoNotGenerateAcw=true)]
		internal class IFetchCommetsListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener {

			/// <summary>
			/// Handle of the Java interface class, looked up when the type is initialised; only
			/// Validate uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$FetchCommetsListener");
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface. Method IDs are resolved against it until Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the interface is rejected here with an InvalidCastException naming its
			/// actual class, instead of failing later at a method lookup.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.FetchCommetsListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing the field after DeleteGlobalRef makes a second Dispose skip the delete
			/// rather than free the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only during the current
			/// native frame. It is promoted to a global reference for the wrapper's lifetime, and
			/// the local one is freed at once.
			/// </summary>
			public IFetchCommetsListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFetchCommetsListenerInvoker); }
			}

			static Delegate cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of OnComplete; builds the bridge delegate on first
			/// request and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_Handler ()
			{
				if (cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ == null)
					cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_);
				return cb_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_;
			}

			/// <summary>
			/// Entry point for Java's onComplete on a managed implementation. The receiver, list
			/// and entity handles belong to the Java caller, hence DoNotTransfer. The list is
			/// wrapped as an IList of UMComment, and the int needs no conversion.
			/// </summary>
			static void n_OnComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMComment>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SocializeEntity p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first OnComplete looks the method up by name and signature; later
			/// calls reuse the ID.
			/// </summary>
			IntPtr id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_;
			public void OnComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
			{
				if (id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ == IntPtr.Zero)
					id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILjava/util/List;Lcom/umeng/socialize/bean/SocializeEntity;)V");
				// A C# list has no JNI handle, so a local java.util.List reference is made for the
				// call and deleted right after it. The entity p2 is already a Java object and goes
				// by its handle.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMComment>.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILjava_util_List_Lcom_umeng_socialize_bean_SocializeEntity_, new JValue (p0), new JValue (native_p1), new JValue (p2));
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_onStart;
#pragma warning disable 0169
			static Delegate GetOnStartHandler ()
			{
				if (cb_onStart == null)
					cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
				return cb_onStart;
			}

			static void n_OnStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchCommetsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart ();
			}
#pragma warning restore 0169

			IntPtr id_onStart;
			public void OnStart ()
			{
				if (id_onStart == IntPtr.Zero)
					id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			}

		}

		/// <summary>
		/// Carries the three onComplete arguments to C# handlers unchanged and read-only, in Java
		/// parameter order.
		/// </summary>
		public class CompleteEventArgs : global::System.EventArgs {
			public CompleteEventArgs (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
			global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1;
			public global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> P1 {
				get { return p1; }
			}
			global::Com.Umeng.Socialize.Bean.SocializeEntity p2;
			public global::Com.Umeng.Socialize.Bean.SocializeEntity P2 {
				get { return p2; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchCommetsListenerImplementor")]
		internal sealed partial class IFetchCommetsListenerImplementor : global::Java.Lang.Object, IFetchCommetsListener {

			/// <summary>
			/// Reported as sender to the C# handlers. The Java object this class creates forwards
			/// each callback to the matching handler field when that field is set.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates an instance of the registered Java class through its no-argument
			/// constructor. The base takes ownership of the returned local reference, and
			/// FinishCreateInstance completes construction on that handle.
			/// </summary>
			public IFetchCommetsListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchCommetsListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<CompleteEventArgs> OnCompleteHandler;

			public void OnComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMComment> p1, global::Com.Umeng.Socialize.Bean.SocializeEntity p2)
			{
				// The field is copied to a local before the null test, so a handler removed on
				// another thread in between cannot cause a call on null.
				var __h = OnCompleteHandler;
				if (__h != null)
					__h (sender, new CompleteEventArgs (p0, p1, p2));
			}

			public EventHandler OnStartHandler;

			public void OnStart ()
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when neither handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IFetchCommetsListenerImplementor value)
			{
				return value.OnCompleteHandler == null && value.OnStartHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$LoginListener", DoNotGenerateAcw=true)]
		public abstract partial class LoginListener : global::Java.Lang.Object {

			static IntPtr id_ctor;
			/// <summary>
			/// class_ref passes java_class_handle by reference to FindClass, so the looked-up
			/// handle can be stored there and reused; new hides the inherited member of that name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$LoginListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// Base class binding. The methods below compare ThresholdType with GetType() to pick
			/// virtual or non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LoginListener); }
			}

			protected LoginListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe LoginListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is made from the Java type
					// registered for GetType(), not from the base LoginListener class.
					if (GetType () != typeof (LoginListener)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_dissmiss;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in the Register attribute of Dissmiss. n_Dissmiss calls the
			/// virtual Dissmiss, so a C# override runs when Java calls dissmiss.
			/// </summary>
			static Delegate GetDissmissHandler ()
			{
				if (cb_dissmiss == null)
					cb_dissmiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dissmiss);
				return cb_dissmiss;
			}

			static void n_Dissmiss (IntPtr jnienv, IntPtr native__this)
			{
				LoginListener __this = global::Java.Lang.Object.GetObject<LoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Dissmiss ();
			}
#pragma warning restore 0169

			static IntPtr id_dissmiss;
			[global::Android.Runtime.Register ("dissmiss", "()V", "GetDissmissHandler")]
			public virtual unsafe void Dissmiss ()
			{
				if (id_dissmiss == IntPtr.Zero)
					id_dissmiss = JNIEnv.GetMethodID (class_ref, "dissmiss", "()V");
				// If the object's type is exactly ThresholdType, a normal virtual Java call is
				// made. Otherwise the object is a C# subclass whose Java method leads back into
				// managed code, so a virtual call from base.Dissmiss() would return to the
				// override; CallNonvirtualVoidMethod runs ThresholdClass's own implementation
				// instead. Example: for a LoginListenerInvoker, GetType() equals its ThresholdType
				// and the virtual branch runs. For a subclass MyListener, GetType() is not
				// LoginListener, so the non-virtual branch runs and looks the ID up afresh on each
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dissmiss);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dissmiss", "()V"));
			}

			static Delegate cb_loginFailed_I;
#pragma warning disable 0169
			static Delegate GetLoginFailed_IHandler ()
			{
				if (cb_loginFailed_I == null)
					cb_loginFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LoginFailed_I);
				return cb_loginFailed_I;
			}

			static void n_LoginFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				LoginListener __this = global::Java.Lang.Object.GetObject<LoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LoginFailed (p0);
			}
#pragma warning restore 0169

			static IntPtr id_loginFailed_I;
			[global::Android.Runtime.Register ("loginFailed", "(I)V", "GetLoginFailed_IHandler")]
			public virtual unsafe void LoginFailed (int p0)
			{
				if (id_loginFailed_I == IntPtr.Zero)
					id_loginFailed_I = JNIEnv.GetMethodID (class_ref, "loginFailed", "(I)V");
				// Same dispatch rule as Dissmiss, with p0 passed as an int JValue in both
				// branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loginFailed_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginFailed", "(I)V"), new JValue (p0));
			}

			static Delegate cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
#pragma warning disable 0169
			static Delegate GetLoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_ZHandler ()
			{
				if (cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z == null)
					cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z);
				return cb_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
			}

			static void n_LoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				LoginListener __this = global::Java.Lang.Object.GetObject<LoginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LoginSuccessed (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z;
			[global::Android.Runtime.Register ("loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V", "GetLoginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_ZHandler")]
			public virtual unsafe void LoginSuccessed (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, bool p1)
			{
				if (id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z == IntPtr.Zero)
					id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z = JNIEnv.GetMethodID (class_ref, "loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V");
				// Same virtual or non-virtual choice as Dissmiss; the media object and the flag go
				// in signature order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loginSuccessed_Lcom_umeng_socialize_bean_SHARE_MEDIA_Z, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginSuccessed", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Z)V"), new JValue (p0), new JValue (p1));
			}

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$LoginListener", DoNotGenerateAcw=true)]
		internal partial class LoginListenerInvoker : LoginListener {

			/// <summary>
			/// Stands for a Java LoginListener with no managed subclass, so the abstract type can
			/// still be wrapped.
			/// </summary>
			public LoginListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Because this returns its own type, GetType() equals ThresholdType, so its calls take
			/// the virtual branch and reach the Java object's own implementation of each method.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LoginListenerInvoker); }
			}

		}

	}
}
