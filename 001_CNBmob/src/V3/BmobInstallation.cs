// Binding of cn.bmob.v3.BmobInstallation (this device's row for push), written from its caller in the app (MainActivity)
using System;
using Android.Runtime;

namespace CN.Bmob.V3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobInstallation']"
	[global::Android.Runtime.Register ("cn/bmob/v3/BmobInstallation", DoNotGenerateAcw=true)]
	public class BmobInstallation : global::CN.Bmob.V3.BmobObject {

		/// <summary>
		/// The new modifier hides BmobObject's members of the same name. This type therefore caches
		/// its own handle for the cn/bmob/v3/BmobInstallation class instead of reusing the base
		/// class's handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/BmobInstallation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets Save tell an object of exactly this type apart
		/// from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobInstallation); }
		}

		protected BmobInstallation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCurrentInstallation_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobInstallation']/method[@name='getCurrentInstallation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCurrentInstallation", "(Landroid/content/Context;)Lcn/bmob/v3/BmobInstallation;", "")]
		public static unsafe global::CN.Bmob.V3.BmobInstallation GetCurrentInstallation (global::Android.Content.Context p0)
		{
			// A static method, so the ID comes from GetStaticMethodID and is cached after the
			// first call.
			if (id_getCurrentInstallation_Landroid_content_Context_ == IntPtr.Zero)
				id_getCurrentInstallation_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrentInstallation", "(Landroid/content/Context;)Lcn/bmob/v3/BmobInstallation;");
			// The returned local reference is handed to the wrapper; the same Java object always
			// comes back as the same wrapper.
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobInstallation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentInstallation_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate through which a Java call to save reaches the managed Save, and with it
		/// any override in a managed subclass.
		/// </summary>
		static Delegate cb_save;
#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobInstallation __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobInstallation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}
#pragma warning restore 0169

		static IntPtr id_save;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobInstallation']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()V", "GetSaveHandler")]
		public virtual unsafe void Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			// An object of exactly BmobInstallation calls save virtually. For a managed subclass
			// the call is made nonvirtually on ThresholdClass, so a subclass override that calls
			// base.Save() runs the Java save instead of being dispatched back into the override
			// and looping. In that branch the method ID is looked up again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_save);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "()V"));
		}
	}
}
