/*
 * Binds the Java class u/aly/J so that C# code can create it, call its methods over JNI and
 * subclass it. Each Java method is exposed as a pair. A public virtual wrapper resolves a JNI
 * method ID and calls into Java. A static n_ callback, with its handler getter, lets Java call
 * back into a managed override. The class reference, every method ID and every callback delegate
 * are filled in on first use and then shared by all instances. A call on an exact JavaProxy uses
 * virtual JNI dispatch; a call on a managed subclass goes nonvirtually to J's own code, so a base
 * call cannot loop back into the override.
 */
using System;
using Android.Runtime;

namespace App.Messaging
{
    /// <java-name>
    /// u/aly/J
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute ("u/aly/J", DoNotGenerateAcw=true)]
    public class JavaProxy : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {
        /// <summary>
        /// Cached class reference, zero until class_ref is first read; FindClass fills it through
        /// the ref parameter, and later reads reuse it.
        /// </summary>
        static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and the base-type construction path go through this property, so
        /// the Java class is located lazily at the first call that needs it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("u/aly/J", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base Java.Lang.Object compares against ThresholdClass and ThresholdType to tell
        /// calls on this exact binding from calls on a managed subclass; here they name J and
        /// JavaProxy.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (JavaProxy); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected JavaProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Method ID of J's (int, int) constructor; only the base-type path below uses it, and it
        /// is resolved once.
        /// </summary>
        static IntPtr id_ctor_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='J']/constructor[@name='J' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register (".ctor", "(II)V", "")]
        public JavaProxy (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, for example when Java
            // created the object and the runtime is activating its managed wrapper, so no second
            // Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be an instance of that subclass's own
            // Java peer class, so creation goes by the managed type and the signature string
            // rather than by J's cached constructor ID.
            if (GetType () != typeof (JavaProxy)) {
                // StartCreateInstance allocates the Java object and FinishCreateInstance runs the
                // constructor matching "(II)V" with the same arguments; SetHandle keeps its own
                // reference in place of the local one. Example: new JavaProxy(3, 7) sends two int
                // JValues, matching the two I's in the signature.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(II)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(II)V", new JValue (p0), new JValue (p1));
                return;
            }

            // Exact JavaProxy: J's <init>(II)V is looked up once and then used both to create and
            // to initialise the object.
            if (id_ctor_II == IntPtr.Zero)
                id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// Method ID of J's no-argument constructor "()V", resolved on first base-type
        /// construction.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='J']/constructor[@name='J' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public JavaProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the other constructors when the peer is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // With no arguments, only the managed type and the empty signature are needed to build
            // a subclass peer.
            if (GetType () != typeof (JavaProxy)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // The ID is looked up once and reused for every later JavaProxy created this way.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Method ID of the constructor that takes another J, signature "(Lu/aly/J;)V".
        /// </summary>
        static IntPtr id_ctor_Lu_aly_J_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='J']/constructor[@name='J' and count(parameter)=1 and parameter[1][@type='u.aly.J']]"
        [Register (".ctor", "(Lu/aly/J;)V", "")]
        public JavaProxy (global::App.Messaging.JavaProxy p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // p0 is passed to Java through its JNI reference, so the argument must be a JavaProxy
            // wrapping a live Java object.
            if (GetType () != typeof (JavaProxy)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lu/aly/J;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/J;)V", new JValue (p0));
                return;
            }

            // Same lazy lookup pattern; the ID is distinct from the other two constructors because
            // JNI tells overloads apart by signature.
            if (id_ctor_Lu_aly_J_ == IntPtr.Zero)
                id_ctor_Lu_aly_J_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/J;)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lu_aly_J_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lu_aly_J_, new JValue (p0));
        }

        /// <summary>
        /// Cached delegate for Java calls to a() on a subclass peer; GetAHandler is named in
        /// Resolve's Register attribute, and the runtime finds it by that string when it registers
        /// native methods.
        /// </summary>
        static Delegate cb_a;
#pragma warning disable 0169
        /// <summary>
        /// Builds the wrapper around n_Resolve on the first request and returns the same delegate
        /// after that.
        /// </summary>
        static Delegate GetAHandler ()
        {
            if (cb_a == null)
                cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Resolve);
            return cb_a;
        }

        /// <summary>
        /// Runs when Java invokes a() on an object whose managed type overrides Resolve.
        /// </summary>
        static IntPtr n_Resolve (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed wrapper for native__this without taking ownership, because the
            // reference belongs to the JNI call; the virtual call that follows reaches the
            // subclass override.
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local reference; a null result becomes
            // a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.Resolve ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of a() returning J, shared by all instances.
        /// </summary>
        static IntPtr id_a;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='a' and count(parameter)=0]"
        [Register ("a", "()Lu/aly/J;", "GetAHandler")]
        public virtual global::App.Messaging.JavaProxy Resolve ()
        {
            if (id_a == IntPtr.Zero)
                id_a = JNIEnv.GetMethodID (class_ref, "a", "()Lu/aly/J;");
            // Example: a subclass MyProxy overrides Resolve and calls base.Resolve(). GetType() is
            // MyProxy, so the else branch calls J's a() nonvirtually. A virtual call would reach
            // MyProxy's Java peer, come back through n_Resolve into MyProxy.Resolve and recurse
            // without end.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallObjectMethod (  Handle, id_a), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()Lu/aly/J;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for a(boolean), which SetEnabled binds; Resolve, SetEnabled and Lookup
        /// share the Java name a and differ only in signature.
        /// </summary>
        static Delegate cb_a_Z;
#pragma warning disable 0169
        static Delegate GetA_ZHandler ()
        {
            if (cb_a_Z == null)
                cb_a_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
            return cb_a_Z;
        }

        /// <summary>
        /// The JNI boolean arrives already converted to bool, so it is forwarded unchanged to the
        /// managed override.
        /// </summary>
        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetEnabled (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for "(Z)V"; looking up "a" without the exact signature would resolve to a
        /// different overload.
        /// </summary>
        static IntPtr id_a_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='a' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("a", "(Z)V", "GetA_ZHandler")]
        public virtual void SetEnabled (bool p0)
        {
            if (id_a_Z == IntPtr.Zero)
                id_a_Z = JNIEnv.GetMethodID (class_ref, "a", "(Z)V");
            // p0 travels as a JNI boolean in a JValue; the same subclass rule as in Resolve picks
            // a virtual or a nonvirtual call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_a_Z, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Z)V"), new JValue (p0));
        }

        /// <summary>
        /// Callback cache for a(int), bound as Lookup.
        /// </summary>
        static Delegate cb_a_I;
#pragma warning disable 0169
        static Delegate GetA_IHandler ()
        {
            if (cb_a_I == null)
                cb_a_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Lookup_I);
            return cb_a_I;
        }

        /// <summary>
        /// The int parameter passes straight through, and the returned object is converted to a
        /// local reference as in n_Resolve.
        /// </summary>
        static IntPtr n_Lookup_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Lookup (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for "(I)Lu/aly/J;"; the int parameter and the J return type are what separate
        /// it from a() and a(boolean).
        /// </summary>
        static IntPtr id_a_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='a' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("a", "(I)Lu/aly/J;", "GetA_IHandler")]
        public virtual global::App.Messaging.JavaProxy Lookup (int p0)
        {
            if (id_a_I == IntPtr.Zero)
                id_a_I = JNIEnv.GetMethodID (class_ref, "a", "(I)Lu/aly/J;");
            // The Java result is wrapped with TransferLocalRef, so no separate local reference
            // needs releasing here.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallObjectMethod (  Handle, id_a_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(I)Lu/aly/J;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for b() with no arguments, bound as Reset.
        /// </summary>
        static Delegate cb_b;
#pragma warning disable 0169
        static Delegate GetBHandler ()
        {
            if (cb_b == null)
                cb_b = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
            return cb_b;
        }

        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            // Void callbacks return nothing to Java; only the managed override runs.
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for b() "()V", cached at first use.
        /// </summary>
        static IntPtr id_b;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='b' and count(parameter)=0]"
        [Register ("b", "()V", "GetBHandler")]
        public virtual void Reset ()
        {
            if (id_b == IntPtr.Zero)
                id_b = JNIEnv.GetMethodID (class_ref, "b", "()V");
            // A void call has no result to wrap; only the dispatch choice between virtual and
            // nonvirtual matters.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_b);
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "()V"));
        }

        /// <summary>
        /// Callback cache for b(boolean), bound as SetFlag, the second overload named b.
        /// </summary>
        static Delegate cb_b_Z;
#pragma warning disable 0169
        static Delegate GetB_ZHandler ()
        {
            if (cb_b_Z == null)
                cb_b_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFlag_Z);
            return cb_b_Z;
        }

        static void n_SetFlag_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the flag to the virtual SetFlag so that a subclass override receives it.
            __this.SetFlag (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for b "(Z)V", kept apart from id_b by signature.
        /// </summary>
        static IntPtr id_b_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='b' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("b", "(Z)V", "GetB_ZHandler")]
        public virtual void SetFlag (bool p0)
        {
            if (id_b_Z == IntPtr.Zero)
                id_b_Z = JNIEnv.GetMethodID (class_ref, "b", "(Z)V");
            // Same threshold check as in Reset; a subclass calling base.SetFlag reaches J's
            // b(boolean) directly.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_b_Z, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Z)V"), new JValue (p0));
        }

        /// <summary>
        /// Callback cache for c() returning int, bound as GetCount.
        /// </summary>
        static Delegate cb_c;
#pragma warning disable 0169
        static Delegate GetCHandler ()
        {
            if (cb_c == null)
                cb_c = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
            return cb_c;
        }

        /// <summary>
        /// A primitive int result goes back to Java as is, with no handle conversion.
        /// </summary>
        static int n_GetCount (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetCount ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for c "()I", the first of three overloads named c.
        /// </summary>
        static IntPtr id_c;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='c' and count(parameter)=0]"
        [Register ("c", "()I", "GetCHandler")]
        public virtual int GetCount ()
        {
            if (id_c == IntPtr.Zero)
                id_c = JNIEnv.GetMethodID (class_ref, "c", "()I");
            // CallIntMethod returns the Java int directly to the caller.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (  Handle, id_c);
            else
                return JNIEnv.CallNonvirtualIntMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "()I"));
        }

        /// <summary>
        /// Callback cache for c(boolean), bound as SetActive.
        /// </summary>
        static Delegate cb_c_Z;
#pragma warning disable 0169
        static Delegate GetC_ZHandler ()
        {
            if (cb_c_Z == null)
                cb_c_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetActive_Z);
            return cb_c_Z;
        }

        static void n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetActive (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for c "(Z)V"; the signature selects this overload among the three named c.
        /// </summary>
        static IntPtr id_c_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='c' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("c", "(Z)V", "GetC_ZHandler")]
        public virtual void SetActive (bool p0)
        {
            if (id_c_Z == IntPtr.Zero)
                id_c_Z = JNIEnv.GetMethodID (class_ref, "c", "(Z)V");
            // The boolean argument is wrapped in a JValue on both dispatch paths.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_c_Z, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Z)V"), new JValue (p0));
        }

        /// <summary>
        /// Callback cache for c(int) returning J, bound as Get.
        /// </summary>
        static Delegate cb_c_I;
#pragma warning disable 0169
        static Delegate GetC_IHandler ()
        {
            if (cb_c_I == null)
                cb_c_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
            return cb_c_I;
        }

        static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null from the managed Get reaches Java as a null reference through
            // ToLocalJniHandle.
            return JNIEnv.ToLocalJniHandle (__this.Get (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for c "(I)Lu/aly/J;", the only c overload that returns an object.
        /// </summary>
        static IntPtr id_c_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='c' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("c", "(I)Lu/aly/J;", "GetC_IHandler")]
        public virtual global::App.Messaging.JavaProxy Get (int p0)
        {
            if (id_c_I == IntPtr.Zero)
                id_c_I = JNIEnv.GetMethodID (class_ref, "c", "(I)Lu/aly/J;");
            // Wraps the returned Java object, or gives null, after taking over its local
            // reference.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallObjectMethod (  Handle, id_c_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(I)Lu/aly/J;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for d() with no arguments, bound as Flush.
        /// </summary>
        static Delegate cb_d;
#pragma warning disable 0169
        static Delegate GetDHandler ()
        {
            if (cb_d == null)
                cb_d = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
            return cb_d;
        }

        static void n_Flush (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Flush ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for d "()V".
        /// </summary>
        static IntPtr id_d;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='d' and count(parameter)=0]"
        [Register ("d", "()V", "GetDHandler")]
        public virtual void Flush ()
        {
            if (id_d == IntPtr.Zero)
                id_d = JNIEnv.GetMethodID (class_ref, "d", "()V");
            // On a subclass the method ID is looked up on ThresholdClass at each call rather than
            // taken from id_d.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_d);
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "()V"));
        }

        /// <summary>
        /// Callback cache for d(int) returning J, bound as Find.
        /// </summary>
        static Delegate cb_d_I;
#pragma warning disable 0169
        static Delegate GetD_IHandler ()
        {
            if (cb_d_I == null)
                cb_d_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Find_I);
            return cb_d_I;
        }

        static IntPtr n_Find_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result to a local reference for the Java caller, in the same
            // way as n_Lookup_I.
            return JNIEnv.ToLocalJniHandle (__this.Find (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for d "(I)Lu/aly/J;".
        /// </summary>
        static IntPtr id_d_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='d' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("d", "(I)Lu/aly/J;", "GetD_IHandler")]
        public virtual global::App.Messaging.JavaProxy Find (int p0)
        {
            if (id_d_I == IntPtr.Zero)
                id_d_I = JNIEnv.GetMethodID (class_ref, "d", "(I)Lu/aly/J;");
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallObjectMethod (  Handle, id_d_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (JNIEnv.CallNonvirtualObjectMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "(I)Lu/aly/J;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for e() returning boolean, bound as IsReady.
        /// </summary>
        static Delegate cb_e;
#pragma warning disable 0169
        static Delegate GetEHandler ()
        {
            if (cb_e == null)
                cb_e = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
            return cb_e;
        }

        static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A bool result is returned to Java directly as a JNI boolean.
            return __this.IsReady ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for e "()Z".
        /// </summary>
        static IntPtr id_e;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='e' and count(parameter)=0]"
        [Register ("e", "()Z", "GetEHandler")]
        public virtual bool IsReady ()
        {
            if (id_e == IntPtr.Zero)
                id_e = JNIEnv.GetMethodID (class_ref, "e", "()Z");
            // CallBooleanMethod returns the Java boolean as a C# bool.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (  Handle, id_e);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "e", "()Z"));
        }

        /// <summary>
        /// Callback cache for f() returning int, bound as GetPriority.
        /// </summary>
        static Delegate cb_f;
#pragma warning disable 0169
        static Delegate GetFHandler ()
        {
            if (cb_f == null)
                cb_f = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
            return cb_f;
        }

        static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetPriority ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for f "()I".
        /// </summary>
        static IntPtr id_f;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='f' and count(parameter)=0]"
        [Register ("f", "()I", "GetFHandler")]
        public virtual int GetPriority ()
        {
            if (id_f == IntPtr.Zero)
                id_f = JNIEnv.GetMethodID (class_ref, "f", "()I");
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (  Handle, id_f);
            else
                return JNIEnv.CallNonvirtualIntMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "f", "()I"));
        }

        /// <summary>
        /// Callback cache for h() with no arguments, bound as Release.
        /// </summary>
        static Delegate cb_h;
#pragma warning disable 0169
        static Delegate GetHHandler ()
        {
            if (cb_h == null)
                cb_h = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
            return cb_h;
        }

        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for h "()V".
        /// </summary>
        static IntPtr id_h;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='h' and count(parameter)=0]"
        [Register ("h", "()V", "GetHHandler")]
        public virtual void Release ()
        {
            if (id_h == IntPtr.Zero)
                id_h = JNIEnv.GetMethodID (class_ref, "h", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_h);
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "h", "()V"));
        }

        /// <summary>
        /// Callback cache for i() returning boolean, bound as IsOpen.
        /// </summary>
        static Delegate cb_i;
#pragma warning disable 0169
        static Delegate GetIHandler ()
        {
            if (cb_i == null)
                cb_i = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpen);
            return cb_i;
        }

        static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsOpen ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for i "()Z".
        /// </summary>
        static IntPtr id_i;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='i' and count(parameter)=0]"
        [Register ("i", "()Z", "GetIHandler")]
        public virtual bool IsOpen ()
        {
            if (id_i == IntPtr.Zero)
                id_i = JNIEnv.GetMethodID (class_ref, "i", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (  Handle, id_i);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "i", "()Z"));
        }

        /// <summary>
        /// Callback cache for j() returning int; its getter is GetInvokeJHandler, and the Register
        /// attribute on GetValue must name it exactly, since the lookup is by string.
        /// </summary>
        static Delegate cb_j;
#pragma warning disable 0169
        static Delegate GetInvokeJHandler ()
        {
            if (cb_j == null)
                cb_j = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
            return cb_j;
        }

        static int n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetValue ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for j "()I".
        /// </summary>
        static IntPtr id_j;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='j' and count(parameter)=0]"
        [Register ("j", "()I", "GetInvokeJHandler")]
        public virtual int GetValue ()
        {
            if (id_j == IntPtr.Zero)
                id_j = JNIEnv.GetMethodID (class_ref, "j", "()I");
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (  Handle, id_j);
            else
                return JNIEnv.CallNonvirtualIntMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "j", "()I"));
        }

        /// <summary>
        /// Callback cache for k() with no arguments, bound as Close.
        /// </summary>
        static Delegate cb_k;
#pragma warning disable 0169
        static Delegate GetKHandler ()
        {
            if (cb_k == null)
                cb_k = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_k;
        }

        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for k "()V".
        /// </summary>
        static IntPtr id_k;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='k' and count(parameter)=0]"
        [Register ("k", "()V", "GetKHandler")]
        public virtual void Close ()
        {
            if (id_k == IntPtr.Zero)
                id_k = JNIEnv.GetMethodID (class_ref, "k", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_k);
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "k", "()V"));
        }

        /// <summary>
        /// Callback cache for l() returning boolean, bound as IsEmpty.
        /// </summary>
        static Delegate cb_l;
#pragma warning disable 0169
        static Delegate GetLHandler ()
        {
            if (cb_l == null)
                cb_l = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
            return cb_l;
        }

        static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsEmpty ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for l "()Z".
        /// </summary>
        static IntPtr id_l;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='l' and count(parameter)=0]"
        [Register ("l", "()Z", "GetLHandler")]
        public virtual bool IsEmpty ()
        {
            if (id_l == IntPtr.Zero)
                id_l = JNIEnv.GetMethodID (class_ref, "l", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (  Handle, id_l);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "l", "()Z"));
        }

        /// <summary>
        /// Callback cache for m() with no arguments, bound as Start.
        /// </summary>
        static Delegate cb_m;
#pragma warning disable 0169
        static Delegate GetMHandler ()
        {
            if (cb_m == null)
                cb_m = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
            return cb_m;
        }

        static void n_Start (IntPtr jnienv, IntPtr native__this)
        {
            global::App.Messaging.JavaProxy __this = global::Java.Lang.Object.GetObject<global::App.Messaging.JavaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Start ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for m "()V", the last binding; it follows the same cache-then-dispatch pattern
        /// as every wrapper above.
        /// </summary>
        static IntPtr id_m;
        // Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='J']/method[@name='m' and count(parameter)=0]"
        [Register ("m", "()V", "GetMHandler")]
        public virtual void Start ()
        {
            if (id_m == IntPtr.Zero)
                id_m = JNIEnv.GetMethodID (class_ref, "m", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (  Handle, id_m);
            else
                JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m", "()V"));
        }

    }
}
