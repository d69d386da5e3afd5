/*
 * Wraps the Java class cn/bmob/v3/AsyncCustomEndpoints so managed code can create it and call its
 * two callEndpoint overloads, and so Java can call back into managed overrides. Outbound, each
 * CallEndpoint looks up and caches a JNI method ID, turns its arguments into JValues and invokes
 * the Java method on Handle. Inbound, the handler getter named in each Register attribute hands
 * out a cached delegate. That delegate's n_ method rebuilds managed objects from the raw JNI
 * pointers and calls the virtual CallEndpoint. All instances share the static class reference and
 * method IDs, which are resolved lazily on first use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using CN.Bmob.V3.Listener;
using Org.Json;

namespace CN.Bmob.V3
{
    /// <summary>
    ///  异步云端代码接口
    /// </summary>
    [Register ("cn/bmob/v3/AsyncCustomEndpoints", DoNotGenerateAcw=true)]
    public class AsyncCustomEndpoints : Java.Lang.Object {

        /// <summary>
        /// Filled by JNIEnv.FindClass the first time class_ref is read; later reads reuse the
        /// stored class reference.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("cn/bmob/v3/AsyncCustomEndpoints", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
        /// managed type this wrapper stands for; CallEndpoint compares GetType() with ThresholdType
        /// to choose virtual or non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof (AsyncCustomEndpoints); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// over the handle.
        /// </summary>
        protected AsyncCustomEndpoints (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;

        [Register (".ctor", "()V", "")]
        public AsyncCustomEndpoints ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java peer exists, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java peer of its own type, so the instance is created
            // from GetType() rather than from this class's constructor ID.
            if (GetType () != typeof (AsyncCustomEndpoints)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            // The constructor ID is looked up once and reused by every later instance of this
            // exact type.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        static Delegate cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_;

        static Delegate GetCallEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_Handler ()
        {
            // The delegate is built on first request and cached; Java reaches it through this
            // getter, which the Register attribute on CallEndpoint names.
            if (cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_ == null)
                cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_);
            return cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_;
        }

        static void n_CallEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // The pointers belong to the JNI call frame, so DoNotTransfer leaves their release to
            // Java.
            AsyncCustomEndpoints __this = Java.Lang.Object.GetObject<AsyncCustomEndpoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            ICloudCodeListener listener = Java.Lang.Object.GetObject<ICloudCodeListener> (native_p2, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed override of CallEndpoint runs when Java invokes
            // callEndpoint on a subclass instance.
            __this.CallEndpoint (context, name, listener);
        }

        static IntPtr id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_;

        [Register ("callEndpoint", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/CloudCodeListener;)V", "GetCallEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_Handler")]
        public virtual void CallEndpoint (Context p0, string p1, ICloudCodeListener p2)
        {
            if (id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_ == IntPtr.Zero)
                id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_ = JNIEnv.GetMethodID (class_ref, "callEndpoint", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/CloudCodeListener;)V");
            // p1 becomes a new Java string local reference, which is deleted once the call has
            // returned.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue[] __args = new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2) };

            // For a managed subclass, a virtual JNI call would reach the Java method that forwards
            // back into the managed override and recurse; the non-virtual call runs the Java
            // class's own implementation instead.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_CloudCodeListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callEndpoint", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/CloudCodeListener;)V"), __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static Delegate cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_;

        static Delegate GetCallEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_Handler ()
        {
            // Same lazy caching as the three-argument overload, for the signature that also
            // carries a JSONObject.
            if (cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_ == null)
                cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_);
            return cb_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_;
        }

        static void n_CallEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            AsyncCustomEndpoints __this = Java.Lang.Object.GetObject<AsyncCustomEndpoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            JSONObject parameters = Java.Lang.Object.GetObject<JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
            ICloudCodeListener listener = Java.Lang.Object.GetObject<ICloudCodeListener> (native_p3, JniHandleOwnership.DoNotTransfer);
            // Forwards the rebuilt context, name, parameters and listener to the virtual
            // four-argument overload.
            __this.CallEndpoint (context, name, parameters, listener);
        }

        static IntPtr id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_;

        [Register ("callEndpoint", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Lcn/bmob/v3/listener/CloudCodeListener;)V", "GetCallEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_Handler")]
        public virtual void CallEndpoint (Context p0, string p1, JSONObject p2, ICloudCodeListener p3)
        {
            // Each overload keeps its own ID field because the two JNI signatures differ and
            // resolve to different methods.
            if (id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_ == IntPtr.Zero)
                id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_ = JNIEnv.GetMethodID (class_ref, "callEndpoint", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Lcn/bmob/v3/listener/CloudCodeListener;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // Only the string needs a fresh local reference; the Context, JSONObject and listener
            // are passed through their existing Java handles.
            JValue[] __args = new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3) };

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_callEndpoint_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Lcn_bmob_v3_listener_CloudCodeListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callEndpoint", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Lcn/bmob/v3/listener/CloudCodeListener;)V"), __args);
            // Deleted only after the call, because Java reads the string during it.
            JNIEnv.DeleteLocalRef (native_p1);
        }
    }
}
