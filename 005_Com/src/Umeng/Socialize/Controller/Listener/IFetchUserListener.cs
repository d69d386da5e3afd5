/*
 * Binds the Java FetchUserListener callback, whose onComplete delivers an int and a single
 * SocializeUser after onStart. Calls from C# go through IFetchUserListenerInvoker, which resolves
 * Java method IDs on the wrapped object's class and passes the user object by its handle. Calls
 * from Java reach a managed implementation through the static n_ methods.
 * IFetchUserListenerImplementor works in the other direction: it is a Java-visible object that
 * raises C# handlers, packing the arguments of onComplete into CompleteEventArgs_2.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.FetchUserListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchUserListenerInvoker")]
		public partial interface IFetchUserListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Maps onComplete(int, SocializeUser); the attribute names the getter that supplies
			/// the delegate for Java-to-C# calls.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(ILcom/umeng/socialize/bean/SocializeUser;)V", "GetOnComplete_ILcom_umeng_socialize_bean_SocializeUser_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchUserListenerInvoker, umeng")]
			void OnComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchUserListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener", DoNotGenerateAcw=true)]
		internal class IFetchUserListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener {

			/// <summary>
			/// Interface class handle, resolved at type initialisation; Validate relies on it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener");
			/// <summary>
			/// Per-instance global reference to the concrete Java class, which the method lookups
			/// use.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener> (handle, transfer);
			}

			/// <summary>
			/// Only handles whose object is an instance of the interface get past the base
			/// constructor call; any other object raises an InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.FetchUserListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference held by this wrapper before base disposal, then zeroes
			/// it so disposal can repeat.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// A short-lived local class reference is promoted to a global one, and the local
			/// reference is freed immediately.
			/// </summary>
			public IFetchUserListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFetchUserListenerInvoker); }
			}

			static Delegate cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the onComplete bridge delegate lazily and caches it.
			/// </summary>
			static Delegate GetOnComplete_ILcom_umeng_socialize_bean_SocializeUser_Handler ()
			{
				if (cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ == null)
					cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnComplete_ILcom_umeng_socialize_bean_SocializeUser_);
				return cb_onComplete_ILcom_umeng_socialize_bean_SocializeUser_;
			}

			/// <summary>
			/// The user handle is resolved with DoNotTransfer because the Java caller still owns
			/// that reference.
			/// </summary>
			static void n_OnComplete_ILcom_umeng_socialize_bean_SocializeUser_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SocializeUser p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeUser> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onComplete ID; a zero value forces a lookup.
			/// </summary>
			IntPtr id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_;
			public void OnComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1)
			{
				if (id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ == IntPtr.Zero)
					id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILcom/umeng/socialize/bean/SocializeUser;)V");
				// Unlike the list-based listeners, this needs no conversion. The SocializeUser is
				// a Java object and goes by its handle, so there is no local reference to delete
				// afterwards.
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILcom_umeng_socialize_bean_SocializeUser_, new JValue (p0), new JValue (p1));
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
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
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
		/// Holds the int and the user from onComplete for C# handlers, read-only.
		/// </summary>
		public class CompleteEventArgs_2 : global::System.EventArgs {
			public CompleteEventArgs_2 (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
			global::Com.Umeng.Socialize.Bean.SocializeUser p1;
			public global::Com.Umeng.Socialize.Bean.SocializeUser P1 {
				get { return p1; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchUserListenerImplementor")]
		internal sealed partial class IFetchUserListenerImplementor : global::Java.Lang.Object, IFetchUserListener {

			object sender;

			/// <summary>
			/// Allocates the Java-side object for this class, binds its handle, then finishes
			/// construction before the sender is stored.
			/// </summary>
			public IFetchUserListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchUserListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Raised on each onComplete call while it is set.
			/// </summary>
			public EventHandler<CompleteEventArgs_2> OnCompleteHandler;

			public void OnComplete (int p0, global::Com.Umeng.Socialize.Bean.SocializeUser p1)
			{
				// The local copy avoids a call on null if the field is cleared between the check
				// and the invocation.
				var __h = OnCompleteHandler;
				if (__h != null)
					__h (sender, new CompleteEventArgs_2 (p0, p1));
			}

			public EventHandler OnStartHandler;

			public void OnStart ()
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True when neither handler remains attached.
			/// </summary>
			internal static bool __IsEmpty (IFetchUserListenerImplementor value)
			{
				return value.OnCompleteHandler == null && value.OnStartHandler == null;
			}
		}

	}
}
