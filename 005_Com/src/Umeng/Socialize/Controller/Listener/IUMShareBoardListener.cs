/*
 * Binds the Java UMShareBoardListener callback, which has two notifications without arguments,
 * onShow and onDismiss. IUMShareBoardListenerInvoker lets C# call a Java implementation through
 * cached method IDs, and its static n_ methods forward Java calls to a C# implementation.
 * IUMShareBoardListenerImplementor is a Java-visible object that raises a plain EventHandler for
 * each notification, with empty EventArgs since neither call carries data.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.UMShareBoardListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMShareBoardListenerInvoker")]
		public partial interface IUMShareBoardListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Maps onDismiss, which takes nothing and returns nothing.
			/// </summary>
			[global::Android.Runtime.Register ("onDismiss", "()V", "GetOnDismissHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMShareBoardListenerInvoker, umeng")]
			void OnDismiss ();

			[global::Android.Runtime.Register ("onShow", "()V", "GetOnShowHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMShareBoardListenerInvoker, umeng")]
			void OnShow ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener", DoNotGenerateAcw=true)]
		internal class IUMShareBoardListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener {

			/// <summary>
			/// Interface class handle, looked up once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$UMShareBoardListener");
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener> (handle, transfer);
			}

			/// <summary>
			/// Throws an InvalidCastException naming the real class when the object is not a
			/// UMShareBoardListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.UMShareBoardListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes it, so it is freed only once.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the object's class and drops the local one.
			/// </summary>
			public IUMShareBoardListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUMShareBoardListenerInvoker); }
			}

			static Delegate cb_onDismiss;
#pragma warning disable 0169
			/// <summary>
			/// onDismiss bridge delegate, created on first request.
			/// </summary>
			static Delegate GetOnDismissHandler ()
			{
				if (cb_onDismiss == null)
					cb_onDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismiss);
				return cb_onDismiss;
			}

			static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnDismiss ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onDismiss ID.
			/// </summary>
			IntPtr id_onDismiss;
			public void OnDismiss ()
			{
				if (id_onDismiss == IntPtr.Zero)
					id_onDismiss = JNIEnv.GetMethodID (class_ref, "onDismiss", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onDismiss);
			}

			static Delegate cb_onShow;
#pragma warning disable 0169
			/// <summary>
			/// onShow bridge delegate, created on first request.
			/// </summary>
			static Delegate GetOnShowHandler ()
			{
				if (cb_onShow == null)
					cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
				return cb_onShow;
			}

			static void n_OnShow (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMShareBoardListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnShow ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onShow ID.
			/// </summary>
			IntPtr id_onShow;
			public void OnShow ()
			{
				if (id_onShow == IntPtr.Zero)
					id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onShow);
			}

		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMShareBoardListenerImplementor")]
		internal sealed partial class IUMShareBoardListenerImplementor : global::Java.Lang.Object, IUMShareBoardListener {

			object sender;

			/// <summary>
			/// Creates the Java-side object through its no-argument constructor, takes over the
			/// local reference, then stores sender.
			/// </summary>
			public IUMShareBoardListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMShareBoardListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public EventHandler OnDismissHandler;

			public void OnDismiss ()
			{
				// The local copy keeps the null test and the call on the same delegate.
				var __h = OnDismissHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnShowHandler;

			public void OnShow ()
			{
				var __h = OnShowHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True when neither handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IUMShareBoardListenerImplementor value)
			{
				return value.OnDismissHandler == null && value.OnShowHandler == null;
			}
		}

	}
}
