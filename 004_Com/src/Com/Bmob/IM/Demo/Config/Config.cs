/*
 * Gives managed code read and write access to one static string field of a Java class,
 * applicationId, through JNI. It can also construct an instance through the Java no-argument
 * constructor.
 */
using System;
using System.Text;

using Java.Lang;
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
namespace Com.Bmob.IM.Demo.Config 
{
		[Android.Runtime.Register ("com/bmob/im/demo/config/Config", DoNotGenerateAcw = true)]
		public class Config : global::Java.Lang.Object
		{
			static IntPtr applicationId_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			[Android.Runtime.Register ("applicationId")]
			public static string ApplicationId {
				get {
					// The field ID is cached on first access. The getter reads the live Java value
					// on every call and returns null if the field is null.
					if (applicationId_jfieldId == IntPtr.Zero)
						applicationId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "applicationId", "Ljava/lang/String;");
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, applicationId_jfieldId);
					return Android.Runtime.JNIEnv.GetString (__v, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (applicationId_jfieldId == IntPtr.Zero)
						applicationId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "applicationId", "Ljava/lang/String;");
					// The Java string exists only for the store. Deleting it in finally keeps
					// repeated sets from filling the JNI local reference table, while the field
					// keeps its value.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, applicationId_jfieldId, native_value);
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/bmob/im/demo/config/Config", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (Config); }
			}

			protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Android.Runtime.Register (".ctor", "()V", "")]
			public Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Subclasses go through StartCreateInstance with their own type so that the Java
				// object matches the managed subclass. The exact type uses the cached constructor
				// ID instead.
				if (GetType () != typeof (Config)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
}
