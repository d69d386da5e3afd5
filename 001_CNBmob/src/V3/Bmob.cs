/*
 * Exposes static members of the Java class cn/bmob/v3/Bmob to managed code: the TAG string field
 * and the getServerTime, initialize and uploadBatch static methods. Each member lazily looks up
 * its JNI field or method ID and caches it on the shared class reference. It then converts strings
 * and arrays into Java local references, makes the static call or field access, and releases those
 * references afterwards. Instances can also be created through the public constructor, which
 * follows the same peer-creation rules as other Java.Lang.Object wrappers.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using CN.Bmob.V3.Listener;
using Android.Content;

namespace CN.Bmob.V3
{
    /// <summary>
    ///  Bmob后端云入口类
    /// </summary>
    [Register ("cn/bmob/v3/Bmob", DoNotGenerateAcw=true)]
    public class Bmob : Java.Lang.Object {

        /// <summary>
        /// TAG's field ID, shared by the getter and setter and resolved by whichever of them runs
        /// first.
        /// </summary>
        static IntPtr TAG_jfieldId;

        [Register ("TAG")]
        public static string Tag {
            get {
                if (TAG_jfieldId == IntPtr.Zero)
                    TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
                // TransferLocalRef lets GetString release the local reference returned by
                // GetStaticObjectField once the text is read.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TAG_jfieldId == IntPtr.Zero)
                    TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
                // The new Java string is stored in the static field, so the local reference can be
                // deleted right after the store.
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetStaticField (class_ref, TAG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Filled by JNIEnv.FindClass on first access and reused by every static member of this
        /// class.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("cn/bmob/v3/Bmob", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof (Bmob); }
        }

        protected Bmob (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;

        [Register (".ctor", "()V", "")]
        public Bmob ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java peer exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass gets a Java peer created from its own type instead of this
            // class's constructor ID.
            if (GetType () != typeof (Bmob)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        static IntPtr id_getServerTime_Landroid_content_Context_Lcn_bmob_v3_listener_GetServerTimeListener_;

        [Register ("getServerTime", "(Landroid/content/Context;Lcn/bmob/v3/listener/GetServerTimeListener;)V", "")]
        public static void GetServerTime (Context p0, IGetServerTimeListener p1)
        {
            if (id_getServerTime_Landroid_content_Context_Lcn_bmob_v3_listener_GetServerTimeListener_ == IntPtr.Zero)
                id_getServerTime_Landroid_content_Context_Lcn_bmob_v3_listener_GetServerTimeListener_ = JNIEnv.GetStaticMethodID (class_ref, "getServerTime", "(Landroid/content/Context;Lcn/bmob/v3/listener/GetServerTimeListener;)V");
            // The Context and listener go through their existing Java handles, so no local
            // references are created and nothing needs releasing.
            JNIEnv.CallStaticVoidMethod (class_ref, id_getServerTime_Landroid_content_Context_Lcn_bmob_v3_listener_GetServerTimeListener_, new JValue[] { new JValue (p0), new JValue (p1) });
        }

        static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_;

        [Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static void Initialize (Context p0, string p1)
        {
            if (id_initialize_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_initialize_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V");
            // The managed string becomes a Java local reference for the call and is deleted
            // straight after it.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_content_Context_Ljava_lang_String_, new JValue[] { new JValue (p0), new JValue (native_p1) });
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static IntPtr id_uploadBatch_Landroid_content_Context_arrayLjava_lang_String_Lcn_bmob_v3_listener_UploadBatchListener_;

        [Register ("uploadBatch", "(Landroid/content/Context;[Ljava/lang/String;Lcn/bmob/v3/listener/UploadBatchListener;)V", "")]
        public static void UploadBatch (Context p0, string[] p1, IUploadBatchListener p2)
        {
            if (id_uploadBatch_Landroid_content_Context_arrayLjava_lang_String_Lcn_bmob_v3_listener_UploadBatchListener_ == IntPtr.Zero)
                id_uploadBatch_Landroid_content_Context_arrayLjava_lang_String_Lcn_bmob_v3_listener_UploadBatchListener_ = JNIEnv.GetStaticMethodID (class_ref, "uploadBatch", "(Landroid/content/Context;[Ljava/lang/String;Lcn/bmob/v3/listener/UploadBatchListener;)V");
            // NewArray builds a Java String[] local reference holding the elements of p1.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JNIEnv.CallStaticVoidMethod (class_ref, id_uploadBatch_Landroid_content_Context_arrayLjava_lang_String_Lcn_bmob_v3_listener_UploadBatchListener_, new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2) });
            // After the call, CopyArray writes the Java array's elements back into p1, so changes
            // made on the Java side show up in the managed array; the local reference is then
            // deleted.
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }
}
