/*
 * Binds the Java TitleFlowIndicator view, a TextView that implements FlowIndicator, so managed
 * code can create it, call onScrolled, onSwitched, setTitleProvider and setViewFlow, and subclass
 * it. Each public method looks up its static method ID once and then calls into Java, choosing a
 * virtual or nonvirtual call depending on whether the object is exactly this type. Each n_ method
 * is the matching entry point for calls coming from Java: it finds the managed peer and calls the
 * virtual C# method, so an override in a managed subclass runs. The constructors create the Java
 * object, choosing the Java class from the runtime type.
 */
using System;
using Android.Runtime;

namespace Org.Seldetro.Android.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']"
	[global::Android.Runtime.Register ("org/seldetro/android/widget/TitleFlowIndicator", DoNotGenerateAcw=true)]
	public class TitleFlowIndicator : global::Android.Widget.TextView, global::Org.Seldetro.Android.Widget.IFlowIndicator {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref; later reads reuse the stored handle
		/// instead of resolving the class again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/seldetro/android/widget/TitleFlowIndicator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TitleFlowIndicator); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// over the given reference, and no Java constructor runs.
		/// </summary>
		protected TitleFlowIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']/constructor[@name='TitleFlowIndicator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public TitleFlowIndicator (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so a nonzero handle here means one was already
			// attached during construction, and creating a second Java object must be avoided.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the Java type registered for
			// GetType(), not from TitleFlowIndicator, so Java calls to overridden methods come
			// back to the subclass.
			if (GetType () != typeof (TitleFlowIndicator)) {
				// The handle is attached between allocation and FinishCreateInstance, which runs
				// the Java constructor, so the managed object is already bound if that constructor
				// calls overridden methods; TransferLocalRef hands the new local reference to the
				// wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// For the exact type the constructor ID is looked up once against class_ref and shared
			// by every later instance through the static field.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']/constructor[@name='TitleFlowIndicator' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public TitleFlowIndicator (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the single-argument constructor, with the AttributeSet passed as a
			// second argument to the Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TitleFlowIndicator)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onScrolled_IIII;
#pragma warning disable 0169
		/// <summary>
		/// The first call builds the delegate for n_OnScrolled_IIII and stores it; later calls
		/// return the stored one. The Register attribute on OnScrolled names this method as its
		/// handler.
		/// </summary>
		static Delegate GetOnScrolled_IIIIHandler ()
		{
			if (cb_onScrolled_IIII == null)
				cb_onScrolled_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrolled_IIII);
			return cb_onScrolled_IIII;
		}

		static void n_OnScrolled_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			// Java calls to onScrolled on the peer arrive here; the managed object is found
			// without taking over the caller's reference, and the virtual OnScrolled is called, so
			// a subclass override wins.
			global::Org.Seldetro.Android.Widget.TitleFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.TitleFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrolled (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_onScrolled_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']/method[@name='onScrolled' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onScrolled", "(IIII)V", "GetOnScrolled_IIIIHandler")]
		public virtual unsafe void OnScrolled (int p0, int p1, int p2, int p3)
		{
			// A static cache is enough here because class_ref always names the same class; the ID
			// is looked up on the first call only.
			if (id_onScrolled_IIII == IntPtr.Zero)
				id_onScrolled_IIII = JNIEnv.GetMethodID (class_ref, "onScrolled", "(IIII)V");
			// For exactly this type a normal virtual call lets Java dispatch. For a subclass the
			// call is nonvirtual on ThresholdClass: a virtual call would reach the subclass's Java
			// override, which calls back into the managed override, so base.OnScrolled from there
			// would loop forever. Example: an override calling base.OnScrolled(0, 0, 0, 0) arrives
			// with GetType() != ThresholdType and runs the Java TitleFlowIndicator code once. That
			// branch looks up its method ID on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onScrolled_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScrolled", "(IIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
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
			global::Org.Seldetro.Android.Widget.TitleFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.TitleFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View argument is wrapped without taking over the reference passed in from Java.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSwitched (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onSwitched_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']/method[@name='onSwitched' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onSwitched", "(Landroid/view/View;I)V", "GetOnSwitched_Landroid_view_View_IHandler")]
		public virtual unsafe void OnSwitched (global::Android.Views.View p0, int p1)
		{
			if (id_onSwitched_Landroid_view_View_I == IntPtr.Zero)
				id_onSwitched_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onSwitched", "(Landroid/view/View;I)V");
			// Same dispatch rule as OnScrolled: a virtual call for this exact type, a nonvirtual
			// call on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSwitched_Landroid_view_View_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSwitched", "(Landroid/view/View;I)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_;
#pragma warning disable 0169
		static Delegate GetSetTitleProvider_Lorg_seldetro_android_widget_TitleProvider_Handler ()
		{
			if (cb_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_ == null)
				cb_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleProvider_Lorg_seldetro_android_widget_TitleProvider_);
			return cb_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_;
		}

		static void n_SetTitleProvider_Lorg_seldetro_android_widget_TitleProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Seldetro.Android.Widget.TitleFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.TitleFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The provider is wrapped as ITitleProvider; a Java provider with no managed peer can
			// come back as an ITitleProviderInvoker, whose GetTitle calls back into Java.
			global::Org.Seldetro.Android.Widget.ITitleProvider p0 = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ITitleProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTitleProvider (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']/method[@name='setTitleProvider' and count(parameter)=1 and parameter[1][@type='org.seldetro.android.widget.TitleProvider']]"
		[Register ("setTitleProvider", "(Lorg/seldetro/android/widget/TitleProvider;)V", "GetSetTitleProvider_Lorg_seldetro_android_widget_TitleProvider_Handler")]
		public virtual unsafe void SetTitleProvider (global::Org.Seldetro.Android.Widget.ITitleProvider p0)
		{
			if (id_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_ == IntPtr.Zero)
				id_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_ = JNIEnv.GetMethodID (class_ref, "setTitleProvider", "(Lorg/seldetro/android/widget/TitleProvider;)V");
			// The same cached-ID and virtual-or-nonvirtual rule applies; the provider reaches Java
			// as its JNI handle inside a JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTitleProvider_Lorg_seldetro_android_widget_TitleProvider_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleProvider", "(Lorg/seldetro/android/widget/TitleProvider;)V"), new JValue (p0));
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
			global::Org.Seldetro.Android.Widget.TitleFlowIndicator __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.TitleFlowIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewFlow is wrapped the same way, without taking over the reference.
			global::Org.Seldetro.Android.Widget.ViewFlow p0 = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetViewFlow (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='TitleFlowIndicator']/method[@name='setViewFlow' and count(parameter)=1 and parameter[1][@type='org.seldetro.android.widget.ViewFlow']]"
		[Register ("setViewFlow", "(Lorg/seldetro/android/widget/ViewFlow;)V", "GetSetViewFlow_Lorg_seldetro_android_widget_ViewFlow_Handler")]
		public virtual unsafe void SetViewFlow (global::Org.Seldetro.Android.Widget.ViewFlow p0)
		{
			if (id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_ == IntPtr.Zero)
				id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_ = JNIEnv.GetMethodID (class_ref, "setViewFlow", "(Lorg/seldetro/android/widget/ViewFlow;)V");
			// Same dispatch rule as the other methods; on the subclass path the method ID is again
			// looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setViewFlow_Lorg_seldetro_android_widget_ViewFlow_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewFlow", "(Lorg/seldetro/android/widget/ViewFlow;)V"), new JValue (p0));
		}

	}
}
