/*
 * Wraps a Java object that implements the FlowIndicator interface so managed code can call its
 * onScrolled, setViewFlow and onSwitched methods through JNI. It also supplies static entry points
 * that turn Java calls on such objects into calls on the managed IFlowIndicator. The constructor
 * checks the handle's class and then keeps a global reference to the object's runtime class. Each
 * outgoing call looks up its method ID against that reference on first use and caches it, and
 * Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace Org.Seldetro.Android.Widget {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.seldetro.android.widget']/interface[@name='FlowIndicator']"
	[Register ("org/seldetro/android/widget/FlowIndicator", DoNotGenerateAcw=true)]
	internal class IFlowIndicatorInvoker : global::Java.Lang.Object, global::Org.Seldetro.Android.Widget.IFlowIndicator {

		/// <summary>
		/// Resolved once for the type and used only by Validate, to test that a handle really is a
		/// FlowIndicator.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/seldetro/android/widget/FlowIndicator");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor; method IDs are looked up against it, so it must stay valid until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Seldetro.Android.Widget.IFlowIndicator GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.IFlowIndicator> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java class throws
		/// InvalidCastException before the wrapper is set up with it; the message names the actual
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.seldetro.android.widget.FlowIndicator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFlowIndicatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IFlowIndicatorInvoker); }
		}

		static Delegate cb_onScrolled_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate for n_OnScrolled_IIII on the first call and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnScrolled_IIIIHandler ()
		{
			if (cb_onScrolled_IIII == null)
				cb_onScrolled_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrolled_IIII);
			return cb_onScrolled_IIII;
		}

		static void n_OnScrolled_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			// Entry point for Java calls: finds or creates the managed object for the Java
			// receiver without taking over the caller's reference, then forwards the four ints
			// unchanged.
			global::Org.Seldetro.Android.Widget.IFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.IFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrolled (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onScrolled_IIII;
		public void OnScrolled (int p0, int p1, int p2, int p3)
		{
			// The method ID is cached per instance, like class_ref, which is the class of this
			// particular object; only the first call pays for the lookup.
			if (id_onScrolled_IIII == IntPtr.Zero)
				id_onScrolled_IIII = JNIEnv.GetMethodID (class_ref, "onScrolled", "(IIII)V");
			JNIEnv.CallVoidMethod  (Handle, id_onScrolled_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static Delegate cb_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_;
#pragma warning disable 0169
		static Delegate GetSetViewFlow_Lorg_seldetro_android_widget_ViewFlow_Handler ()
		{
			if (cb_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_ == null)
				cb_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewFlow_Lorg_seldetro_android_widget_ViewFlow_);
			return cb_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_;
		}

		static void n_SetViewFlow_Lorg_seldetro_android_widget_ViewFlow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Seldetro.Android.Widget.IFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.IFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewFlow argument is wrapped the same way, also without taking over the
			// reference Java passed in.
			global::Org.Seldetro.Android.Widget.ViewFlow p0 = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetViewFlow (p0);
		}
#pragma warning restore 0169

		IntPtr id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_;
		public void SetViewFlow (global::Org.Seldetro.Android.Widget.ViewFlow p0)
		{
			if (id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_ == IntPtr.Zero)
				id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_ = JNIEnv.GetMethodID (class_ref, "setViewFlow", "(Lorg/seldetro/android/widget/ViewFlow;)V");
			JNIEnv.CallVoidMethod  (Handle, id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_, new JValue (p0));
		}

		static Delegate cb_onSwitched_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetOnSwitched_Landroid_view_View_IHandler ()
		{
			if (cb_onSwitched_Landroid_view_View_I == null)
				cb_onSwitched_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSwitched_Landroid_view_View_I);
			return cb_onSwitched_Landroid_view_View_I;
		}

		static void n_OnSwitched_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Seldetro.Android.Widget.IFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.IFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View is wrapped without taking ownership, and the receiver is cast to
			// ViewFlow.IViewSwitchListener so that OnSwitched is reached through that interface.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener) __this).OnSwitched (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSwitched_Landroid_view_View_I;
		public void OnSwitched (global::Android.Views.View p0, int p1)
		{
			if (id_onSwitched_Landroid_view_View_I == IntPtr.Zero)
				id_onSwitched_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onSwitched", "(Landroid/view/View;I)V");
			JNIEnv.CallVoidMethod  (Handle, id_onSwitched_Landroid_view_View_I, new JValue (p0), new JValue (p1));
		}

	}
}
