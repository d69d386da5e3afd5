/*
 * Binds the Java OnSnsPlatformClickListener callback, whose one method onClick receives an Android
 * Context, a SocializeEntity and an ISnsPostListener. IOnSnsPlatformClickListenerInvoker wraps a
 * Java implementation so C# can call onClick, and its static n_ method lets Java reach a C#
 * implementation after resolving all three handles. IOnSnsPlatformClickListenerImplementor works
 * in the other direction: its Java object forwards onClick to a single C# Handler, packing the
 * arguments into SnsPlatformClickEventArgs. The third argument is itself a bound listener
 * interface, so it is resolved as ISnsPostListener rather than as a plain object.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	public partial class SocializeListeners {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/interface[@name='SocializeListeners.OnSnsPlatformClickListener']"
		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$OnSnsPlatformClickListener", "", "Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IOnSnsPlatformClickListenerInvoker")]
		public partial interface IOnSnsPlatformClickListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Maps onClick to its JNI signature. The nested SnsPostListener type appears as
			/// SocializeListeners$SnsPostListener, the JNI form for an inner type.
			/// </summary>
			[global::Android.Runtime.Register ("onClick", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V", "GetOnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler:Com.Umeng.Socialize.Controller.Listener.SocializeListeners/IOnSnsPlatformClickListenerInvoker, umeng")]
			void OnClick (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2);

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners$OnSnsPlatformClickListener", DoNotGenerateAcw=true)]
		internal class IOnSnsPlatformClickListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IOnSnsPlatformClickListener {

			/// <summary>
			/// Interface class handle, resolved once; Validate tests against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/controller/listener/SocializeListeners$OnSnsPlatformClickListener");
			/// <summary>
			/// Global reference to the wrapped object's concrete class, freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IOnSnsPlatformClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IOnSnsPlatformClickListener> (handle, transfer);
			}

			/// <summary>
			/// Throws an InvalidCastException with the object's real class name when the handle is
			/// not an OnSnsPlatformClickListener, before the base constructor keeps it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.controller.listener.SocializeListeners.OnSnsPlatformClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference, then zeroes it so it is not released a second
			/// time.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// A global reference replaces the local one from GetObjectClass, which would not
			/// outlive the current native frame.
			/// </summary>
			public IOnSnsPlatformClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnSnsPlatformClickListenerInvoker); }
			}

			static Delegate cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onClick bridge delegate on first request and caches it.
			/// </summary>
			static Delegate GetOnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_Handler ()
			{
				if (cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == null)
					cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_);
				return cb_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
			}

			/// <summary>
			/// All three arguments arrive as handles owned by the Java caller, hence DoNotTransfer.
			/// </summary>
			static void n_OnClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IOnSnsPlatformClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IOnSnsPlatformClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Bean.SocializeEntity p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SocializeEntity> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The post listener handle is resolved as ISnsPostListener, whose Register
				// attribute names ISnsPostListenerInvoker as its wrapper type.
				global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the onClick ID; zero until the first call.
			/// </summary>
			IntPtr id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_;
			public void OnClick (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
			{
				if (id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ == IntPtr.Zero)
					id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SocializeEntity;Lcom/umeng/socialize/controller/listener/SocializeListeners$SnsPostListener;)V");
				// The Context, entity and post listener are all Java objects and go by handle. No
				// temporary references are created, so none are deleted.
				JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_content_Context_Lcom_umeng_socialize_bean_SocializeEntity_Lcom_umeng_socialize_controller_listener_SocializeListeners_SnsPostListener_, new JValue (p0), new JValue (p1), new JValue (p2));
			}

		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/controller/listener/SocializeListeners_OnSnsPlatformClickListenerImplementor")]
		internal sealed partial class IOnSnsPlatformClickListenerImplementor : global::Java.Lang.Object, IOnSnsPlatformClickListener {

			/// <summary>
			/// Sender passed to the handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java-side instance, takes over its local reference, completes the
			/// no-argument constructor and then keeps sender.
			/// </summary>
			public IOnSnsPlatformClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/controller/listener/SocializeListeners_OnSnsPlatformClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The only callback target; unlike the two-method listeners, this class has one field,
			/// named Handler.
			/// </summary>
			public EventHandler<SnsPlatformClickEventArgs> Handler;

			public void OnClick (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
			{
				// Reads the field once, so the null test and the call see the same delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SnsPlatformClickEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True exactly when Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IOnSnsPlatformClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the Context, entity and post listener from onClick to C# handlers, read-only and
		/// in Java order.
		/// </summary>
		public class SnsPlatformClickEventArgs : global::System.EventArgs {
			public SnsPlatformClickEventArgs (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SocializeEntity p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			global::Android.Content.Context p0;
			public global::Android.Content.Context P0 {
				get { return p0; }
			}
			global::Com.Umeng.Socialize.Bean.SocializeEntity p1;
			public global::Com.Umeng.Socialize.Bean.SocializeEntity P1 {
				get { return p1; }
			}
			global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener p2;
			public global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISnsPostListener P2 {
				get { return p2; }
			}
		}
	}
}
