/*
 * Wraps a Java abstract nested class so managed code can create it, read and write its view field,
 * and take part in its two callbacks across JNI. The class reference and member IDs are looked up
 * once and kept in static fields. Each constructor either builds the Java object directly or, for
 * a managed subclass, builds it through that subclass's own Java peer. Java calls to clickItem and
 * platformChanged come in through static n_ methods, which find the managed object and call its
 * override. The invoker subclass wraps Java instances that have no managed subclass and forwards
 * ClickItem back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.View {
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems$BindItem", DoNotGenerateAcw=true)]
	public abstract class UserCenterItemsBindItem : global::Java.Lang.Object {
		/// <summary>
		/// Looked up on the first get or set and then shared by every instance, since a field ID
		/// belongs to the class rather than to one object.
		/// </summary>
		static IntPtr mContentView_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through ref on the first call, so later reads
				// reuse that reference without a new lookup.
				return JNIEnv.FindClass ("com/umeng/socialize/view/UserCenterItems$BindItem", ref java_class_handle);
			}
		}

		[global::Android.Runtime.Register ("mContentView")]
		public global::Android.Views.View MContentView {
			get {
				// Both accessors resolve the ID in the same way, so either one may run first.
				if (mContentView_jfieldId == IntPtr.Zero)
					mContentView_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentView", "Landroid/view/View;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContentView_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField over to the
				// wrapper, so this getter deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mContentView_jfieldId == IntPtr.Zero)
					mContentView_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentView", "Landroid/view/View;");
				// The setter makes its own local reference for the call and deletes it once
				// SetField returns, because the Java field then holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mContentView_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Gives the Java class that PlatformChanged uses for its non-virtual call when the runtime
		/// type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// PlatformChanged compares GetType() with this value to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserCenterItemsBindItem); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes ownership of
		/// the handle.
		/// </summary>
		protected UserCenterItemsBindItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_clickItem;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ClickItem; the delegate is built once and reused so
		/// that Java calls to clickItem reach n_ClickItem.
		/// </summary>
		static Delegate GetClickItemHandler ()
		{
			if (cb_clickItem == null)
				cb_clickItem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClickItem);
			return cb_clickItem;
		}

		static void n_ClickItem (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame and must not
			// be released here.
			UserCenterItemsBindItem __this = global::Java.Lang.Object.GetObject<UserCenterItemsBindItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClickItem ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clickItem", "()V", "GetClickItemHandler")]
		public abstract void ClickItem ();

		static IntPtr id_ctor_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsPlatform_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsPlatform;)V", "")]
		public unsafe UserCenterItemsBindItem (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SnsPlatform p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the object is built from the subclass's own Java class by
			// signature, so Java calls on it can reach the managed overrides.
			if (GetType () != typeof (UserCenterItemsBindItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsPlatform;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsPlatform;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// When the type is exactly this class, the base constructor ID is cached and called
			// directly.
			if (id_ctor_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsPlatform;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_;
#pragma warning disable 0169
		static Delegate GetPlatformChanged_Lcom_umeng_socialize_bean_SnsPlatform_Handler ()
		{
			if (cb_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_ == null)
				cb_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlatformChanged_Lcom_umeng_socialize_bean_SnsPlatform_);
			return cb_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_;
		}

		static void n_PlatformChanged_Lcom_umeng_socialize_bean_SnsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UserCenterItemsBindItem __this = global::Java.Lang.Object.GetObject<UserCenterItemsBindItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlatformChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_;
		[global::Android.Runtime.Register ("platformChanged", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetPlatformChanged_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public virtual unsafe void PlatformChanged (global::Com.Umeng.Socialize.Bean.SnsPlatform p0)
		{
			if (id_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (class_ref, "platformChanged", "(Lcom/umeng/socialize/bean/SnsPlatform;)V");
			// For the exact type a virtual call is used. For a subclass the non-virtual call runs
			// the Java implementation, so an override that calls base.PlatformChanged does not
			// come back into itself. That branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_platformChanged_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "platformChanged", "(Lcom/umeng/socialize/bean/SnsPlatform;)V"), new JValue (p0));
		}

	}

	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems$BindItem", DoNotGenerateAcw=true)]
	internal class UserCenterItemsBindItemInvoker : UserCenterItemsBindItem {

		public UserCenterItemsBindItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			// Because the invoker's own type is its ThresholdType, inherited PlatformChanged calls
			// take the virtual path.
			get { return typeof (UserCenterItemsBindItemInvoker); }
		}

		static IntPtr id_clickItem;
		[global::Android.Runtime.Register ("clickItem", "()V", "GetClickItemHandler")]
		public override unsafe void ClickItem ()
		{
			// The ID is cached on first use, and the virtual call runs whatever clickItem the Java
			// object's class provides.
			if (id_clickItem == IntPtr.Zero)
				id_clickItem = JNIEnv.GetMethodID (class_ref, "clickItem", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clickItem);
		}

	}
}
