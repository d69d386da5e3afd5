// Binding of cn.bmob.im.BmobNotifyManager, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobNotifyManager']"
	/// <summary>
	/// Shows and clears the chat layer's notifications.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/BmobNotifyManager", DoNotGenerateAcw=true)]
	public class BmobNotifyManager : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class handle. FindClass fills it on the first read of class_ref and then
		/// reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/BmobNotifyManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The virtual methods compare GetType() against ThresholdType. ThresholdClass supplies the
		/// Java class for the non-virtual call taken when this object is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobNotifyManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected BmobNotifyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID of getInstance, looked up on first use and cached.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobNotifyManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobNotifyManager;", "")]
		public static unsafe global::CN.Bmob.IM.BmobNotifyManager GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcn/bmob/im/BmobNotifyManager;");
			// The Context is the only argument, passed as a JNI object value.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned wrapper ownership of the local reference that
			// getInstance returns, so no separate delete follows.
			return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobNotifyManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Register on CancelNotify names GetCancelNotifyHandler as its connector. The handler
		/// creates this delegate the first time it is asked and returns the same one after that.
		/// </summary>
		static Delegate cb_cancelNotify;
#pragma warning disable 0169
		static Delegate GetCancelNotifyHandler ()
		{
			if (cb_cancelNotify == null)
				cb_cancelNotify = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelNotify);
			return cb_cancelNotify;
		}

		/// <summary>
		/// Entry from Java into C#. It finds the C# wrapper for the Java object without taking its
		/// reference, then calls the virtual CancelNotify so that a C# override runs.
		/// </summary>
		static void n_CancelNotify (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.BmobNotifyManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobNotifyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelNotify ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of cancelNotify, resolved on first use.
		/// </summary>
		static IntPtr id_cancelNotify;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobNotifyManager']/method[@name='cancelNotify' and count(parameter)=0]"
		[Register ("cancelNotify", "()V", "GetCancelNotifyHandler")]
		public virtual unsafe void CancelNotify ()
		{
			if (id_cancelNotify == IntPtr.Zero)
				id_cancelNotify = JNIEnv.GetMethodID (class_ref, "cancelNotify", "()V");
			// Exact type: an ordinary virtual call. Subclass: a non-virtual call on ThresholdClass
			// runs the Java class's cancelNotify itself, so a C# override calling base doesn't
			// loop back into the override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelNotify);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelNotify", "()V"));
		}

		/// <summary>
		/// Connector delegate for showNotifyWithExtras, built by the handler below on its first
		/// call and kept in this field.
		/// </summary>
		static Delegate cb_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetShowNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_Handler ()
		{
			if (cb_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_ == null)
				cb_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_);
			return cb_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry from Java into C#. It reads the three Java strings and the Intent into managed
		/// values, without owning their references since Java still holds them, then calls the
		/// virtual ShowNotifyWithExtras.
		/// </summary>
		static void n_ShowNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::CN.Bmob.IM.BmobNotifyManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobNotifyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p6 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.ShowNotifyWithExtras (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of showNotifyWithExtras, looked up on first call.
		/// </summary>
		static IntPtr id_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_;
		/// <summary>
		/// Shows a notification: with sound, with vibration, the icon, the ticker text, the title, the
		/// text, and the Intent that a tap starts.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobNotifyManager']/method[@name='showNotifyWithExtras' and count(parameter)=7 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='android.content.Intent']]"
		[Register ("showNotifyWithExtras", "(ZZILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Intent;)V", "GetShowNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_Handler")]
		public virtual unsafe void ShowNotifyWithExtras (bool p0, bool p1, int p2, string p3, string p4, string p5, global::Android.Content.Intent p6)
		{
			if (id_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_ == IntPtr.Zero)
				id_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "showNotifyWithExtras", "(ZZILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Intent;)V");
			// Each string becomes a JNI local reference before the try block. The finally block
			// deletes all three, whether the Java call returns or throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Argument order must match the descriptor
				// ZZILjava/lang/String;…Landroid/content/Intent;: two booleans, one int, three
				// strings, then the Intent. For example, a call (true, false, icon, ticker, title,
				// text, intent) fills slots 0 through 6 in exactly that order.
				JValue[] __args = new JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				// Exact type: a virtual call. Subclass: a non-virtual call to the Java class's own
				// method, so a C# override that calls base doesn't recurse through Java dispatch.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showNotifyWithExtras_ZZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showNotifyWithExtras", "(ZZILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Intent;)V"), __args);
			} finally {
				// The three local string references are freed in the order they were made. The
				// Intent is not freed here, because the caller still owns it.
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}
	}
}
