/*
 * Wraps the Java class com/bmob/im/demo/util/SharePreferenceUtil so managed code can create one
 * from a Context and a string, read three boolean flags and set three boolean flags. Every member
 * goes through JNI with the same steps. The class reference is resolved once through class_ref.
 * Each Java method ID is looked up on first use and cached in a static field. The call is then
 * made on the object's Handle. The static n_ methods and their Get…Handler methods serve calls
 * coming the other way, from Java into a managed subclass's override. A member can only be used
 * after the constructor has set Handle.
 */
using System;
using Android.Runtime;

namespace Com.Bmob.IM.Demo.Util
{
	/// <summary>
	/// <para>[Bmob.IM.Android SDK] <see cref="global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil" /></para>
	/// </summary>
	/// <java-name>
	/// com/bmob/im/demo/util/SharePreferenceUtil
	/// </java-name>
	[global::Android.Runtime.Register("com/bmob/im/demo/util/SharePreferenceUtil", DoNotGenerateAcw=true)]
	public class SharePreferenceUtil : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference. FindClass fills it on the first read of class_ref and hands
		/// back the stored value on later reads.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/bmob/im/demo/util/SharePreferenceUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this picks virtual or non-virtual dispatch in every getter
		/// and setter below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Example: for a managed subclass of this class, GetType() differs from this value, so
		/// members take the non-virtual branch on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SharePreferenceUtil); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected SharePreferenceUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/constructor[@name='SharePreferenceUtil' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe SharePreferenceUtil (global::Android.Content.Context p0, string p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound, so a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference, and the finally block frees it
			// whether creation succeeds or throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass has its own Java peer type, so it is created through that
				// type's constructor with the same signature rather than through this class's
				// cached constructor ID.
				if (GetType () != typeof (SharePreferenceUtil)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is resolved once and reused for every later instance of this
				// exact class.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				// TransferLocalRef gives the new local reference to this object, which owns it
				// from then on.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the callback delegate, built on the first request and returned unchanged
		/// afterwards.
		/// </summary>
		static Delegate cb_isAllowPushNotify;
#pragma warning disable 0169
		static Delegate GetIsAllowPushNotifyHandler ()
		{
			if (cb_isAllowPushNotify == null)
				cb_isAllowPushNotify = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowPushNotify);
			return cb_isAllowPushNotify;
		}

		/// <summary>
		/// Called from Java: it finds the managed wrapper for native__this without taking ownership
		/// of the reference, then reads the managed property so that a subclass override answers.
		/// </summary>
		static bool n_IsAllowPushNotify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowPushNotify;
		}
#pragma warning restore 0169

		static IntPtr id_isAllowPushNotify;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/method[@name='isAllowPushNotify' and count(parameter)=0]"
		public virtual unsafe bool IsAllowPushNotify {
			[global::Android.Runtime.Register ("isAllowPushNotify", "()Z", "GetIsAllowPushNotifyHandler")]
			get {
				if (id_isAllowPushNotify == IntPtr.Zero)
					id_isAllowPushNotify = JNIEnv.GetMethodID (class_ref, "isAllowPushNotify", "()Z");
				// For an object of exactly this class, the cached ID is called virtually. For a
				// subclass, the ID is looked up again on ThresholdClass on every call and called
				// non-virtually, so a base call from an override does not re-enter that override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAllowPushNotify);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowPushNotify", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for isAllowVibrate, created on first request.
		/// </summary>
		static Delegate cb_isAllowVibrate;
#pragma warning disable 0169
		static Delegate GetIsAllowVibrateHandler ()
		{
			if (cb_isAllowVibrate == null)
				cb_isAllowVibrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowVibrate);
			return cb_isAllowVibrate;
		}

		/// <summary>
		/// Called from Java; it forwards to the managed IsAllowVibrate property of the wrapped
		/// object.
		/// </summary>
		static bool n_IsAllowVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowVibrate;
		}
#pragma warning restore 0169

		static IntPtr id_isAllowVibrate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/method[@name='isAllowVibrate' and count(parameter)=0]"
		public virtual unsafe bool IsAllowVibrate {
			[global::Android.Runtime.Register ("isAllowVibrate", "()Z", "GetIsAllowVibrateHandler")]
			get {
				if (id_isAllowVibrate == IntPtr.Zero)
					id_isAllowVibrate = JNIEnv.GetMethodID (class_ref, "isAllowVibrate", "()Z");
				// The dispatch rule is the same as in IsAllowPushNotify, but it targets the Java
				// method isAllowVibrate with signature ()Z.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAllowVibrate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowVibrate", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for isAllowVoice, created on first request.
		/// </summary>
		static Delegate cb_isAllowVoice;
#pragma warning disable 0169
		static Delegate GetIsAllowVoiceHandler ()
		{
			if (cb_isAllowVoice == null)
				cb_isAllowVoice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowVoice);
			return cb_isAllowVoice;
		}

		/// <summary>
		/// Called from Java; it forwards to the managed IsAllowVoice property.
		/// </summary>
		static bool n_IsAllowVoice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowVoice;
		}
#pragma warning restore 0169

		static IntPtr id_isAllowVoice;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/method[@name='isAllowVoice' and count(parameter)=0]"
		public virtual unsafe bool IsAllowVoice {
			[global::Android.Runtime.Register ("isAllowVoice", "()Z", "GetIsAllowVoiceHandler")]
			get {
				if (id_isAllowVoice == IntPtr.Zero)
					id_isAllowVoice = JNIEnv.GetMethodID (class_ref, "isAllowVoice", "()Z");
				// Same virtual or non-virtual choice as the other getters; the Java boolean comes
				// back as a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAllowVoice);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowVoice", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for setAllowVibrateEnable, created once.
		/// </summary>
		static Delegate cb_setAllowVibrateEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowVibrateEnable_ZHandler ()
		{
			if (cb_setAllowVibrateEnable_Z == null)
				cb_setAllowVibrateEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowVibrateEnable_Z);
			return cb_setAllowVibrateEnable_Z;
		}

		/// <summary>
		/// Called from Java with the flag already converted to bool; it passes the flag to the
		/// managed method.
		/// </summary>
		static void n_SetAllowVibrateEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowVibrateEnable (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAllowVibrateEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/method[@name='setAllowVibrateEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAllowVibrateEnable", "(Z)V", "GetSetAllowVibrateEnable_ZHandler")]
		public virtual unsafe void SetAllowVibrateEnable (bool p0)
		{
			if (id_setAllowVibrateEnable_Z == IntPtr.Zero)
				id_setAllowVibrateEnable_Z = JNIEnv.GetMethodID (class_ref, "setAllowVibrateEnable", "(Z)V");
			// The flag is sent as one JValue. A subclass instance calls the Java method
			// non-virtually on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAllowVibrateEnable_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowVibrateEnable", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached callback delegate for setAllowVoiceEnable, created once.
		/// </summary>
		static Delegate cb_setAllowVoiceEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowVoiceEnable_ZHandler ()
		{
			if (cb_setAllowVoiceEnable_Z == null)
				cb_setAllowVoiceEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowVoiceEnable_Z);
			return cb_setAllowVoiceEnable_Z;
		}

		/// <summary>
		/// Called from Java; it forwards the bool to the managed SetAllowVoiceEnable.
		/// </summary>
		static void n_SetAllowVoiceEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowVoiceEnable (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAllowVoiceEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/method[@name='setAllowVoiceEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAllowVoiceEnable", "(Z)V", "GetSetAllowVoiceEnable_ZHandler")]
		public virtual unsafe void SetAllowVoiceEnable (bool p0)
		{
			if (id_setAllowVoiceEnable_Z == IntPtr.Zero)
				id_setAllowVoiceEnable_Z = JNIEnv.GetMethodID (class_ref, "setAllowVoiceEnable", "(Z)V");
			// Same dispatch rule as SetAllowVibrateEnable, targeting the Java method
			// setAllowVoiceEnable with signature (Z)V.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAllowVoiceEnable_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowVoiceEnable", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached callback delegate for setPushNotifyEnable, created once.
		/// </summary>
		static Delegate cb_setPushNotifyEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetPushNotifyEnable_ZHandler ()
		{
			if (cb_setPushNotifyEnable_Z == null)
				cb_setPushNotifyEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPushNotifyEnable_Z);
			return cb_setPushNotifyEnable_Z;
		}

		/// <summary>
		/// Called from Java; it forwards the bool to the managed SetPushNotifyEnable.
		/// </summary>
		static void n_SetPushNotifyEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.SharePreferenceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotifyEnable (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPushNotifyEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='SharePreferenceUtil']/method[@name='setPushNotifyEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPushNotifyEnable", "(Z)V", "GetSetPushNotifyEnable_ZHandler")]
		public virtual unsafe void SetPushNotifyEnable (bool p0)
		{
			if (id_setPushNotifyEnable_Z == IntPtr.Zero)
				id_setPushNotifyEnable_Z = JNIEnv.GetMethodID (class_ref, "setPushNotifyEnable", "(Z)V");
			// The ID is cached only for the virtual branch; the subclass branch looks it up again
			// on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPushNotifyEnable_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotifyEnable", "(Z)V"), new JValue (p0));
		}

	}
}
