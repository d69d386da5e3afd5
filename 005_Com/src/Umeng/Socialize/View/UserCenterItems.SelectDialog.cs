/*
 * Exposes the Java class UserCenterItems$SelectDialog to C# as an abstract class, with its mDialog
 * field, its two-argument constructor, ShowDialog and the abstract SelectedItem. A C# subclass
 * implements SelectedItem. When Java calls selectedItem on it, the call arrives through the
 * registered handler and n_SelectedItem, which wraps the SnsPlatform argument and invokes the
 * override. UserCenterItemsSelectDialogInvoker is the concrete wrapper for Java instances whose
 * managed type is only the abstract class, and it forwards SelectedItem to Java.
 */
using Android.Content;
using Android.Graphics.Drawables;
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Com.Umeng.Socialize.Bean;
using Android.Widget;
using Java.Lang;
using Android.Graphics;
using Java.IO;
using Android.Content.Res;
using Com.Umeng.Socialize.Sso;
using Android.OS;

namespace Com.Umeng.Socialize.View {
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems$SelectDialog", DoNotGenerateAcw=true)]
	public abstract class UserCenterItemsSelectDialog : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for mDialog; it is looked up on the first get or set and shared by both.
		/// </summary>
		static IntPtr mDialog_jfieldId;

		[Register ("mDialog")]
		public global::Android.App.Dialog MDialog {
			get {
				if (mDialog_jfieldId == IntPtr.Zero)
					mDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "mDialog", "Landroid/app/Dialog;");
				// GetObjectField returns a new local reference, which TransferLocalRef hands to
				// the Dialog wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mDialog_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDialog_jfieldId == IntPtr.Zero)
					mDialog_jfieldId = JNIEnv.GetFieldID (class_ref, "mDialog", "Landroid/app/Dialog;");
				// The value becomes a temporary local reference for SetField and is deleted right
				// after; the Java field then holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetField (Handle, mDialog_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/UserCenterItems$SelectDialog", ref java_class_handle);
			}
		}

#pragma warning disable 0169
		static Delegate cb_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_;
#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object; the Invoker subclass below uses it.
		/// </summary>
		protected UserCenterItemsSelectDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UserCenterItems.SelectDialog']/constructor[@name='UserCenterItems.SelectDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.List&lt;com.umeng.socialize.bean.SnsPlatform&gt;']"
		[Register (".ctor", "(Landroid/content/Context;Ljava/util/List;)V", "")]
		public unsafe UserCenterItemsSelectDialog (global::Android.Content.Context p0, global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.SnsPlatform> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when this wrapper is attached to a Java object that was created first; no
			// new Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			
			// The managed list is converted into a Java list local reference for the constructor
			// argument, and that reference is deleted once construction finishes on either path.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.SnsPlatform>.ToLocalJniHandle (p1);
			// Since the class is abstract, a C# caller always reaches this branch with a subclass.
			// The subclass is created through its own Java peer class, so Java calls to
			// selectedItem reach the override.
			if (GetType () != typeof (UserCenterItemsSelectDialog)) {
				// The object is allocated and tied to this wrapper before the Java constructor
				// runs, so a callback during construction finds it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/List;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/util/List;)V", new JValue (p0), new JValue (native_p1));
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				return;
			}
			
			if (id_ctor_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/List;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_util_List_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (UserCenterItemsSelectDialog); }
		}

		static Delegate GetSelectedItem_Lcom_umeng_socialize_bean_SnsPlatform_Handler ()
		{
			if (cb_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_ == null)
				cb_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectedItem_Lcom_umeng_socialize_bean_SnsPlatform_);
			return cb_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_;
		}

		/// <summary>
		/// DoNotTransfer for both references: they belong to the Java caller, and these lookups
		/// only wrap them.
		/// </summary>
		static void n_SelectedItem_Lcom_umeng_socialize_bean_SnsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UserCenterItemsSelectDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsSelectDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectedItem (p0);
		}

		[Register ("selectedItem", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetSelectedItem_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public abstract void SelectedItem (global::Com.Umeng.Socialize.Bean.SnsPlatform p0);

#pragma warning disable 0169
		static Delegate cb_showDialog;
#pragma warning restore 0169

		static IntPtr id_showDialog;
		static Delegate GetShowDialogHandler ()
		{
			if (cb_showDialog == null)
				cb_showDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowDialog);
			return cb_showDialog;
		}

		static void n_ShowDialog (IntPtr jnienv, IntPtr native__this)
		{
			UserCenterItemsSelectDialog __this = global::Java.Lang.Object.GetObject<UserCenterItemsSelectDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog ();
		}

		[Register ("showDialog", "()V", "GetShowDialogHandler")]
		public virtual unsafe void ShowDialog ()
		{
			if (id_showDialog == IntPtr.Zero)
				id_showDialog = JNIEnv.GetMethodID (class_ref, "showDialog", "()V");
			// An Invoker instance passes this test through its ThresholdType override and calls
			// showDialog virtually. A C# subclass calls the SelectDialog implementation
			// nonvirtually, because its Java peer would route a virtual call back into a C#
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showDialog", "()V"));
		}

	}
	
	/// <summary>
	/// Concrete wrapper for a Java SelectDialog object that has no managed subclass behind it,
	/// since the abstract type itself cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems$SelectDialog", DoNotGenerateAcw=true)]
	internal class UserCenterItemsSelectDialogInvoker : UserCenterItemsSelectDialog {

		static IntPtr id_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_;

		public UserCenterItemsSelectDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports this type so that inherited calls such as ShowDialog see GetType() equal to
		/// ThresholdType and take the plain virtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (UserCenterItemsSelectDialogInvoker); }
		}

		[Register ("selectedItem", "(Lcom/umeng/socialize/bean/SnsPlatform;)V", "GetSelectedItem_Lcom_umeng_socialize_bean_SnsPlatform_Handler")]
		public override unsafe void SelectedItem (global::Com.Umeng.Socialize.Bean.SnsPlatform p0)
		{
			// The method ID is looked up on the SelectDialog class and cached. The virtual call
			// lets the Java object's own selectedItem run, with no nonvirtual branch, because this
			// wrapper stands only for an existing Java object.
			if (id_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_ == IntPtr.Zero)
				id_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_ = JNIEnv.GetMethodID (UserCenterItemsSelectDialog.class_ref, "selectedItem", "(Lcom/umeng/socialize/bean/SnsPlatform;)V");
			JNIEnv.CallVoidMethod  (Handle, id_selectedItem_Lcom_umeng_socialize_bean_SnsPlatform_, new JValue (p0));
		}

	}
}
