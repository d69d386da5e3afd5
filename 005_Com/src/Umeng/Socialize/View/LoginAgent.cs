/*
 * Exposes the Java LoginAgent class to C#: a constructor that builds the Java object from a
 * context, a string and a login listener; calls that show and dismiss its login dialog; and a
 * property that reads its platform-to-view map. Each call from C# looks up a JNI method ID on
 * first use, caches it, and then calls the Java method on the wrapped handle. Each Get...Handler
 * and n_ pair handles the reverse direction: the runtime asks the handler named in a Register
 * attribute for a delegate. Java calls then arrive in the n_ method, which finds the managed peer
 * and invokes the virtual member, so C# overrides run.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Net;
using Com.Umeng.Socialize.Sso;

using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;
using UMENG = Com.Umeng.Socialize;

namespace Com.Umeng.Socialize.View {
	[global::Android.Runtime.Register ("com/umeng/socialize/view/LoginAgent", DoNotGenerateAcw=true)]
	public class LoginAgent : global::Java.Lang.Object {
#pragma warning disable 0169
		static Delegate cb_getOrderMap;
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID. It stays zero until the first OrderMap read and is reused after
		/// that, since the ID stays valid while the class is loaded.
		/// </summary>
		static IntPtr id_getOrderMap;
		public virtual global::System.Collections.Generic.IDictionary<global::Com.Umeng.Socialize.Bean.SnsPlatform, global::Android.Views.View> OrderMap {
			[Register ("getOrderMap", "()Ljava/util/Map;", "GetGetOrderMapHandler")]
			get {
				if (id_getOrderMap == IntPtr.Zero)
					id_getOrderMap = JNIEnv.GetMethodID (class_ref, "getOrderMap", "()Ljava/util/Map;");
				// When this object is exactly LoginAgent, a plain virtual call is used. For a
				// managed subclass, the Java peer may override getOrderMap and route back into C#.
				// The call is therefore made nonvirtually against LoginAgent's own implementation,
				// so an override that calls base does not loop. That branch looks up the method ID
				// on every call.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SnsPlatform, global::Android.Views.View>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOrderMap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SnsPlatform, global::Android.Views.View>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_dismissLoginDialog;
#pragma warning restore 0169

		static IntPtr id_dismissLoginDialog;
		static Delegate GetDismissLoginDialogHandler ()
		{
			if (cb_dismissLoginDialog == null)
				cb_dismissLoginDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissLoginDialog);
			return cb_dismissLoginDialog;
		}

		static void n_DismissLoginDialog (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; this only maps it to
			// the managed LoginAgent.
			LoginAgent __this = global::Java.Lang.Object.GetObject<LoginAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissLoginDialog ();
		}

		[Register ("dismissLoginDialog", "()V", "GetDismissLoginDialogHandler")]
		public virtual unsafe void DismissLoginDialog ()
		{
			if (id_dismissLoginDialog == IntPtr.Zero)
				id_dismissLoginDialog = JNIEnv.GetMethodID (class_ref, "dismissLoginDialog", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dismissLoginDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissLoginDialog", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_showLoginDialog;
#pragma warning restore 0169

		static IntPtr id_showLoginDialog;
		static Delegate GetShowLoginDialogHandler ()
		{
			if (cb_showLoginDialog == null)
				cb_showLoginDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowLoginDialog);
			return cb_showLoginDialog;
		}

		static void n_ShowLoginDialog (IntPtr jnienv, IntPtr native__this)
		{
			LoginAgent __this = global::Java.Lang.Object.GetObject<LoginAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoginDialog ();
		}

		[Register ("showLoginDialog", "()V", "GetShowLoginDialogHandler")]
		public virtual unsafe void ShowLoginDialog ()
		{
			if (id_showLoginDialog == IntPtr.Zero)
				id_showLoginDialog = JNIEnv.GetMethodID (class_ref, "showLoginDialog", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showLoginDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showLoginDialog", "()V"));
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='LoginAgent']/constructor[@name='LoginAgent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.LoginListener']"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V", "")]
		public unsafe LoginAgent (global::Android.Content.Context p0, string p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.LoginListener p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when this managed object is being attached to a Java
			// object that exists first; returning keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;
			
			// The string becomes a JNI local reference, which is deleted after the Java
			// constructor has run on both paths below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass is created through the Java peer class found from its own type,
			// so its Java overrides exist. Only the exact LoginAgent type uses the cached
			// constructor ID below.
			if (GetType () != typeof (LoginAgent)) {
				// StartCreateInstance allocates the object, and SetHandle ties it to this wrapper
				// before FinishCreateInstance runs the Java constructor. This way, calls back into
				// C# during construction can already find this instance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V", new JValue (p0), new JValue (native_p1), new JValue (p2));
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}
			
			if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_, new JValue (p0), new JValue (native_p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate GetGetOrderMapHandler ()
		{
			if (cb_getOrderMap == null)
				cb_getOrderMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderMap);
			return cb_getOrderMap;
		}

		static IntPtr n_GetOrderMap (IntPtr jnienv, IntPtr native__this)
		{
			LoginAgent __this = global::Java.Lang.Object.GetObject<LoginAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a local Java map reference, which is returned
			// to the Java caller.
			return global::Android.Runtime.JavaDictionary<global::Com.Umeng.Socialize.Bean.SnsPlatform, global::Android.Views.View>.ToLocalJniHandle (__this.OrderMap);
		}

		/// <summary>
		/// FindClass looks the class up once and keeps the handle in java_class_handle, so later
		/// reads return the cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/LoginAgent", ref java_class_handle);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// ThresholdClass and ThresholdType name the class whose own implementations the nonvirtual
		/// branches call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginAgent); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// reference.
		/// </summary>
		protected LoginAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
