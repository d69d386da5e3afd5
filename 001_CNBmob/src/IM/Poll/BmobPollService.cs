/*
 * Binds a Java Android service class so that C# code can create it, subclass it and call its
 * onBind. The public constructor makes the Java peer object, using the managed subclass's own Java
 * type when one is in play. OnBind calls from C# into Java.
 * GetOnBind_Landroid_content_Intent_Handler and n_OnBind_Landroid_content_Intent_ carry calls the
 * other way, from Java into a managed OnBind override.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Poll {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.poll']/class[@name='BmobPollService']"
	[global::Android.Runtime.Register ("cn/bmob/im/poll/BmobPollService", DoNotGenerateAcw=true)]
	public class BmobPollService : global::Android.App.Service {

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.poll']/class[@name='BmobPollService']/field[@name='ACTION']"
		[Register ("ACTION")]
		public const string Action = (string) @"cn.bmob.im.service.BmobPollService";

		/// <summary>
		/// Java class handle, filled in by the first class_ref lookup and reused for method lookups
		/// and for the OnBind threshold check.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/poll/BmobPollService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobPollService); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java service object that already exists instead of
		/// creating a new one.
		/// </summary>
		protected BmobPollService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.poll']/class[@name='BmobPollService']/constructor[@name='BmobPollService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BmobPollService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this object around an existing Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own matching Java type, so it is
				// created from the managed type with the no-argument signature rather than from
				// this class.
				if (GetType () != typeof (BmobPollService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain instances use the cached no-argument constructor ID of the Java class
				// itself.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller, so DoNotTransfer wraps them without
			// taking ownership.
			BmobPollService __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Poll.BmobPollService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed OnBind result is turned into a local reference that Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onBind_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.poll']/class[@name='BmobPollService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			global::Android.OS.IBinder __ret;
			// A non-virtual call is used for managed subclasses; a virtual call would dispatch
			// back into their override through n_OnBind and recurse when the override calls
			// base.OnBind.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_onBind_Landroid_content_Intent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
