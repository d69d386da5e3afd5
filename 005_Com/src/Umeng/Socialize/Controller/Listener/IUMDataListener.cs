/*
 * Binds the Java UMDataListener callback, which signals onStart and then onComplete with an int
 * and a java.util.Map from strings to Java objects. IUMDataListenerInvoker lets C# call a Java
 * implementation, turning an IDictionary into a Map handle for the call. Its static n_ methods
 * wrap an incoming Map as an IDictionary before calling a C# implementation.
 * IUMDataListenerImplementor is a Java-visible object that raises C# handlers for the two
 * callbacks, with the completion data in CompleteEventArgs_3.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {

	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.UMDataListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMDataListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMDataListenerInvoker")]
		public partial interface IUMDataListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Maps onComplete(int, Map); the map values are typed only as Java.Lang.Object.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(ILjava/util/Map;)V", "GetOnComplete_ILjava_util_Map_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMDataListenerInvoker, umeng")]
			void OnComplete (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IUMDataListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$UMDataListener", DoNotGenerateAcw=true)]
		internal class IUMDataListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener {

			/// <summary>
			/// Interface class handle, found once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$UMDataListener");
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener> (handle, transfer);
			}

			/// <summary>
			/// Fails with an InvalidCastException before construction completes if the handle's
			/// object is not a UMDataListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.UMDataListener"));
				return handle;
			}

			/// <summary>
			/// Deletes and zeroes the global class reference, so disposal can repeat without a
			/// double delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class from a local to a global reference and frees the local
			/// one.
			/// </summary>
			public IUMDataListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUMDataListenerInvoker); }
			}

			static Delegate cb_onComplete_ILjava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// Bridge delegate for onComplete, built on first request and reused.
			/// </summary>
			static Delegate GetOnComplete_ILjava_util_Map_Handler ()
			{
				if (cb_onComplete_ILjava_util_Map_ == null)
					cb_onComplete_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnComplete_ILjava_util_Map_);
				return cb_onComplete_ILjava_util_Map_;
			}

			static void n_OnComplete_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Wraps the Java Map as IDictionary<string, Java.Lang.Object> without taking over
				// the caller's reference.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onComplete ID.
			/// </summary>
			IntPtr id_onComplete_ILjava_util_Map_;
			public void OnComplete (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
			{
				if (id_onComplete_ILjava_util_Map_ == IntPtr.Zero)
					id_onComplete_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILjava/util/Map;)V");
				// The dictionary is turned into a local Map reference for the call and freed right
				// after it, so repeated calls do not pile up local references.
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILjava_util_Map_, new JValue (p0), new JValue (native_p1));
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
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onStart ID.
			/// </summary>
			IntPtr id_onStart;
			public void OnStart ()
			{
				if (id_onStart == IntPtr.Zero)
					id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			}

		}

		/// <summary>
		/// Carries the int and the dictionary to C# handlers, read-only and in Java order.
		/// </summary>
		public class CompleteEventArgs_3 : global::System.EventArgs {
			public CompleteEventArgs_3 (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1;
			public global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> P1 {
				get { return p1; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMDataListenerImplementor")]
		internal sealed partial class IUMDataListenerImplementor : global::Java.Lang.Object, IUMDataListener {

			object sender;

			/// <summary>
			/// Allocates the Java-side object, takes over its local reference, runs the no-argument
			/// constructor and stores sender.
			/// </summary>
			public IUMDataListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_UMDataListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// onComplete handler; null means the callback is dropped.
			/// </summary>
			public EventHandler<CompleteEventArgs_3> OnCompleteHandler;

			public void OnComplete (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
			{
				// Takes a local copy, so the delegate cannot become null between the check and the
				// call.
				var __h = OnCompleteHandler;
				if (__h != null)
					__h (sender, new CompleteEventArgs_3 (p0, p1));
			}

			public EventHandler OnStartHandler;

			public void OnStart ()
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null.
			/// </summary>
			internal static bool __IsEmpty (IUMDataListenerImplementor value)
			{
				return value.OnCompleteHandler == null && value.OnStartHandler == null;
			}
		}

	}
}
