/*
 * Wraps a Java abstract nested dialog class with three action codes, a Context constructor, three
 * abstract actions that take a platform, and three virtual hooks for show, dismiss and alert. Each
 * Java method has a cached static delegate and a static n_ handler; Java calls through these, and
 * the handler turns JNI handles into managed wrappers and calls the managed member. The virtual
 * members call back into Java, with a virtual call for the exact binding type and a non-virtual
 * call for subclasses. The class reference and method IDs are kept in static fields after their
 * first lookup. The invoker subclass wraps Java instances that have no managed subclass and
 * forwards the three actions to Java.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.View {
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems$ConfirmDialog", DoNotGenerateAcw=true)]
	public abstract class UserCenterItemsConfirmDialog : global::Java.Lang.Object {

		/// <summary>
		/// <para>动作确认类型 </para>
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_BIND")]
		public const int ActionBind = 1;

		/// <summary>
		/// <para>动作确认类型 </para>
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_DELETE_OAUTH")]
		public const int ActionDeleteOauth = 3;

		/// <summary>
		/// <para>动作确认类型 </para>
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_UNBIND")]
		public const int ActionUnbind = 2;
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/UserCenterItems$ConfirmDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class for the non-virtual calls that the hook methods make when the runtime
		/// type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The hook methods compare GetType() with this type to decide how to call into Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserCenterItemsConfirmDialog); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the handle.
		/// </summary>
		protected UserCenterItemsConfirmDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, used only on the exact-type construction path.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UserCenterItemsConfirmDialog (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, the Java side made the object first, so constructing
			// again would create a duplicate.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is instantiated through its own Java class by signature, so Java
			// calls on it can reach the subclass's overrides.
			if (GetType () != typeof (UserCenterItemsConfirmDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// When the type is exactly this class, the base Java constructor is found once and
			// called directly.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Kept in a static field so the delegate is not collected while Java may still call it.
		/// </summary>
		static Delegate cb_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_;
#pragma warning disable 0169
		static Delegate GetDeleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_Handler ()
		{
			// Built on the first request and then reused; the Register attribute on DeleteOauth
			// names this getter.
			if (cb_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_ == null)
				cb_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_);
			return cb_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_;
		}

		static void n_DeleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both handles stay owned by the calling Java frame.
			UserCenterItemsConfirmDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as IntPtr.Zero and reaches the override as a null
			// SnsPlatform.
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteOauth (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no managed body here; subclasses supply it, and the invoker forwards it to Java.
		/// </summary>
		[global::Android.Runtime.Register ("deleteOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetDeleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public abstract void DeleteOauth (global::Com.Umeng.Socialize.Bean.SnsPlatform p0);

		static Delegate cb_doBind_Lcom_umeng_socialize_bean_SnsPlatform_;
#pragma warning disable 0169
		static Delegate GetDoBind_Lcom_umeng_socialize_bean_SnsPlatform_Handler ()
		{
			// Same lazy, one-time creation as the other handlers; the doBind Register attribute
			// refers to it.
			if (cb_doBind_Lcom_umeng_socialize_bean_SnsPlatform_ == null)
				cb_doBind_Lcom_umeng_socialize_bean_SnsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoBind_Lcom_umeng_socialize_bean_SnsPlatform_);
			return cb_doBind_Lcom_umeng_socialize_bean_SnsPlatform_;
		}

		static void n_DoBind_Lcom_umeng_socialize_bean_SnsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UserCenterItemsConfirmDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override or to the invoker, whichever the runtime type
			// is.
			__this.DoBind (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract action that takes the chosen platform.
		/// </summary>
		[global::Android.Runtime.Register ("doBind", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetDoBind_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public abstract void DoBind (global::Com.Umeng.Socialize.Bean.SnsPlatform p0);

		static Delegate cb_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_;
#pragma warning disable 0169
		static Delegate GetDoUnBind_Lcom_umeng_socialize_bean_SnsPlatform_Handler ()
		{
			// Built once on first use so that Java calls to doUnBind reach n_DoUnBind.
			if (cb_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_ == null)
				cb_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUnBind_Lcom_umeng_socialize_bean_SnsPlatform_);
			return cb_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_;
		}

		static void n_DoUnBind_Lcom_umeng_socialize_bean_SnsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UserCenterItemsConfirmDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The platform wrapper does not own its reference, so the override must not expect to
			// keep it past this call.
			__this.DoUnBind (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract action, forwarded to Java by the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("doUnBind", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetDoUnBind_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public abstract void DoUnBind (global::Com.Umeng.Socialize.Bean.SnsPlatform p0);

		static Delegate cb_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z;
#pragma warning disable 0169
		static Delegate GetOnDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_ZHandler ()
		{
			// The Z in the signature is a Java boolean, so the delegate takes a bool as its fourth
			// parameter.
			if (cb_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z == null)
				cb_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z);
			return cb_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z;
		}

		static void n_OnDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			UserCenterItemsConfirmDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes both the platform and the flag unchanged to the managed override.
			__this.OnDismissDialog (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z;
		[global::Android.Runtime.Register ("onDismissDialog", "(Lcom/umeng/socialize/bean/SnsPlatform;Z)V", "GetOnDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_ZHandler")]
		protected virtual unsafe void OnDismissDialog (global::Com.Umeng.Socialize.Bean.SnsPlatform p0, bool p1)
		{
			// The method ID is cached on first use and shared by every instance.
			if (id_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z == IntPtr.Zero)
				id_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z = JNIEnv.GetMethodID (class_ref, "onDismissDialog", "(Lcom/umeng/socialize/bean/SnsPlatform;Z)V");
			// With the exact type a virtual call is fine. For a subclass, the non-virtual call
			// runs the Java implementation, so an override that calls base.OnDismissDialog does
			// not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDismissDialog_Lcom_umeng_socialize_bean_SnsPlatform_Z, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDismissDialog", "(Lcom/umeng/socialize/bean/SnsPlatform;Z)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_;
#pragma warning disable 0169
		static Delegate GetOnShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_Handler ()
		{
			// Created once on demand; protected hooks are reached from Java through it in the same
			// way as public ones.
			if (cb_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_ == null)
				cb_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_);
			return cb_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_;
		}

		static void n_OnShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UserCenterItemsConfirmDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnShowDialog (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_;
		[global::Android.Runtime.Register ("onShowDialog", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetOnShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		protected virtual unsafe void OnShowDialog (global::Com.Umeng.Socialize.Bean.SnsPlatform p0)
		{
			if (id_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (class_ref, "onShowDialog", "(Lcom/umeng/socialize/bean/SnsPlatform;)V");
			// The same dispatch rule as OnDismissDialog applies; the subclass branch looks up its
			// ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onShowDialog_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShowDialog", "(Lcom/umeng/socialize/bean/SnsPlatform;)V"), new JValue (p0));
		}

		static Delegate cb_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I;
#pragma warning disable 0169
		static Delegate GetShowAlert_Lcom_umeng_socialize_bean_SnsPlatform_IHandler ()
		{
			if (cb_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I == null)
				cb_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ShowAlert_Lcom_umeng_socialize_bean_SnsPlatform_I);
			return cb_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I;
		}

		static void n_ShowAlert_Lcom_umeng_socialize_bean_SnsPlatform_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			UserCenterItemsConfirmDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is passed as received and its range is not checked here.
			__this.ShowAlert (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I;
		[global::Android.Runtime.Register ("showAlert", "(Lcom/umeng/socialize/bean/SnsPlatform;I)V", "GetShowAlert_Lcom_umeng_socialize_bean_SnsPlatform_IHandler")]
		public virtual unsafe void ShowAlert (global::Com.Umeng.Socialize.Bean.SnsPlatform p0, int p1)
		{
			// Cached ID used only for the exact-type virtual call.
			if (id_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I == IntPtr.Zero)
				id_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I = JNIEnv.GetMethodID (class_ref, "showAlert", "(Lcom/umeng/socialize/bean/SnsPlatform;I)V");
			// A subclass gets a non-virtual call to the Java showAlert, so a base call from its
			// override reaches Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showAlert_Lcom_umeng_socialize_bean_SnsPlatform_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAlert", "(Lcom/umeng/socialize/bean/SnsPlatform;I)V"), new JValue (p0), new JValue (p1));
		}

	}

	/// <summary>
	/// Used when a Java object of this abstract class reaches managed code without a managed
	/// subclass behind it.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems$ConfirmDialog", DoNotGenerateAcw=true)]
	internal class UserCenterItemsConfirmDialogInvoker : UserCenterItemsConfirmDialog {

		public UserCenterItemsConfirmDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			// Because this returns the invoker type, inherited hook calls take the virtual path.
			get { return typeof (UserCenterItemsConfirmDialogInvoker); }
		}

		static IntPtr id_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_;
		[global::Android.Runtime.Register ("deleteOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetDeleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public override unsafe void DeleteOauth (global::Com.Umeng.Socialize.Bean.SnsPlatform p0)
		{
			// Each forwarder caches its own method ID on first use.
			if (id_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (class_ref, "deleteOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;)V");
			// The virtual call runs the deleteOauth implementation of the Java object's class.
			JNIEnv.CallVoidMethod (Handle, id_deleteOauth_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0));
		}

		static IntPtr id_doBind_Lcom_umeng_socialize_bean_SnsPlatform_;
		[global::Android.Runtime.Register ("doBind", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetDoBind_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public override unsafe void DoBind (global::Com.Umeng.Socialize.Bean.SnsPlatform p0)
		{
			if (id_doBind_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_doBind_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (class_ref, "doBind", "(Lcom/umeng/socialize/bean/SnsPlatform;)V");
			// Passes the platform straight to the Java doBind.
			JNIEnv.CallVoidMethod (Handle, id_doBind_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0));
		}

		static IntPtr id_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_;
		[global::Android.Runtime.Register ("doUnBind", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetDoUnBind_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public override unsafe void DoUnBind (global::Com.Umeng.Socialize.Bean.SnsPlatform p0)
		{
			if (id_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (class_ref, "doUnBind", "(Lcom/umeng/socialize/bean/SnsPlatform;)V");
			// Passes the platform straight to the Java doUnBind.
			JNIEnv.CallVoidMethod (Handle, id_doUnBind_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0));
		}

	}
}
