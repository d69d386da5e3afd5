/*
 * Binds a Java class that holds a static string array, a static instance accessor, and several
 * string-in, string-out operations. Managed calls resolve each method ID once, then dispatch
 * virtually when the object is exactly this type, or nonvirtually to the Java implementation when
 * it is a managed subclass. Each overridable member pairs with a static n_ callback and a handler
 * factory that builds its delegate lazily, so that Java calls can reach managed overrides. Strings
 * sent to Java are made as local references and released in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Java.Lang;
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
namespace Com.Bmob.IM.Demo.Util 
{
		[Android.Runtime.Register ("com/bmob/im/demo/util/CharacterParser", DoNotGenerateAcw = true)]
		public class CharacterParser : global::Java.Lang.Object
		{
			/// <summary>
			/// Field and method IDs start at zero, and each is filled on the first use of its
			/// member.
			/// </summary>
			static IntPtr pystr_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static IntPtr id_getInstance;
			static IntPtr id_getResource;
			static IntPtr id_setResource_Ljava_lang_String_;
			static IntPtr id_getSpelling;
			static IntPtr id_convert_Ljava_lang_String_;
			static IntPtr id_getSelling_Ljava_lang_String_;

			[Android.Runtime.Register ("pystr")]
			public static IList<string> Pystr {
				get {
					if (pystr_jfieldId == IntPtr.Zero)
						pystr_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pystr", "[Ljava/lang/String;");
					// The getter wraps the array read from the static field and takes ownership of
					// the local reference.
					return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, pystr_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (pystr_jfieldId == IntPtr.Zero)
						pystr_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pystr", "[Ljava/lang/String;");
					// The list is turned into a new Java array and stored, and the local reference
					// is then deleted. The field keeps its own reference to the array.
					IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, pystr_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/bmob/im/demo/util/CharacterParser", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (CharacterParser); }
			}

			protected CharacterParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Android.Runtime.Register (".ctor", "()V", "")]
			public CharacterParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means Java is activating this object and already built it, so
				// no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created from its own Java type, and only the exact type
				// uses the cached constructor ID.
				if (GetType () != typeof (CharacterParser)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			public static global::Com.Bmob.IM.Demo.Util.CharacterParser Instance {
				[Android.Runtime.Register ("getInstance", "()Lcom/bmob/im/demo/util/CharacterParser;", "GetGetInstanceHandler")]
				get {
					// Each read makes a fresh static JNI call, and nothing is cached on the
					// managed side.
					if (id_getInstance == IntPtr.Zero)
						id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/bmob/im/demo/util/CharacterParser;");
					return global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.CharacterParser> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the delegate once it is built, so later handler requests return the same
			/// delegate.
			/// </summary>
			static Delegate cb_getResource;
#pragma warning disable 0169
			static Delegate GetGetResourceHandler ()
			{
				if (cb_getResource == null)
					cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
				return cb_getResource;
			}
	
			/// <summary>
			/// Runs when Java calls getResource on an object backed by a managed type.
			/// DoNotTransfer is used because Java still owns the this reference, and the new Java
			/// string is returned to Java rather than deleted here.
			/// </summary>
			static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.CharacterParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewString (__this.Resource);
			}
#pragma warning restore 0169
	
			static Delegate cb_setResource_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetResource_Ljava_lang_String_Handler ()
			{
				if (cb_setResource_Ljava_lang_String_ == null)
					cb_setResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResource_Ljava_lang_String_);
				return cb_setResource_Ljava_lang_String_;
			}
	
			static void n_SetResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.CharacterParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference also belongs to Java, so it is read with DoNotTransfer
				// and is not deleted.
				var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Resource = p0;
			}
#pragma warning restore 0169
	
			public virtual string Resource {
				[Android.Runtime.Register ("getResource", "()Ljava/lang/String;", "GetGetResourceHandler")]
				get {
					if (id_getResource == IntPtr.Zero)
						id_getResource = JNIEnv.GetMethodID (class_ref, "getResource", "()Ljava/lang/String;");
					try {
						// For an exact CharacterParser the Java method is called virtually. For a
						// managed subclass the call is made nonvirtually against ThresholdClass so
						// that the Java implementation runs; a virtual call would land back in the
						// managed override through n_GetResource and recurse without end.
						if (GetType () == ThresholdType)
							return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getResource), JniHandleOwnership.TransferLocalRef);
						else
							return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Android.Runtime.Register ("setResource", "(Ljava/lang/String;)V", "GetSetResource_Ljava_lang_String_Handler")]
				set {
					if (id_setResource_Ljava_lang_String_ == IntPtr.Zero)
						id_setResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResource", "(Ljava/lang/String;)V");
					// The argument string is created before dispatch and deleted in finally,
					// whichever branch runs and even if the call throws.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
						if (GetType () == ThresholdType)
							Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setResource_Ljava_lang_String_, new JValue (native_value));
						else
							Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResource", "(Ljava/lang/String;)V"), new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			static Delegate cb_getSpelling;
#pragma warning disable 0169
			static Delegate GetGetSpellingHandler ()
			{
				if (cb_getSpelling == null)
					cb_getSpelling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpelling);
				return cb_getSpelling;
			}
	
			static IntPtr n_GetSpelling (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.CharacterParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewString (__this.Spelling);
			}
#pragma warning restore 0169
	
			/// <summary>
			/// Only a getter is bound, so there is no set callback. Java calls reach a managed
			/// override through n_GetSpelling.
			/// </summary>
			public virtual string Spelling {
				[Android.Runtime.Register ("getSpelling", "()Ljava/lang/String;", "GetGetSpellingHandler")]
				get {
					if (id_getSpelling == IntPtr.Zero)
						id_getSpelling = JNIEnv.GetMethodID (class_ref, "getSpelling", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getSpelling), JniHandleOwnership.TransferLocalRef);
						else
							return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpelling", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
	
			static Delegate cb_convert_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetConvert_Ljava_lang_String_Handler ()
			{
				if (cb_convert_Ljava_lang_String_ == null)
					cb_convert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert_Ljava_lang_String_);
				return cb_convert_Ljava_lang_String_;
			}
	
			static IntPtr n_Convert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.CharacterParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed Convert result, which may come from an override, becomes a new Java
				// string that Java receives as the return value.
				IntPtr __ret = Android.Runtime.JNIEnv.NewString (__this.Convert (p0));
				return __ret;
			}
#pragma warning restore 0169
	
			[Android.Runtime.Register ("convert", "(Ljava/lang/String;)Ljava/lang/String;", "GetConvert_Ljava_lang_String_Handler")]
			public virtual string Convert (string p0)
			{
				if (id_convert_Ljava_lang_String_ == IntPtr.Zero)
					id_convert_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "convert", "(Ljava/lang/String;)Ljava/lang/String;");
				// The nonvirtual branch looks up its method ID on every call, while the virtual
				// branch reuses the cached ID.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				string __ret;
				try {
					// Suppose a subclass MyParser overrides Convert and calls base.Convert(s).
					// GetType() is then MyParser, not ThresholdType, so the base call goes
					// nonvirtually to Java's convert and returns its string.
					if (GetType () == ThresholdType)
						__ret = Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_convert_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convert", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}
	
			static Delegate cb_getSelling_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetSelling_Ljava_lang_String_Handler ()
			{
				if (cb_getSelling_Ljava_lang_String_ == null)
					cb_getSelling_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSelling_Ljava_lang_String_);
				return cb_getSelling_Ljava_lang_String_;
			}
	
			static IntPtr n_GetSelling_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Bmob.IM.Demo.Util.CharacterParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = Android.Runtime.JNIEnv.NewString (__this.GetSelling (p0));
				return __ret;
			}
#pragma warning restore 0169
	
			/// <summary>
			/// GetSelling marshals exactly as Convert does, but against the Java getSelling method.
			/// GetString owns the result's local reference, and the argument's reference is deleted
			/// in finally.
			/// </summary>
			[Android.Runtime.Register ("getSelling", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSelling_Ljava_lang_String_Handler")]
			public virtual string GetSelling (string p0)
			{
				if (id_getSelling_Ljava_lang_String_ == IntPtr.Zero)
					id_getSelling_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSelling", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				string __ret;
				try {
					if (GetType () == ThresholdType)
						__ret = Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getSelling_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelling", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}
		}
}
