/*
 * Binds the Java FetchFriendsListener callback to C#: onStart, then onComplete with an int and a
 * java.util.List of UMFriend. IFetchFriendsListenerInvoker lets C# call a Java object that
 * implements it, converting the list to a JNI handle on the way out.
 * IFetchFriendsListenerImplementor is a Java-visible object that turns the two callbacks into C#
 * handler calls, passing CompleteEventArgs_1. Java calls into a managed implementation arrive at
 * the static n_ methods, which resolve the target and arguments with DoNotTransfer. Bridge
 * delegates are static and built on first request; method IDs and the class reference belong to
 * each invoker.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {

	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.FetchFriendsListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchFriendsListenerInvoker")]
		public partial interface IFetchFriendsListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Ties this method to Java's onComplete(int, List) and to the invoker's handler
			/// getter, through which Java reaches a C# implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(ILjava/util/List;)V", "GetOnComplete_ILjava_util_List_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchFriendsListenerInvoker, umeng")]
			void OnComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1);

			[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IFetchFriendsListenerInvoker, umeng")]
			void OnStart ();

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener", DoNotGenerateAcw=true)]
		internal class IFetchFriendsListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener {

			/// <summary>
			/// Class handle of the Java interface, fetched once per type and used only to check
			/// handles in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener");
			/// <summary>
			/// Global reference to the wrapped object's own class; released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle before the base constructor stores it, so a wrong object fails at
			/// construction with an InvalidCastException rather than at a later method lookup.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.FetchFriendsListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so repeated disposal does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFetchFriendsListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local references expire when the current native frame returns, so the class from
				// GetObjectClass is promoted to a global reference and the local copy is dropped
				// right away.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFetchFriendsListenerInvoker); }
			}

			static Delegate cb_onComplete_ILjava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onComplete bridge delegate on first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnComplete_ILjava_util_List_Handler ()
			{
				if (cb_onComplete_ILjava_util_List_ == null)
					cb_onComplete_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnComplete_ILjava_util_List_);
				return cb_onComplete_ILjava_util_List_;
			}

			/// <summary>
			/// Java passes the int straight through. Only the receiver and the list handle need
			/// resolving, and neither reference is taken over.
			/// </summary>
			static void n_OnComplete_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Wraps the Java list as IList<UMFriend>, so the implementation sees a C#
				// collection.
				global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMFriend>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first OnComplete call fills it by name and signature on class_ref.
			/// </summary>
			IntPtr id_onComplete_ILjava_util_List_;
			public void OnComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1)
			{
				if (id_onComplete_ILjava_util_List_ == IntPtr.Zero)
					id_onComplete_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ILjava/util/List;)V");
				// The IList is turned into a local JNI reference so Java receives a
				// java.util.List; the reference is deleted after the call returns.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.UMFriend>.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_ILjava_util_List_, new JValue (p0), new JValue (native_p1));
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
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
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
		/// Read-only carrier for the int and friend list of onComplete, in Java parameter order.
		/// </summary>
		public class CompleteEventArgs_1 : global::System.EventArgs {
			public CompleteEventArgs_1 (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
			global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1;
			public global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> P1 {
				get { return p1; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchFriendsListenerImplementor")]
		internal sealed partial class IFetchFriendsListenerImplementor : global::Java.Lang.Object, IFetchFriendsListener {

			object sender;

			/// <summary>
			/// Creates the matching Java instance through its no-argument constructor and takes
			/// ownership of the returned local reference before storing sender.
			/// </summary>
			public IFetchFriendsListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_FetchFriendsListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Raised by OnComplete; if it is left null, the callback is dropped silently.
			/// </summary>
			public EventHandler<CompleteEventArgs_1> OnCompleteHandler;

			public void OnComplete (int p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.UMFriend> p1)
			{
				// Reading the field once means the null test and the call use the same delegate,
				// even if the field changes in between.
				var __h = OnCompleteHandler;
				if (__h != null)
					__h (sender, new CompleteEventArgs_1 (p0, p1));
			}

			public EventHandler OnStartHandler;

			public void OnStart ()
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Reports whether both handler fields are null.
			/// </summary>
			internal static bool __IsEmpty (IFetchFriendsListenerImplementor value)
			{
				return value.OnCompleteHandler == null && value.OnStartHandler == null;
			}
		}

	}
}
