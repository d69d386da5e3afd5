/*
 * Exposes a Java enum to C# through JNI, with one static property per Java constant and ValueOf
 * and Values forwarding to the Java enum's static methods of the same names. Every member first
 * resolves the Java class through class_ref. It then looks up its field or method ID once and
 * keeps it in a static IntPtr for later calls. Java references that come back are handed to
 * managed wrappers, while references created here for arguments are released right after each
 * call.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']"
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/MsgTag", DoNotGenerateAcw=true)]
	public sealed class MsgTag : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for ADD_AGREE; IntPtr.Zero means not yet looked up, and either
		/// accessor fills it on first use.
		/// </summary>
		static IntPtr ADD_AGREE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']/field[@name='ADD_AGREE']"
		[global::Android.Runtime.Register ("ADD_AGREE")]
		public static CN.Bmob.IM.Inteface.MsgTag AddAgree {
			get {
				// The lookup by name and type signature runs only once: the first read of AddAgree
				// calls GetStaticFieldID, and every later read goes straight to
				// GetStaticObjectField.
				if (ADD_AGREE_jfieldId == IntPtr.Zero)
					ADD_AGREE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADD_AGREE", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ADD_AGREE_jfieldId);
				// TransferLocalRef gives the wrapper lookup ownership of the local reference, so
				// no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgTag> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ADD_AGREE_jfieldId == IntPtr.Zero)
					ADD_AGREE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADD_AGREE", "Lcn/bmob/im/inteface/MsgTag;");
				// A local reference is made just for the write; the static field keeps its own
				// reference, so this one can be dropped afterward.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, ADD_AGREE_jfieldId, __ret);
				} finally {
				}
				// Deleting it keeps repeated writes from filling the thread's JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// ADD_CONTACT, OFFLINE and READED below repeat the ADD_AGREE pattern, each with its own
		/// field-ID cache keyed by the Java field name.
		/// </summary>
		static IntPtr ADD_CONTACT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']/field[@name='ADD_CONTACT']"
		[global::Android.Runtime.Register ("ADD_CONTACT")]
		public static CN.Bmob.IM.Inteface.MsgTag AddContact {
			get {
				if (ADD_CONTACT_jfieldId == IntPtr.Zero)
					ADD_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADD_CONTACT", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ADD_CONTACT_jfieldId);
				return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgTag> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ADD_CONTACT_jfieldId == IntPtr.Zero)
					ADD_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADD_CONTACT", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, ADD_CONTACT_jfieldId, __ret);
				} finally {
				}
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static IntPtr OFFLINE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']/field[@name='OFFLINE']"
		[global::Android.Runtime.Register ("OFFLINE")]
		public static CN.Bmob.IM.Inteface.MsgTag Offline {
			get {
				if (OFFLINE_jfieldId == IntPtr.Zero)
					OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFLINE", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFLINE_jfieldId);
				return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgTag> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (OFFLINE_jfieldId == IntPtr.Zero)
					OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFLINE", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, OFFLINE_jfieldId, __ret);
				} finally {
				}
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static IntPtr READED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']/field[@name='READED']"
		[global::Android.Runtime.Register ("READED")]
		public static CN.Bmob.IM.Inteface.MsgTag Readed {
			get {
				if (READED_jfieldId == IntPtr.Zero)
					READED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READED", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READED_jfieldId);
				return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgTag> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (READED_jfieldId == IntPtr.Zero)
					READED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READED", "Lcn/bmob/im/inteface/MsgTag;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, READED_jfieldId, __ret);
				} finally {
				}
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Class handle filled by the first FindClass call through class_ref and reused by every
		/// member afterward.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/inteface/MsgTag", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the base type tell this exact binding type apart from managed subclasses when it
		/// chooses how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsgTag); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java constant; transfer says whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		internal MsgTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcn/bmob/im/inteface/MsgTag;", "")]
		public static unsafe CN.Bmob.IM.Inteface.MsgTag ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcn/bmob/im/inteface/MsgTag;");
			// Creates a Java string local reference for the single valueOf argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java matches the name exactly against the constant names, so ValueOf("OFFLINE")
			// yields the same constant as Offline, while a name that matches no constant is
			// rejected by Java with IllegalArgumentException.
			CN.Bmob.IM.Inteface.MsgTag __ret = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgTag> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Released only after the call, since Java reads the string during valueOf.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgTag']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcn/bmob/im/inteface/MsgTag;", "")]
		public static unsafe CN.Bmob.IM.Inteface.MsgTag[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcn/bmob/im/inteface/MsgTag;");
			// Java's values() builds a new array in declaration order on each call; GetArray
			// copies it into a managed MsgTag array and takes ownership of the Java array's local
			// reference.
			return (CN.Bmob.IM.Inteface.MsgTag[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CN.Bmob.IM.Inteface.MsgTag));
		}
	}
}
