/*
 * Binds the Java class u/aly/aJ to managed code, so C# can call its methods and Java can call
 * managed overrides. Each managed wrapper looks up a JNI method ID once and keeps it in a static
 * field. It then converts object arguments to JNI handles, calls into Java and wraps any returned
 * object. In the other direction, each handler getter builds and caches a delegate for a static n_
 * method, which the Register attribute names as the native body of the Java method. That n_ method
 * finds the managed peer for the Java this and forwards to the matching virtual or abstract
 * member. NativeListenerBaseInvoker gives Java-calling bodies to the three abstract members when a
 * bare Java instance is wrapped.
 */
using System;
using Android.Runtime;

namespace App.Messaging
{
	// Metadata.xml XPath class reference: path="/api/package[@name='u.aly']/class[@name='aJ']"
	[global::Android.Runtime.Register ("u/aly/aJ", DoNotGenerateAcw=true)]
	public abstract class NativeListenerBase : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// argument says whether this wrapper takes over that reference. The invoker's constructor
		/// routes through here.
		/// </summary>
		protected NativeListenerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the u/aly/aJ constructor that takes one u/aly/aJ. It is looked up on first
		/// use and reused by later constructions.
		/// </summary>
		static IntPtr id_ctor_Lu_aly_aJ_;
		/// <summary>
		/// Register maps this managed constructor to the Java constructor with this JNI signature.
		/// </summary>
		[Register (".ctor", "(Lu/aly/aJ;)V", "")]
		protected NativeListenerBase (global::App.Messaging.NativeListenerBase p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java type by
			// signature. The Java object built is then the subclass's peer rather than a plain
			// u/aly/aJ, and its native methods route back to the managed overrides.
			if (GetType () != typeof (NativeListenerBase)) {
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper. FinishCreateInstance then runs the Java constructor with the same
				// arguments.
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lu/aly/aJ;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/aJ;)V", new JValue (p0));
				return;
			}

			// Otherwise the constructor is resolved on u/aly/aJ itself, and its ID is cached in
			// the static field.
			if (id_ctor_Lu_aly_aJ_ == IntPtr.Zero)
				id_ctor_Lu_aly_aJ_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/aJ;)V");
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lu_aly_aJ_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lu_aly_aJ_, new JValue (p0));
		}

		/// <summary>
		/// Method ID for the two-argument constructor, whose first parameter has JNI type u/aly/aG
		/// and whose second is java/lang/Object.
		/// </summary>
		static IntPtr id_ctor_Lu_aly_aG_Ljava_lang_Object_;
		[Register (".ctor", "(Lu/aly/aG;Ljava/lang/Object;)V", "")]
		protected NativeListenerBase (global::Java.Lang.Object p0, global::Java.Lang.Object p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only p0 is converted into a local JNI reference; p1 goes into its JValue as the
			// managed object. The local reference is deleted on both return paths after the Java
			// constructor has run.
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			if (GetType () != typeof (NativeListenerBase)) {
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lu/aly/aG;Ljava/lang/Object;)V", new JValue (p0_local), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/aG;Ljava/lang/Object;)V", new JValue (p0_local), new JValue (p1));
				JNIEnv.DeleteLocalRef (p0_local);
				return;
			}

			if (id_ctor_Lu_aly_aG_Ljava_lang_Object_ == IntPtr.Zero)
				id_ctor_Lu_aly_aG_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/aG;Ljava/lang/Object;)V");
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lu_aly_aG_Ljava_lang_Object_, new JValue (p0_local), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lu_aly_aG_Ljava_lang_Object_, new JValue (p0_local), new JValue (p1));
			JNIEnv.DeleteLocalRef (p0_local);
		}

		/// <summary>
		/// Method ID for the no-argument constructor, resolved lazily like the other constructor
		/// IDs.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		protected NativeListenerBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass test as the other constructors, here with the empty signature ()V.
			if (GetType () != typeof (NativeListenerBase)) {
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='a' and count(parameter)=1 and parameter[1][@type='u.aly.aG']]"
		[Register ("a", "(Lu/aly/aG;)Lu/aly/aT;", "GetA_Lu_aly_aG_Handler")]
		protected abstract global::App.Messaging.ChannelPacket Resolve (global::Java.Lang.Object p0);

		/// <summary>
		/// Cached delegate for the Java method a taking u/aly/aG. It is built on the first request,
		/// so every registration shares one instance.
		/// </summary>
		static Delegate cb_a_Lu_aly_aG_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Resolve. It is reached by that name rather
		/// than by direct calls, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetA_Lu_aly_aG_Handler ()
		{
			if (cb_a_Lu_aly_aG_ == null)
				cb_a_Lu_aly_aG_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Lu_aly_aG_);
			return cb_a_Lu_aly_aG_;
		}

		/// <summary>
		/// Native body of a(u/aly/aG) when Java calls it on a managed subclass. It finds the
		/// managed peer for the Java this and forwards to the abstract Resolve.
		/// </summary>
		static IntPtr n_A_Lu_aly_aG_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both handles belong to the JNI caller, so the wrappers
			// must not release them.
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The packet goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Resolve (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the a(int, Object) native body, filled by
		/// GetA_ILjava_lang_Object_Handler.
		/// </summary>
		static Delegate cb_a_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetA_ILjava_lang_Object_Handler ()
		{
			if (cb_a_ILjava_lang_Object_ == null)
				cb_a_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_A_ILjava_lang_Object_);
			return cb_a_ILjava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calls to a(int, Object). The int arrives as is, and only the object
		/// needs a peer lookup. The call lands on Store, which a subclass may override.
		/// </summary>
		static void n_A_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Store (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID on u/aly/aJ, used when the runtime type of the caller equals ThresholdType.
		/// </summary>
		static IntPtr id_a_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='a' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("a", "(ILjava/lang/Object;)V", "GetA_ILjava_lang_Object_Handler")]
		public virtual unsafe void Store (int p0, global::Java.Lang.Object p1)
		{
			if (id_a_ILjava_lang_Object_ == IntPtr.Zero)
				id_a_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "a", "(ILjava/lang/Object;)V");
			// When the runtime type equals ThresholdType, an ordinary virtual Java call is made. A
			// managed subclass that overrides Store and calls base.Store takes the other branch. A
			// virtual call there would dispatch to the Java override, which calls back into the
			// managed override and recurses without end, so the nonvirtual call runs the u/aly/aJ
			// body directly. The method ID for that branch is looked up on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_a_ILjava_lang_Object_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(ILjava/lang/Object;)V"), new JValue (p0), new JValue (p1));
		}
		/// <summary>
		/// Delegate cache for the native body of a(u/aly/aG, Object), which forwards to the
		/// abstract Assign.
		/// </summary>
		static Delegate cb_a_Lu_aly_aG_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetA_Lu_aly_aG_Ljava_lang_Object_Handler ()
		{
			if (cb_a_Lu_aly_aG_Ljava_lang_Object_ == null)
				cb_a_Lu_aly_aG_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Lu_aly_aG_Ljava_lang_Object_);
			return cb_a_Lu_aly_aG_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments are Java objects, and each is wrapped without taking ownership before
		/// Assign is called.
		/// </summary>
		static void n_A_Lu_aly_aG_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Assign (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='a' and count(parameter)=2 and parameter[1][@type='u.aly.aG'] and parameter[2][@type='java.lang.Object']]"
		[Register ("a", "(Lu/aly/aG;Ljava/lang/Object;)V", "GetA_Lu_aly_aG_Ljava_lang_Object_Handler")]
		protected abstract void Assign (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()V", "")]
		public unsafe void Reset ()
		{
			// Reset is not virtual, so it always makes a plain virtual Java call and has no
			// nonvirtual branch. Its method ID is cached in id_b, declared just below.
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetMethodID (class_ref, "b", "()V");
			JNIEnv.CallVoidMethod (Handle, id_b);
		}

		/// <summary>
		/// Filled by Reset on its first call and zero until then.
		/// </summary>
		static IntPtr id_b;

		/// <summary>
		/// Delegate cache for the native body of b(u/aly/aG), which forwards to Transform.
		/// </summary>
		static Delegate cb_b_Lu_aly_aG_;
#pragma warning disable 0169
		static Delegate GetB_Lu_aly_aG_Handler ()
		{
			if (cb_b_Lu_aly_aG_ == null)
				cb_b_Lu_aly_aG_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_B_Lu_aly_aG_);
			return cb_b_Lu_aly_aG_;
		}

		/// <summary>
		/// Returns Transform's result to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_B_Lu_aly_aG_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transform (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for b(u/aly/aG) returning java/lang/Object, cached on the first Transform
		/// call.
		/// </summary>
		static IntPtr id_b_Lu_aly_aG_;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='b' and count(parameter)=1 and parameter[1][@type='u.aly.aG']]"
		[Register ("b", "(Lu/aly/aG;)Ljava/lang/Object;", "GetB_Lu_aly_aG_Handler")]
		public virtual unsafe global::Java.Lang.Object Transform (global::Java.Lang.Object p0)
		{
			if (id_b_Lu_aly_aG_ == IntPtr.Zero)
				id_b_Lu_aly_aG_ = JNIEnv.GetMethodID (class_ref, "b", "(Lu/aly/aG;)Ljava/lang/Object;");
			// p0 becomes a local reference for the duration of the call.
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			global::Java.Lang.Object __ret;
			// The result's local reference is adopted with TransferLocalRef, so the returned
			// wrapper owns it. For example, a subclass calling base.Transform(x) has a GetType()
			// unequal to NativeListenerBase, so it reaches the nonvirtual call of the u/aly/aJ
			// method.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_b_Lu_aly_aG_, new JValue (p0_local)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Lu/aly/aG;)Ljava/lang/Object;"), new JValue (p0_local)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the Java call, whichever branch ran, so p0 stays valid while Java
			// uses it.
			JNIEnv.DeleteLocalRef (p0_local);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for the native body of b(u/aly/aG, Object), which forwards to Attach.
		/// </summary>
		static Delegate cb_b_Lu_aly_aG_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetB_Lu_aly_aG_Ljava_lang_Object_Handler ()
		{
			if (cb_b_Lu_aly_aG_Ljava_lang_Object_ == null)
				cb_b_Lu_aly_aG_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_B_Lu_aly_aG_Ljava_lang_Object_);
			return cb_b_Lu_aly_aG_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both Java arguments as borrowed references and dispatches to Attach, which a
		/// subclass may override.
		/// </summary>
		static void n_B_Lu_aly_aG_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Attach (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for b(u/aly/aG, Object), resolved once on the first Attach.
		/// </summary>
		static IntPtr id_b_Lu_aly_aG_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='b' and count(parameter)=2 and parameter[1][@type='u.aly.aG'] and parameter[2][@type='java.lang.Object']]"
		[Register ("b", "(Lu/aly/aG;Ljava/lang/Object;)V", "GetB_Lu_aly_aG_Ljava_lang_Object_Handler")]
		public virtual unsafe void Attach (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			if (id_b_Lu_aly_aG_Ljava_lang_Object_ == IntPtr.Zero)
				id_b_Lu_aly_aG_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "b", "(Lu/aly/aG;Ljava/lang/Object;)V");
			// As in the two-argument constructor, p0 goes through a local reference that is
			// deleted after the call, while p1 is passed as the managed object.
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_b_Lu_aly_aG_Ljava_lang_Object_, new JValue (p0_local), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Lu/aly/aG;Ljava/lang/Object;)V"), new JValue (p0_local), new JValue (p1));
			JNIEnv.DeleteLocalRef (p0_local);
		}

		/// <summary>
		/// Delegate cache for the native body of b(short), whose managed side is the abstract
		/// Fetch.
		/// </summary>
		static Delegate cb_b_S;
#pragma warning disable 0169
		static Delegate GetB_SHandler ()
		{
			if (cb_b_S == null)
				cb_b_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, IntPtr>) n_B_S);
			return cb_b_S;
		}

		/// <summary>
		/// A short parameter needs no conversion, and Fetch's result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_B_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Fetch (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='b' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("b", "(S)Lu/aly/aG;", "GetB_SHandler")]
		protected abstract global::Java.Lang.Object Fetch (short p0);


		/// <summary>
		/// Delegate cache for the native body of c(u/aly/aG), which returns a Java boolean.
		/// </summary>
		static Delegate cb_c_Lu_aly_aG_;
#pragma warning disable 0169
		static Delegate GetC_Lu_aly_aG_Handler ()
		{
			if (cb_c_Lu_aly_aG_ == null)
				cb_c_Lu_aly_aG_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_C_Lu_aly_aG_);
			return cb_c_Lu_aly_aG_;
		}

		/// <summary>
		/// The bool from Accept is returned straight to Java; only object values need handle
		/// conversion.
		/// </summary>
		static bool n_C_Lu_aly_aG_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Accept (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for c(u/aly/aG) returning boolean, cached by Accept on first use.
		/// </summary>
		static IntPtr id_c_Lu_aly_aG_;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='c' and count(parameter)=1 and parameter[1][@type='u.aly.aG']]"
		[Register ("c", "(Lu/aly/aG;)Z", "GetC_Lu_aly_aG_Handler")]
		public virtual unsafe bool Accept (global::Java.Lang.Object p0)
		{
			if (id_c_Lu_aly_aG_ == IntPtr.Zero)
				id_c_Lu_aly_aG_ = JNIEnv.GetMethodID (class_ref, "c", "(Lu/aly/aG;)Z");
			// Local reference for p0, released after the call. The boolean result needs no
			// reference handling.
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_c_Lu_aly_aG_, new JValue (p0_local));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Lu/aly/aG;)Z"), new JValue (p0_local));
			JNIEnv.DeleteLocalRef (p0_local);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the native body of c(int), which forwards to Lookup.
		/// </summary>
		static Delegate cb_c_I;
#pragma warning disable 0169
		static Delegate GetC_IHandler ()
		{
			if (cb_c_I == null)
				cb_c_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_C_I);
			return cb_c_I;
		}

		/// <summary>
		/// Returns Lookup's object to Java as a local reference.
		/// </summary>
		static IntPtr n_C_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Lookup (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for c(int) returning java/lang/Object.
		/// </summary>
		static IntPtr id_c_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='c' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("c", "(I)Ljava/lang/Object;", "GetC_IHandler")]
		public virtual unsafe global::Java.Lang.Object Lookup (int p0)
		{
			if (id_c_I == IntPtr.Zero)
				id_c_I = JNIEnv.GetMethodID (class_ref, "c", "(I)Ljava/lang/Object;");
			// The int is passed by value, so there is no reference to clean up. The returned
			// reference is adopted with TransferLocalRef, and the nonvirtual branch serves managed
			// subclasses that call the base method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_c_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(I)Ljava/lang/Object;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the native body of d(int), which forwards to Validate.
		/// </summary>
		static Delegate cb_d_I;
#pragma warning disable 0169
		static Delegate GetD_IHandler ()
		{
			if (cb_d_I == null)
				cb_d_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_D_I);
			return cb_d_I;
		}

		/// <summary>
		/// Nothing to convert here: an int comes in and a bool goes out.
		/// </summary>
		static bool n_D_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for d(int) returning boolean, filled by Validate.
		/// </summary>
		static IntPtr id_d_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='d' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("d", "(I)Z", "GetD_IHandler")]
		public virtual unsafe bool Validate (int p0)
		{
			if (id_d_I == IntPtr.Zero)
				id_d_I = JNIEnv.GetMethodID (class_ref, "d", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_d_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "(I)Z"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the native body of j(), which forwards to Current.
		/// </summary>
		static Delegate cb_j;
#pragma warning disable 0169
		static Delegate GetJHandler ()
		{
			if (cb_j == null)
				cb_j = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_J);
			return cb_j;
		}

		/// <summary>
		/// With no arguments, only the Java this needs a peer lookup before Current runs.
		/// </summary>
		static IntPtr n_J (IntPtr jnienv, IntPtr native__this)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Current ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for j() returning u/aly/aG. Current wraps that result as a plain
		/// Java.Lang.Object.
		/// </summary>
		static IntPtr id_j;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='j' and count(parameter)=0]"
		[Register ("j", "()Lu/aly/aG;", "GetJHandler")]
		public virtual unsafe global::Java.Lang.Object Current ()
		{
			if (id_j == IntPtr.Zero)
				id_j = JNIEnv.GetMethodID (class_ref, "j", "()Lu/aly/aG;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_j), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "j", "()Lu/aly/aG;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the native body of k(), which forwards to Snapshot.
		/// </summary>
		static Delegate cb_k;
#pragma warning disable 0169
		static Delegate GetKHandler ()
		{
			if (cb_k == null)
				cb_k = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_K);
			return cb_k;
		}

		static IntPtr n_K (IntPtr jnienv, IntPtr native__this)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Snapshot ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for k() returning java/lang/Object.
		/// </summary>
		static IntPtr id_k;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='k' and count(parameter)=0]"
		[Register ("k", "()Ljava/lang/Object;", "GetKHandler")]
		public virtual unsafe global::Java.Lang.Object Snapshot ()
		{
			if (id_k == IntPtr.Zero)
				id_k = JNIEnv.GetMethodID (class_ref, "k", "()Ljava/lang/Object;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_k), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "k", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the native body of l(), which forwards to IsEmpty.
		/// </summary>
		static Delegate cb_l;
#pragma warning disable 0169
		static Delegate GetLHandler ()
		{
			if (cb_l == null)
				cb_l = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_L);
			return cb_l;
		}

		static bool n_L (IntPtr jnienv, IntPtr native__this)
		{
			NativeListenerBase __this = global::Java.Lang.Object.GetObject<NativeListenerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for l() returning boolean.
		/// </summary>
		static IntPtr id_l;
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='l' and count(parameter)=0]"
		[Register ("l", "()Z", "GetLHandler")]
		public virtual unsafe bool IsEmpty ()
		{
			if (id_l == IntPtr.Zero)
				id_l = JNIEnv.GetMethodID (class_ref, "l", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_l);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "l", "()Z"));
		}

		/// <summary>
		/// Holds the JNI class reference for u/aly/aJ once class_ref has found it. It is internal
		/// so the invoker shares the same reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in both classes goes through this property. FindClass fills
		/// java_class_handle on the first call and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("u/aly/aJ", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class whose own method bodies the nonvirtual calls run when a managed subclass calls a
		/// base method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual wrapper to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeListenerBase); }
		}

	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='u.aly']/class[@name='aJ']"
	[global::Android.Runtime.Register ("u/aly/aJ", DoNotGenerateAcw=true)]
	internal class NativeListenerBaseInvoker : NativeListenerBase {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='a' and count(parameter)=1 and parameter[1][@type='u.aly.aG']]"
		[Register ("a", "(Lu/aly/aG;)Lu/aly/aT;", "GetA_Lu_aly_aG_Handler")]
		protected override unsafe global::App.Messaging.ChannelPacket Resolve (global::Java.Lang.Object p0)
		{
			// Resolve is abstract in managed code, so the invoker calls the Java method virtually
			// and lets Java dispatch to the wrapped object's implementation. The method ID lives
			// in the invoker's own static field.
			if (id_a_Lu_aly_aG_ == IntPtr.Zero)
				id_a_Lu_aly_aG_ = JNIEnv.GetMethodID (class_ref, "a", "(Lu/aly/aG;)Lu/aly/aT;");
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			// GetObject<ChannelPacket> wraps the returned reference as a ChannelPacket and takes
			// ownership of it.
			global::App.Messaging.ChannelPacket __ret = global::Java.Lang.Object.GetObject<global::App.Messaging.ChannelPacket> (JNIEnv.CallObjectMethod  (Handle, id_a_Lu_aly_aG_, new JValue (p0_local)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (p0_local);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='a' and count(parameter)=2 and parameter[1][@type='u.aly.aG'] and parameter[2][@type='java.lang.Object']]"
		[Register ("a", "(Lu/aly/aG;Ljava/lang/Object;)V", "GetA_Lu_aly_aG_Ljava_lang_Object_Handler")]
		protected override unsafe void Assign (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// Same pattern as Resolve: a cached ID, a local reference for p0 released after the
			// call, and p1 passed as the managed object.
			if (id_a_Lu_aly_aG_Ljava_lang_Object_ == IntPtr.Zero)
				id_a_Lu_aly_aG_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "a", "(Lu/aly/aG;Ljava/lang/Object;)V");
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod (Handle, id_a_Lu_aly_aG_Ljava_lang_Object_, new JValue (p0_local), new JValue (p1));
			JNIEnv.DeleteLocalRef (p0_local);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='aJ']/method[@name='b' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("b", "(S)Lu/aly/aG;", "GetB_SHandler")]
		protected override unsafe global::Java.Lang.Object Fetch (short p0)
		{
			// Fetch's short argument goes by value, and the returned reference is adopted by the
			// wrapper.
			if (id_b_S == IntPtr.Zero)
				id_b_S = JNIEnv.GetMethodID (class_ref, "b", "(S)Lu/aly/aG;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_b_S, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	
		/// <summary>
		/// Wraps an existing Java handle, passing transfer on to decide ownership. Nothing is
		/// created in Java.
		/// </summary>
		public NativeListenerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Method IDs for the three abstract members, separate from the base class's IDs and each
		/// filled on its first call.
		/// </summary>
		static IntPtr id_a_Lu_aly_aG_;
		static IntPtr id_a_Lu_aly_aG_Ljava_lang_Object_;
		static IntPtr id_b_S;
		/// <summary>
		/// Returning the invoker's own type makes GetType() match in inherited wrappers such as
		/// Store and Lookup. On an invoker they therefore take the plain virtual path, and Java
		/// dispatches to the wrapped object's implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeListenerBaseInvoker); }
		}
	}
}
