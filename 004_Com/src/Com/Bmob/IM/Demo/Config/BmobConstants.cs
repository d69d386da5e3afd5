/*
 * Mirrors a Java holder of app-wide values: integer request codes and string keys as C# constants,
 * plus two mutable static string fields read and written through JNI. The class reference and
 * field IDs are looked up on first use and cached in static fields. The no-argument constructor
 * can still create a Java instance, following the same activation and subclass rules as the other
 * bound types.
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
		[Android.Runtime.Register ("com/bmob/im/demo/config/BmobConstants", DoNotGenerateAcw = true)]
		public class BmobConstants : global::Java.Lang.Object
		{
			/// <summary>
			/// These values are C# literals compiled into callers. The Register attribute only
			/// links each name to its Java field, so changing a value here does not change what
			/// Java code reads.
			/// </summary>
			[Android.Runtime.Register ("ACTION_REGISTER_SUCCESS_FINISH")]
			public const string ActionRegisterSuccessFinish = "register.success.finish";

			[Android.Runtime.Register ("EXTRA_STRING")]
			public const string ExtraString = "extra_string";

			/// <summary>
			/// Codes repeat across the two groups. 1 is both RequestcodeTakeCamera and
			/// RequestcodeUploadavatarCamera, 2 is both RequestcodeTakeLocal and
			/// RequestcodeUploadavatarLocation, and 3 is both RequestcodeTakeLocation and
			/// RequestcodeUploadavatarCrop, so a result handler cannot tell the groups apart by
			/// code alone.
			/// </summary>
			[Android.Runtime.Register ("REQUESTCODE_TAKE_CAMERA")]
			public const int RequestcodeTakeCamera = 1;

			[Android.Runtime.Register ("REQUESTCODE_TAKE_LOCAL")]
			public const int RequestcodeTakeLocal = 2;

			[Android.Runtime.Register ("REQUESTCODE_TAKE_LOCATION")]
			public const int RequestcodeTakeLocation = 3;

			[Android.Runtime.Register ("REQUESTCODE_UPLOADAVATAR_CAMERA")]
			public const int RequestcodeUploadavatarCamera = 1;

			[Android.Runtime.Register ("REQUESTCODE_UPLOADAVATAR_CROP")]
			public const int RequestcodeUploadavatarCrop = 3;

			[Android.Runtime.Register ("REQUESTCODE_UPLOADAVATAR_LOCATION")]
			public const int RequestcodeUploadavatarLocation = 2;

			/// <summary>
			/// Field IDs stay zero until the matching property is first used. The getter and setter
			/// of each property share one ID.
			/// </summary>
			static IntPtr BMOB_PICTURE_PATH_jfieldId;
			static IntPtr MyAvatarDir_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			[Android.Runtime.Register ("BMOB_PICTURE_PATH")]
			public static string BmobPicturePath {
				get {
					if (BMOB_PICTURE_PATH_jfieldId == IntPtr.Zero)
						BMOB_PICTURE_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMOB_PICTURE_PATH", "Ljava/lang/String;");
					// Each read fetches the current Java value, so changes made by Java code or by
					// the setter show up at once. Nothing is cached on the managed side.
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, BMOB_PICTURE_PATH_jfieldId);
					return Android.Runtime.JNIEnv.GetString (__v, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BMOB_PICTURE_PATH_jfieldId == IntPtr.Zero)
						BMOB_PICTURE_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMOB_PICTURE_PATH", "Ljava/lang/String;");
					// The local Java string is deleted in finally after the store. The static
					// field keeps its own reference, so the value stays set.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, BMOB_PICTURE_PATH_jfieldId, native_value);
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			[Android.Runtime.Register ("MyAvatarDir")]
			public static string MyAvatarDir {
				get {
					if (MyAvatarDir_jfieldId == IntPtr.Zero)
						MyAvatarDir_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MyAvatarDir", "Ljava/lang/String;");
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, MyAvatarDir_jfieldId);
					return Android.Runtime.JNIEnv.GetString (__v, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MyAvatarDir_jfieldId == IntPtr.Zero)
						MyAvatarDir_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MyAvatarDir", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, MyAvatarDir_jfieldId, native_value);
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/bmob/im/demo/config/BmobConstants", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (BmobConstants); }
			}

			protected BmobConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Android.Runtime.Register (".ctor", "()V", "")]
			public BmobConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (BmobConstants)) {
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
