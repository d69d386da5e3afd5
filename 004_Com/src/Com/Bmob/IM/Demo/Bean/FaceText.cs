/*
 * Exposes a Java object holding one string field, text, as a managed property, and builds
 * instances through the Java constructor that takes a string. The field ID and constructor ID are
 * resolved on first use and cached statically.
 */
using System;
using System.Text;

using Java.Lang;
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
namespace Com.Bmob.IM.Demo.Bean 
{
		[Android.Runtime.Register ("com/bmob/im/demo/bean/FaceText", DoNotGenerateAcw = true)]
		public class FaceText : global::Java.Lang.Object
		{
			static IntPtr text_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Ljava_lang_String_;

			[Android.Runtime.Register ("text")]
			public string Text {
				get {
					// The field ID is resolved by whichever accessor runs first, and the getter
					// and setter share it.
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
					IntPtr __v = JNIEnv.GetObjectField (Handle, text_jfieldId);
					// GetString takes ownership of the local reference, and a null Java field
					// comes back as null.
					return Android.Runtime.JNIEnv.GetString (__v, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (text_jfieldId == IntPtr.Zero)
						text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
					// The new Java string is needed only for the SetField call. The field keeps
					// its own reference, so the local one is deleted in finally even when SetField
					// throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, text_jfieldId, native_value);
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/bmob/im/demo/bean/FaceText", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (FaceText); }
			}

			protected FaceText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public FaceText (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The Java string is created before either construction path and released in
				// finally. It is therefore freed whether creation succeeds, throws, or takes the
				// subclass branch and returns early.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					if (GetType () != typeof (FaceText)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
}
