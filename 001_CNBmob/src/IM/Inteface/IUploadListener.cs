/*
 * Bridges the upload listener callback interface, which reports start, success and failure,
 * between Java and managed code. The invoker wraps a Java object and sends each callback to its
 * Java method through method IDs cached per wrapper. Its static n_ methods deliver calls from Java
 * to a managed implementation, converting integers, strings and message objects on the way. The
 * implementor is a Java-visible object that turns each callback into an invocation of the matching
 * EventHandler field, using the sender given at construction. The event-args classes hold the
 * callback arguments for reading only.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;

namespace CN.Bmob.IM.Inteface
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='UploadListener']"
    [global::Android.Runtime.RegisterAttribute("cn/bmob/im/inteface/UploadListener", DoNotGenerateAcw = true)]
    internal class IUploadListenerInvoker : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.IUploadListener
    {
        /// <summary>
        /// Found once for the type and used by Validate to reject handles of other Java classes.
        /// </summary>
        static System.IntPtr java_class_ref = JNIEnv.FindClass("cn/bmob/im/inteface/UploadListener");
        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the
        /// constructor, released in Dispose, and used for every method ID lookup below.
        /// </summary>
        System.IntPtr class_ref;

        public static global::CN.Bmob.IM.Inteface.IUploadListener GetObject(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor argument, so a mismatched handle throws
        /// InvalidCastException naming its real class before the wrapper exists.
        /// </summary>
        private static System.IntPtr Validate(System.IntPtr handle)
        {
            if (!Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cn.bmob.im.inteface.UploadListener"));
            return handle;
        }

        /// <summary>
        /// Clears class_ref after deleting it so a second Dispose does not delete the global
        /// reference again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != System.IntPtr.Zero)
                Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps only a global reference to the class, deleting the short-lived local one from
        /// GetObjectClass straight away.
        /// </summary>
        public IUploadListenerInvoker(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            System.IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            class_ref = Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base which Java class and which managed type
        /// this wrapper stands for.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(IUploadListenerInvoker); }
        }

        #pragma warning disable 0169

        static System.Delegate cb_onFailure_ILjava_lang_String_;

        /// <summary>
        /// Builds the wrapper delegate for n_OnFailure_ILjava_lang_String_ once. The cast fixes its
        /// shape as JNI environment, object, int and string reference.
        /// </summary>
        private static System.Delegate GetOnFailure_ILjava_lang_String_Handler()
        {
            if (cb_onFailure_ILjava_lang_String_ == null)
                cb_onFailure_ILjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate((System.Action<System.IntPtr, System.IntPtr, System.Int32, System.IntPtr>)n_OnFailure_ILjava_lang_String_);
            return cb_onFailure_ILjava_lang_String_;
        }

        /// <summary>
        /// The int p0 arrives as a plain value and needs no conversion. Only the string reference
        /// is turned into a managed string, without taking ownership.
        /// </summary>
        private static void n_OnFailure_ILjava_lang_String_(System.IntPtr jnienv, System.IntPtr native__this, System.Int32 p0, System.IntPtr native_p1)
        {
            global::CN.Bmob.IM.Inteface.IUploadListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = Android.Runtime.JNIEnv.GetString(native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(p0, p1);
        }

        #pragma warning restore 0169

        System.IntPtr id_onFailure_ILjava_lang_String_;

        /// <summary>
        /// The signature is (ILjava/lang/String;)V. p0 is passed directly as an int JValue and p1
        /// as a temporary Java string, whose local reference is deleted after the call.
        /// </summary>
        public unsafe void OnFailure(int p0, string p1)
        {
            if (id_onFailure_ILjava_lang_String_ == System.IntPtr.Zero)
                id_onFailure_ILjava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onFailure", "(ILjava/lang/String;)V");
            System.IntPtr native_p1 = Android.Runtime.JNIEnv.NewString(p1);
            Android.Runtime.JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onFailure_ILjava_lang_String_, new Android.Runtime.JValue(p0), new Android.Runtime.JValue(native_p1));
            Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
        }

        #pragma warning disable 0169

        static System.Delegate cb_onStart_Lcn_bmob_im_bean_BmobMsg_;

        private static System.Delegate GetOnStart_Lcn_bmob_im_bean_BmobMsg_Handler()
        {
            if (cb_onStart_Lcn_bmob_im_bean_BmobMsg_ == null)
                cb_onStart_Lcn_bmob_im_bean_BmobMsg_ = Android.Runtime.JNINativeWrapper.CreateDelegate((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_OnStart_Lcn_bmob_im_bean_BmobMsg_);
            return cb_onStart_Lcn_bmob_im_bean_BmobMsg_;
        }

        /// <summary>
        /// Resolves the managed wrapper for the incoming message object without taking the caller's
        /// reference, then forwards it to OnStart.
        /// </summary>
        private static void n_OnStart_Lcn_bmob_im_bean_BmobMsg_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            global::CN.Bmob.IM.Inteface.IUploadListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::CN.Bmob.IM.Bean.BmobMsg p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Bean.BmobMsg>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnStart(p0);
        }

        #pragma warning restore 0169

        System.IntPtr id_onStart_Lcn_bmob_im_bean_BmobMsg_;

        /// <summary>
        /// Passes p0 as a JValue built from the managed object. No temporary local reference is
        /// created here, so none has to be deleted.
        /// </summary>
        public unsafe void OnStart(global::CN.Bmob.IM.Bean.BmobMsg p0)
        {
            if (id_onStart_Lcn_bmob_im_bean_BmobMsg_ == System.IntPtr.Zero)
                id_onStart_Lcn_bmob_im_bean_BmobMsg_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onStart", "(Lcn/bmob/im/bean/BmobMsg;)V");
            Android.Runtime.JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onStart_Lcn_bmob_im_bean_BmobMsg_, new Android.Runtime.JValue(p0));
        }

        #pragma warning disable 0169

        static System.Delegate cb_onSuccess;

        /// <summary>
        /// Caches the delegate for n_OnSuccess. Its cast has no argument beyond the environment and
        /// the target object.
        /// </summary>
        private static System.Delegate GetOnSuccessHandler()
        {
            if (cb_onSuccess == null)
                cb_onSuccess = Android.Runtime.JNINativeWrapper.CreateDelegate((System.Action<System.IntPtr, System.IntPtr>)n_OnSuccess);
            return cb_onSuccess;
        }

        /// <summary>
        /// Callback with no arguments, so only the target object is resolved before forwarding.
        /// </summary>
        private static void n_OnSuccess(System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::CN.Bmob.IM.Inteface.IUploadListener __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Inteface.IUploadListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess();
        }

        #pragma warning restore 0169

        System.IntPtr id_onSuccess;

        /// <summary>
        /// Looks up onSuccess, signature ()V, on first use and calls it with no arguments.
        /// </summary>
        public unsafe void OnSuccess()
        {
            if (id_onSuccess == System.IntPtr.Zero)
                id_onSuccess = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onSuccess", "()V");
            Android.Runtime.JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSuccess);
        }
    }

    // event args
    public class UploadListenerFailureEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Keeps both values as given. P0 and P1 only read them back.
        /// </summary>
        public UploadListenerFailureEventArgs(int p0, string p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private int p0;
        public int P0
        {
            get { return p0; }
        }

        private string p1;
        public string P1
        {
            get { return p1; }
        }
    }

    public class UploadListenerStartEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Holds the message passed to OnStart. P0 returns the same reference.
        /// </summary>
        public UploadListenerStartEventArgs(global::CN.Bmob.IM.Bean.BmobMsg p0)
        {
            this.p0 = p0;
        }

        private global::CN.Bmob.IM.Bean.BmobMsg p0;
        public global::CN.Bmob.IM.Bean.BmobMsg P0
        {
            get { return p0; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='UploadListener']"
    [global::Android.Runtime.RegisterAttribute("mono/cn/bmob/im/inteface/UploadListenerImplementor")]
    sealed class IUploadListenerImplementor : global::Java.Lang.Object, global::CN.Bmob.IM.Inteface.IUploadListener
    {

        /// <summary>
        /// Sender argument for every event raised by this object.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java peer in two steps with the no-argument constructor ()V. The base takes
        /// over the local reference from StartCreateInstance, then FinishCreateInstance completes
        /// construction on this object's handle.
        /// </summary>
        public IUploadListenerImplementor(object sender) :
            base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/cn/bmob/im/inteface/UploadListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        public System.EventHandler<global::CN.Bmob.IM.Inteface.UploadListenerFailureEventArgs> OnFailureHandler;

        /// <summary>
        /// Copies the handler to a local before the null check, so clearing the field at the same
        /// moment cannot cause a null invocation. Callbacks with no handler are dropped.
        /// </summary>
        public void OnFailure(int p0, string p1)
        {
            var __h = OnFailureHandler;
            if (__h != null)
                __h(sender, new global::CN.Bmob.IM.Inteface.UploadListenerFailureEventArgs(p0, p1));
        }

        public System.EventHandler<global::CN.Bmob.IM.Inteface.UploadListenerStartEventArgs> OnStartHandler;

        /// <summary>
        /// Wraps the message in a new UploadListenerStartEventArgs and raises OnStartHandler if one
        /// is attached.
        /// </summary>
        public void OnStart(global::CN.Bmob.IM.Bean.BmobMsg p0)
        {
            var __h = OnStartHandler;
            if (__h != null)
                __h(sender, new global::CN.Bmob.IM.Inteface.UploadListenerStartEventArgs(p0));
        }

        /// <summary>
        /// Uses a plain EventHandler, since the success callback carries no data. A new EventArgs
        /// is passed on each raise.
        /// </summary>
        public System.EventHandler OnSuccessHandler;

        public void OnSuccess()
        {
            var __h = OnSuccessHandler;
            if (__h != null)
                __h(sender, new System.EventArgs());
        }

        /// <summary>
        /// True only when all three handler fields are null.
        /// </summary>
        internal static bool __IsEmpty(IUploadListenerImplementor value)
        {
            return value.OnFailureHandler == null && value.OnStartHandler == null && value.OnSuccessHandler == null;
        }
    }
}
