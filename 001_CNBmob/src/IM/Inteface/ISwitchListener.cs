/*
 * Bridges the switch listener callback interface between Java and managed code in both directions.
 * The invoker wraps a Java object and forwards OnError and OnSuccess, each taking one string, to
 * the Java methods through cached JNI method IDs. Its static n_ methods route calls from Java into
 * a managed implementation. The implementor is a Java-visible object that turns each Java callback
 * into an EventHandler invocation, carrying the string in an event-args object and using the
 * sender given at construction. The two event-args classes only carry that string for reading.
 */
using Android.Runtime;

namespace CN.Bmob.IM.Inteface
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='SwitchListener']"
    [global::Android.Runtime.RegisterAttribute("cn/bmob/im/inteface/SwitchListener", DoNotGenerateAcw = true)]
    internal class ISwitchListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.ISwitchListener
    {
        /// <summary>
        /// Looked up once for the type. Validate compares incoming handles against it.
        /// </summary>
        static System.IntPtr java_class_ref = JNIEnv.FindClass("cn/bmob/im/inteface/SwitchListener");
        /// <summary>
        /// Global reference to the wrapped object's own class. It is created in the constructor and
        /// freed in Dispose, and all method ID lookups use it.
        /// </summary>
        System.IntPtr class_ref;

        public static global::CN.Bmob.IM.Inteface.ISwitchListener GetObject(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.ISwitchListener>(handle, transfer);
        }

        /// <summary>
        /// Evaluated inside the base constructor call, so a handle of any other Java class throws
        /// InvalidCastException before construction goes on.
        /// </summary>
        private static System.IntPtr Validate(System.IntPtr handle)
        {
            if (!Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cn.bmob.im.inteface.SwitchListener"));
            return handle;
        }

        /// <summary>
        /// Setting class_ref to zero after deleting it keeps a repeated Dispose from deleting the
        /// same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != System.IntPtr.Zero)
                Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The local reference from GetObjectClass lasts only for the current JNI frame. It is
        /// promoted to a global reference and the local one is deleted at once.
        /// </summary>
        public ISwitchListenerInvoker(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            System.IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            class_ref = Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(ISwitchListenerInvoker); }
        }

        #pragma warning disable 0169

        static System.Delegate cb_onError_Ljava_lang_String_;

        /// <summary>
        /// Creates the wrapper delegate for n_OnError_Ljava_lang_String_ on first use and reuses it
        /// after that.
        /// </summary>
        private static System.Delegate GetOnError_Ljava_lang_String_Handler()
        {
            if (cb_onError_Ljava_lang_String_ == null)
                cb_onError_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_OnError_Ljava_lang_String_);
            return cb_onError_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java. Both the object and the string references stay owned by the Java
        /// caller, hence DoNotTransfer, and the converted string is passed to the managed OnError.
        /// </summary>
        private static void n_OnError_Ljava_lang_String_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            global::CN.Bmob.IM.Inteface.ISwitchListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.ISwitchListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnError(p0);
        }

        #pragma warning restore 0169

        System.IntPtr id_onError_Ljava_lang_String_;

        /// <summary>
        /// Looks up onError, signature (Ljava/lang/String;)V, on the first call. It then passes p0
        /// as a new Java string and deletes that local reference once the call returns.
        /// </summary>
        public unsafe void OnError(string p0)
        {
            if (id_onError_Ljava_lang_String_ == System.IntPtr.Zero)
                id_onError_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/String;)V");
            System.IntPtr native_p0 = Android.Runtime.JNIEnv.NewString(p0);
            Android.Runtime.JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onError_Ljava_lang_String_, new Android.Runtime.JValue(native_p0));
            Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
        }

        #pragma warning disable 0169

        static System.Delegate cb_onSuccess_Ljava_lang_String_;

        private static System.Delegate GetOnSuccess_Ljava_lang_String_Handler()
        {
            if (cb_onSuccess_Ljava_lang_String_ == null)
                cb_onSuccess_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_OnSuccess_Ljava_lang_String_);
            return cb_onSuccess_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors the error path: resolves the managed target and converts the string without
        /// taking ownership, then calls OnSuccess.
        /// </summary>
        private static void n_OnSuccess_Ljava_lang_String_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            global::CN.Bmob.IM.Inteface.ISwitchListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.ISwitchListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }

        #pragma warning restore 0169

        System.IntPtr id_onSuccess_Ljava_lang_String_;

        /// <summary>
        /// Follows the same pattern as OnError, aimed at the Java onSuccess method with the same
        /// signature.
        /// </summary>
        public unsafe void OnSuccess(string p0)
        {
            if (id_onSuccess_Ljava_lang_String_ == System.IntPtr.Zero)
                id_onSuccess_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onSuccess", "(Ljava/lang/String;)V");
            System.IntPtr native_p0 = Android.Runtime.JNIEnv.NewString(p0);
            Android.Runtime.JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSuccess_Ljava_lang_String_, new Android.Runtime.JValue(native_p0));
            Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
        }
    }

    // event args
    public class SwitchListenerErrorEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Stores the string unchanged. P0 only reads it back.
        /// </summary>
        public SwitchListenerErrorEventArgs(string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0
        {
            get { return p0; }
        }
    }

    public class SwitchListenerSuccessEventArgs : global::System.EventArgs
    {
        public SwitchListenerSuccessEventArgs(string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0
        {
            get { return p0; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='SwitchListener']"
    [global::Android.Runtime.RegisterAttribute("mono/cn/bmob/im/inteface/SwitchListenerImplementor")]
    sealed class ISwitchListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.ISwitchListener
    {

        /// <summary>
        /// Passed as the sender argument of every event raised by this object.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java peer in two steps using the no-argument constructor signature ()V. The
        /// base takes over the local reference from StartCreateInstance before FinishCreateInstance
        /// completes construction on this object's handle.
        /// </summary>
        public ISwitchListenerImplementor(object sender) :
            base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/cn/bmob/im/inteface/SwitchListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        public System.EventHandler<global::CN.Bmob.IM.Inteface.SwitchListenerErrorEventArgs> OnErrorHandler;

        public void OnError(string p0)
        {
            // Copies the handler field first so the null check and the call see the same delegate
            // even if the field is cleared in between. With no handler attached, the callback is
            // dropped.
            var __h = OnErrorHandler;
            if (__h != null)
                __h(sender, new global::CN.Bmob.IM.Inteface.SwitchListenerErrorEventArgs(p0));
        }

        /// <summary>
        /// True only when neither handler field is set, so raising either callback would do
        /// nothing.
        /// </summary>
        internal static bool __IsEmpty(ISwitchListenerImplementor value)
        {
            return value.OnErrorHandler == null && value.OnSuccessHandler == null;
        }

        public System.EventHandler<global::CN.Bmob.IM.Inteface.SwitchListenerSuccessEventArgs> OnSuccessHandler;

        /// <summary>
        /// Raises OnSuccessHandler with a new event-args object holding p0. It does nothing when no
        /// handler is attached.
        /// </summary>
        public void OnSuccess(string p0)
        {
            var __h = OnSuccessHandler;
            if (__h != null)
                __h(sender, new global::CN.Bmob.IM.Inteface.SwitchListenerSuccessEventArgs(p0));
        }

    }
}
