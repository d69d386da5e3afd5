/*
 * Exposes the Java ShareActivity to C# as an Activity subclass. It carries a follow file-name
 * constant and two instance methods: a protected no-argument method, and InputAt, which passes a
 * SpannableString to Java. Calls from C# cache a method ID and call Java either directly or, for
 * managed subclasses, nonvirtually. Calls from Java arrive through the handler and n_ pairs, which
 * find the managed activity and invoke its virtual methods so that C# overrides run.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Umeng.Socialize;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Controller;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Media;
using Com.Umeng.Socialize.Net;
using Com.Umeng.Socialize.Sso;
using Java.Lang;
using Java.Util;
using System;
using System.Timers;
using UMENG = Com.Umeng.Socialize;

namespace Com.Umeng.Socialize.View {
	[global::Android.Runtime.Register ("com/umeng/socialize/view/ShareActivity", DoNotGenerateAcw=true)]
	public class ShareActivity : global::Android.App.Activity {
		/// <summary>
		/// Register maps this constant to the Java field FOLLOW_FILE_NAME; as a C# const, its value
		/// is compiled into callers.
		/// </summary>
		[global::Android.Runtime.Register ("FOLLOW_FILE_NAME")]
		public const string FollowFileName = "umeng_follow";
		
#pragma warning disable 0169
		static Delegate cb_a;
#pragma warning restore 0169

		static IntPtr id_a;
		[Register ("a", "()V", "GetAHandler")]
		protected virtual unsafe void A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");
			// Nonvirtual for managed subclasses, whose Java peer would otherwise send a virtual
			// call back into the C# override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_a);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_inputAt_Landroid_text_SpannableString_;
#pragma warning restore 0169

		static IntPtr id_inputAt_Landroid_text_SpannableString_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='ShareActivity']/method[@name='inputAt' and count(parameter)=1 and parameter[1][@type='android.text.SpannableString']]"
		[Register ("inputAt", "(Landroid/text/SpannableString;)V", "GetInputAt_Landroid_text_SpannableString_Handler")]
		public virtual unsafe void InputAt (global::Android.Text.SpannableString p0)
		{
			if (id_inputAt_Landroid_text_SpannableString_ == IntPtr.Zero)
				id_inputAt_Landroid_text_SpannableString_ = JNIEnv.GetMethodID (class_ref, "inputAt", "(Landroid/text/SpannableString;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_inputAt_Landroid_text_SpannableString_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inputAt", "(Landroid/text/SpannableString;)V"), new JValue (p0));
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='ShareActivity']/constructor[@name='ShareActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ShareActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when the Java activity was created first and this wrapper is being
			// attached to it; no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			
			// Subclasses are created through the Java class registered for their own type; the
			// base class uses the cached no-argument constructor ID.
			if (GetType () != typeof (ShareActivity)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and handle registration come before the Java constructor runs, so
			// callbacks made by that constructor reach this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_A);
			return cb_a;
		}

		/// <summary>
		/// Entry point for Java calls to a() on a managed subclass; the reference is only looked
		/// up, not taken over.
		/// </summary>
		static void n_A (IntPtr jnienv, IntPtr native__this)
		{
			ShareActivity __this = global::Java.Lang.Object.GetObject<ShareActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.A ();
		}

		static Delegate GetInputAt_Landroid_text_SpannableString_Handler ()
		{
			if (cb_inputAt_Landroid_text_SpannableString_ == null)
				cb_inputAt_Landroid_text_SpannableString_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InputAt_Landroid_text_SpannableString_);
			return cb_inputAt_Landroid_text_SpannableString_;
		}

		static void n_InputAt_Landroid_text_SpannableString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ShareActivity __this = global::Java.Lang.Object.GetObject<ShareActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, since the Java caller owns that
			// reference.
			global::Android.Text.SpannableString p0 = global::Java.Lang.Object.GetObject<global::Android.Text.SpannableString> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InputAt (p0);
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class handle is found on first use and cached in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/ShareActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShareActivity); }
		}

		/// <summary>
		/// Wraps an existing Java activity handle.
		/// </summary>
		protected ShareActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
