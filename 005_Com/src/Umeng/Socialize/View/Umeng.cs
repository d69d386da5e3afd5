/*
 * Binds a Java dialog class, its nested builder and its two-callback switch listener so C# code
 * can create, configure and observe them through JNI. Each managed wrapper holds a handle to its
 * Java object and looks up JNI method IDs lazily, caching them in static or instance fields. Calls
 * from C# go out through JNIEnv. Calls from Java come back in through static n_ methods, which the
 * runtime finds by the connector names in the Register attributes. The Dismiss and Show events
 * share one listener object that is installed on the Java dialog through SetmSwitchListener, so
 * both events depend on that single listener slot.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.App;

namespace Com.Umeng.Socialize.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog']"
	[global::Android.Runtime.Register ("com/umeng/socialize/view/SocializeAlertDialog", DoNotGenerateAcw=true)]
	public partial class SocializeAlertDialog : global::Android.App.Dialog {

		/// <summary>
		/// Holds the cached JNI class handle, which FindClass fills on first use through the ref
		/// argument and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the cached handle after that; every
		/// method ID lookup in this class starts from it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/SocializeAlertDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method implementations are called nonvirtually when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each method to decide whether the managed object is
		/// exactly this type or a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SocializeAlertDialog); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected SocializeAlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java (Context, View) constructor, looked up only the first time the
		/// plain type is constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_view_View_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog']/constructor[@name='SocializeAlertDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
		public SocializeAlertDialog (global::Android.Content.Context p0, global::Android.Views.View p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is activating this wrapper for a Java
			// object that exists, so no second Java instance is built.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs its own Java peer class, so the instance is created by managed
			// type and signature rather than by the cached constructor ID.
			if (GetType () != typeof (SocializeAlertDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/view/View;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/view/View;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Looks up the constructor ID once; later constructions reuse it.
			if (id_ctor_Landroid_content_Context_Landroid_view_View_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/view/View;)V");
			// Creation is split into start and finish steps, and the handle is set between them so
			// the object is registered before the Java constructor body runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_view_View_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same two arguments on the object allocated just
			// above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_view_View_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Caches the wrapped delegate for Java-to-C# calls of getmSwitchListener so it is built at
		/// most once.
		/// </summary>
		static Delegate cb_getmSwitchListener;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the connector name in the Register attribute, when a Java subclass
		/// peer needs the native method bound.
		/// </summary>
		static Delegate GetGetmSwitchListenerHandler ()
		{
			if (cb_getmSwitchListener == null)
				cb_getmSwitchListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmSwitchListener);
			return cb_getmSwitchListener;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java object without taking over
		/// its reference, calls the possibly overridden C# method, and hands back a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetmSwitchListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.View.SocializeAlertDialog __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null listener becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.GetmSwitchListener ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of getmSwitchListener on the bound Java class.
		/// </summary>
		static IntPtr id_getmSwitchListener;
		/// <summary>
		/// Returns the Java listener currently installed on the dialog, wrapped as ISwitchListener,
		/// or null if none is set.
		/// </summary>
		[Register ("getmSwitchListener", "()Lcom/umeng/socialize/view/SocializeAlertDialog$SwitchListener;", "GetGetmSwitchListenerHandler")]
		public virtual unsafe global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener GetmSwitchListener ()
		{
			if (id_getmSwitchListener == IntPtr.Zero)
				id_getmSwitchListener = JNIEnv.GetMethodID (class_ref, "getmSwitchListener", "()Lcom/umeng/socialize/view/SocializeAlertDialog$SwitchListener;");

			// On the exact type a normal virtual call is enough; for a subclass the nonvirtual
			// call runs the Java implementation, so a C# override that calls base does not loop
			// back into itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener> (JNIEnv.CallObjectMethod  (Handle, id_getmSwitchListener), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getmSwitchListener", "()Lcom/umeng/socialize/view/SocializeAlertDialog$SwitchListener;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached wrapped delegate for Java calls into setmSwitchListener, built on first request.
		/// </summary>
		static Delegate cb_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_;
#pragma warning disable 0169
		static Delegate GetSetmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_Handler ()
		{
			if (cb_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_ == null)
				cb_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_);
			return cb_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_;
		}

		/// <summary>
		/// Entry point from Java: wraps both the dialog and the listener argument without owning
		/// their references, then calls the C# setter so overrides see the call.
		/// </summary>
		static void n_SetmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.SocializeAlertDialog __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When the runtime has no managed peer for the listener, the wrapper comes from
			// ISwitchListenerInvoker, as named in the interface's Register attribute.
			global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetmSwitchListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_;
		[Register ("setmSwitchListener", "(Lcom/umeng/socialize/view/SocializeAlertDialog$SwitchListener;)V", "GetSetmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_Handler")]
		public virtual unsafe void SetmSwitchListener (global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener p0)
		{
			// The ID is looked up once against the bound class; the subclass path below looks its
			// ID up again on every call.
			if (id_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_ == IntPtr.Zero)
				id_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_ = JNIEnv.GetMethodID (class_ref, "setmSwitchListener", "(Lcom/umeng/socialize/view/SocializeAlertDialog$SwitchListener;)V");

			// Passing null clears the Java listener; the Show and Dismiss remove accessors depend
			// on this.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setmSwitchListener_Lcom_umeng_socialize_view_SocializeAlertDialog_SwitchListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setmSwitchListener", "(Lcom/umeng/socialize/view/SocializeAlertDialog$SwitchListener;)V"), new JValue (p0));
		}

		#region "Event implementation for Com.Umeng.Socialize.View.SocializeAlertDialog.SwitchListener"
		/// <summary>
		/// Weak reference to the shared implementor, so both events reuse one Java listener object
		/// without this field keeping it alive.
		/// </summary>
		WeakReference weak_implementor_SetmSwitchListener;

		/// <summary>
		/// Adding a handler reuses the live implementor in the weak reference, or creates a new one
		/// and installs it through SetmSwitchListener. A listener set directly by another caller is
		/// replaced at that point.
		/// </summary>
		public event EventHandler Dismiss {
			add {
				// The last argument adds the handler to the implementor's dismiss delegate and
				// leaves its show delegate unchanged.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener, global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor>( 
					ref weak_implementor_SetmSwitchListener,
					__CreateISwitchListenerImplementor,
					SetmSwitchListener,
					delegate (global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor impl) { impl.OnDismissHandler += value; });
			}
			// Removes the handler from the shared implementor. The Java listener slot is cleared
			// only when both the Dismiss and Show delegates end up empty.
			remove {
				// __IsEmpty decides whether the implementor is still needed; if it is not, the
				// lambda calls SetmSwitchListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener, global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor>( 
					ref weak_implementor_SetmSwitchListener, 
					global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor.__IsEmpty,
					v => SetmSwitchListener (null),
					delegate (global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor impl) { impl.OnDismissHandler -= value; });
			}
		}
		/// <summary>
		/// Shares the implementor and the weak reference with Dismiss, so subscribing to Show while
		/// Dismiss has handlers keeps the same Java listener.
		/// </summary>
		public event EventHandler Show {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener, global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor>( 
					ref weak_implementor_SetmSwitchListener,
					__CreateISwitchListenerImplementor,
					SetmSwitchListener,
					delegate (global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor impl) { impl.OnShowHandler += value; });
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener, global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor>( 
					ref weak_implementor_SetmSwitchListener, 
					global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor.__IsEmpty,
					v => SetmSwitchListener (null),
					delegate (global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListenerImplementor impl) { impl.OnShowHandler -= value; });
			}
		}

		/// <summary>
		/// Passes this dialog as the sender, so event handlers receive the dialog rather than the
		/// listener object.
		/// </summary>
		private ISwitchListenerImplementor __CreateISwitchListenerImplementor ()
		{
			return new ISwitchListenerImplementor (this);
		}
		#endregion
		// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog.Builder']"
		[global::Android.Runtime.Register ("com/umeng/socialize/view/SocializeAlertDialog$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Cached class handle for the nested Java builder class, kept apart from the outer
			/// dialog's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/umeng/socialize/view/SocializeAlertDialog$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wrapper constructor the runtime uses when Java hands back an existing builder
			/// object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the builder's (Context) constructor.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog.Builder']/constructor[@name='SocializeAlertDialog.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public Builder (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime is activating a wrapper for a builder that
				// already exists in Java.
				if (Handle != IntPtr.Zero)
					return;

				// Subclasses are created through their own Java peer class by managed type, for
				// the same reason as in the dialog constructor.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
					return;
				}

				// The plain type uses the cached constructor ID, looked up only once.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
			}

			/// <summary>
			/// Cached wrapped delegate for Java calls into addContentItem.
			/// </summary>
			static Delegate cb_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
#pragma warning disable 0169
			static Delegate GetAddContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler ()
			{
				if (cb_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ == null)
					cb_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_);
				return cb_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
			}

			/// <summary>
			/// Wraps the builder, the view and its layout parameters without owning their
			/// references, and returns the builder the C# method gives back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_AddContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup.LayoutParams p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Returning the builder lets the Java caller keep chaining calls.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddContentItem (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached JNI ID of addContentItem(View, LayoutParams).
			/// </summary>
			static IntPtr id_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog.Builder']/method[@name='addContentItem' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.ViewGroup.LayoutParams']]"
			[Register ("addContentItem", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;", "GetAddContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler")]
			public virtual unsafe global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder AddContentItem (global::Android.Views.View p0, global::Android.Views.ViewGroup.LayoutParams p1)
			{
				if (id_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
					id_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "addContentItem", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;");

				// The returned handle is wrapped with TransferLocalRef. When Java returns the same
				// builder, the runtime hands back the managed wrapper it already holds, so chained
				// calls act on one object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addContentItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContentItem", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
#pragma warning disable 0169
			static Delegate GetAddFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler ()
			{
				if (cb_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ == null)
					cb_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_);
				return cb_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
			}

			static IntPtr n_AddFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup.LayoutParams p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFooterItem (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached JNI ID of addFooterItem, which has the same signature as addContentItem but
			/// is a separate Java method.
			/// </summary>
			static IntPtr id_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog.Builder']/method[@name='addFooterItem' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.ViewGroup.LayoutParams']]"
			[Register ("addFooterItem", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;", "GetAddFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler")]
			public virtual unsafe global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder AddFooterItem (global::Android.Views.View p0, global::Android.Views.ViewGroup.LayoutParams p1)
			{
				if (id_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
					id_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "addFooterItem", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;");

				// Same exact-type versus subclass dispatch as the other builder methods; the
				// result is the builder Java returns, wrapped for chaining.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addFooterItem_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFooterItem", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached wrapped delegate for Java calls into create.
			/// </summary>
			static Delegate cb_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Entry point from Java that runs the possibly overridden C# Create and returns the
			/// dialog as a new local reference.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached JNI ID of create(), which Java declares as returning a plain Dialog.
			/// </summary>
			static IntPtr id_create;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog.Builder']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Landroid/app/Dialog;", "GetCreateHandler")]
			public virtual unsafe global::Android.App.Dialog Create ()
			{
				if (id_create == IntPtr.Zero)
					id_create = JNIEnv.GetMethodID (class_ref, "create", "()Landroid/app/Dialog;");

				// The result is wrapped as Android.App.Dialog, so callers must cast if they need
				// the specific dialog type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallObjectMethod  (Handle, id_create), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "()Landroid/app/Dialog;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached wrapped delegate for Java calls into setTitle.
			/// </summary>
			static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the Java string into a managed string without releasing the caller's
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTitle (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached JNI ID of setTitle(String).
			/// </summary>
			static IntPtr id_setTitle_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SocializeAlertDialog.Builder']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;", "GetSetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder SetTitle (string p0)
			{
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;");
				// Creates a Java string as a local reference that must live until the call below
				// has returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder __ret;
				// The result is stored rather than returned at once, because the local string
				// reference still has to be released.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTitle_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)Lcom/umeng/socialize/view/SocializeAlertDialog$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the local string reference once either call branch has finished with it.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		[global::Android.Runtime.Register ("com/umeng/socialize/view/SocializeAlertDialog$SwitchListener", DoNotGenerateAcw=true)]
		internal partial class ISwitchListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener {

			/// <summary>
			/// Resolved once, when the type is initialised, and used only to check that a handle
			/// implements the Java listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/view/SocializeAlertDialog$SwitchListener");

			public static new global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject <global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the actual Java class, when the handle does not
			/// implement the listener interface; it runs before the base constructor takes over the
			/// handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.view.SocializeAlertDialog.SwitchListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global reference to the runtime class taken in the constructor before
			/// the base dispose runs; zeroing the field stops a second dispose from deleting it
			/// again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Wraps a Java object that implements the listener but has no managed peer, so C# code
			/// can call its methods.
			/// </summary>
			public ISwitchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The method IDs have to come from the object's own runtime class, so that class
				// is fetched and promoted to a global reference; the local reference is deleted at
				// once.
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class, which also
			/// serves as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISwitchListenerInvoker); }
			}

			/// <summary>
			/// Cached wrapped delegate the runtime binds to onDismiss for managed listener
			/// implementations.
			/// </summary>
			static Delegate cb_onDismiss;
#pragma warning disable 0169
			static Delegate GetOnDismissHandler ()
			{
				if (cb_onDismiss == null)
					cb_onDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismiss);
				return cb_onDismiss;
			}

			/// <summary>
			/// Entry point from Java for onDismiss: looks up the managed ISwitchListener for the
			/// Java object and forwards the call to it.
			/// </summary>
			static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDismiss ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance, not static, because it is looked up against this instance's own
			/// runtime class.
			/// </summary>
			IntPtr id_onDismiss;
			public unsafe void OnDismiss ()
			{
				// Looked up on first call and reused for later calls on this wrapper.
				if (id_onDismiss == IntPtr.Zero)
					id_onDismiss = JNIEnv.GetMethodID (class_ref, "onDismiss", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onDismiss);
			}

			static Delegate cb_onShow;
#pragma warning disable 0169
			static Delegate GetOnShowHandler ()
			{
				if (cb_onShow == null)
					cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
				return cb_onShow;
			}

			static void n_OnShow (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnShow ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID of onShow, for the same reason as id_onDismiss.
			/// </summary>
			IntPtr id_onShow;
			public unsafe void OnShow ()
			{
				if (id_onShow == IntPtr.Zero)
					id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onShow);
			}

		}

		[global::Android.Runtime.Register ("mono/com/umeng/socialize/view/SocializeAlertDialog_SwitchListenerImplementor")]
		internal sealed partial class ISwitchListenerImplementor : global::Java.Lang.Object, global::Com.Umeng.Socialize.View.SocializeAlertDialog.ISwitchListener {
			/// <summary>
			/// The object handed to event handlers as sender; the dialog's events pass the dialog
			/// itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates a Java instance of the listener peer class through its no-argument
			/// constructor, so this object can be installed on the Java dialog.
			/// </summary>
			public ISwitchListenerImplementor (object sender) : 
					base (
						JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/view/SocializeAlertDialog_SwitchListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Sender is assigned after the Java object exists; a callback that arrived before
				// this line would report a null sender.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate filled by the Dismiss event accessors; when it is null the
			/// callback does nothing.
			/// </summary>
			public EventHandler OnDismissHandler;
#pragma warning restore 0649

			public void OnDismiss ()
			{
				// Copies the delegate first so a handler removed on another thread between the
				// check and the call does not cause a null invocation.
				var __h = OnDismissHandler;
				if (__h != null)
					__h (sender, new EventArgs (){});
			}

#pragma warning disable 0649
			public EventHandler OnShowHandler;
#pragma warning restore 0649

			public void OnShow ()
			{
				var __h = OnShowHandler;
				if (__h != null)
					__h (sender, new EventArgs (){});
			}

			/// <summary>
			/// True when neither event has any handler left; the remove accessors use it to clear
			/// the Java listener.
			/// </summary>
			internal static bool __IsEmpty (ISwitchListenerImplementor value)
			{
				return value.OnDismissHandler == null && value.OnShowHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/umeng/socialize/view/SocializeAlertDialog$SwitchListener", "", "Com.Umeng.Socialize.View.SocializeAlertDialog/ISwitchListenerInvoker")]
		public partial interface ISwitchListener : IJavaObject {

			/// <summary>
			/// The connector string points the runtime at the invoker's handler getter, which
			/// supplies the native callback for managed implementations of this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onDismiss", "()V", "GetOnDismissHandler:Com.Umeng.Socialize.View.SocializeAlertDialog/ISwitchListenerInvoker, umeng")]
			void OnDismiss ();

			[global::Android.Runtime.Register ("onShow", "()V", "GetOnShowHandler:Com.Umeng.Socialize.View.SocializeAlertDialog/ISwitchListenerInvoker, umeng")]
			void OnShow ();

		}
	}
}
