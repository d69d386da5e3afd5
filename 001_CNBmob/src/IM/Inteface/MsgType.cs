/*
 * Exposes a second Java enum to C#, with two static properties for its constants plus ValueOf and
 * Values. Each member resolves the Java class via class_ref and caches its JNI field or method ID
 * in a static IntPtr on first use. Values read from Java are handed to managed wrappers, and
 * references created for writes or arguments are deleted after the call.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgType']"
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/MsgType", DoNotGenerateAcw=true)]
	public sealed class MsgType : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until the first TypeImage read or write looks up the field ID; both accessors share
		/// it.
		/// </summary>
		static IntPtr TYPE_IMAGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgType']/field[@name='TYPE_IMAGE']"
		[global::Android.Runtime.Register ("TYPE_IMAGE")]
		public static CN.Bmob.IM.Inteface.MsgType TypeImage {
			get {
				if (TYPE_IMAGE_jfieldId == IntPtr.Zero)
					TYPE_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IMAGE", "Lcn/bmob/im/inteface/MsgType;");
				// Returns a local reference that the following GetObject call takes over through
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_IMAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TYPE_IMAGE_jfieldId == IntPtr.Zero)
					TYPE_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IMAGE", "Lcn/bmob/im/inteface/MsgType;");
				// This local reference exists only for SetStaticField and is deleted right after,
				// because the Java field holds its own reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, TYPE_IMAGE_jfieldId, __ret);
				} finally {
				}
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// TYPE_VOICE uses the same lazy lookup and reference handling, with its own cache field.
		/// </summary>
		static IntPtr TYPE_VOICE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgType']/field[@name='TYPE_VOICE']"
		[global::Android.Runtime.Register ("TYPE_VOICE")]
		public static CN.Bmob.IM.Inteface.MsgType TypeVoice {
			get {
				if (TYPE_VOICE_jfieldId == IntPtr.Zero)
					TYPE_VOICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_VOICE", "Lcn/bmob/im/inteface/MsgType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_VOICE_jfieldId);
				return global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TYPE_VOICE_jfieldId == IntPtr.Zero)
					TYPE_VOICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_VOICE", "Lcn/bmob/im/inteface/MsgType;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, TYPE_VOICE_jfieldId, __ret);
				} finally {
				}
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Filled by FindClass on first use of class_ref, so the class is located by name only
		/// once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/inteface/MsgType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass so the base type can match this wrapper to its Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MsgType); }
		}

		/// <summary>
		/// Wraps an existing Java constant when the runtime returns one; the enum's constants are
		/// never created from C#.
		/// </summary>
		internal MsgType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcn/bmob/im/inteface/MsgType;", "")]
		public static unsafe CN.Bmob.IM.Inteface.MsgType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcn/bmob/im/inteface/MsgType;");
			// The managed string becomes a Java string local reference that lives only for the
			// valueOf call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			CN.Bmob.IM.Inteface.MsgType __ret = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.MsgType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/class[@name='MsgType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcn/bmob/im/inteface/MsgType;", "")]
		public static unsafe CN.Bmob.IM.Inteface.MsgType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcn/bmob/im/inteface/MsgType;");
			// For example, if Java declares TYPE_IMAGE before TYPE_VOICE, Values() returns them in
			// that order; each call copies a fresh Java array into a new managed array.
			return (CN.Bmob.IM.Inteface.MsgType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CN.Bmob.IM.Inteface.MsgType));
		}
	}
}
