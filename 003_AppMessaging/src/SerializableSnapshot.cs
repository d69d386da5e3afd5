/*
 * Exposes the Java class u/aly/Q to managed code through JNI, as a type declared to implement the
 * ISerializable and ICloneable interfaces. Each constructor creates the Java object and binds its
 * handle to this managed peer. Each public method looks up its Java method ID once, caches it in a
 * static field, calls it on Handle, and converts strings and returned objects between the two
 * sides. Java virtual dispatch is used only when the runtime type is exactly this class; a managed
 * subclass gets a nonvirtual call into the u/aly/Q implementation. The static Get…Handler and
 * Native… pairs carry calls from Java back into the managed virtual methods, so overrides in
 * subclasses also answer Java callers.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace App.Messaging
{
	// Metadata.xml XPath class reference: path="/api/package[@name='u.aly']/class[@name='Q']"
	[global::Android.Runtime.Register ("u/aly/Q", DoNotGenerateAcw=true)]
	public class SerializableSnapshot : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {
		/// <summary>
		/// Holds the JNI class reference for u/aly/Q after FindClass fills it; passing it by ref
		/// lets FindClass return the stored value on later calls instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and ThresholdClass go through this property, so the class is
		/// resolved on first use rather than when the managed type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("u/aly/Q", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime pairs this with ThresholdType to choose between virtual and nonvirtual
		/// calls; every method below calls through ThresholdClass when the object is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning the exact bound type means any managed subclass gives GetType() !=
		/// ThresholdType, which sends each method down its nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SerializableSnapshot); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned by
		/// GetObject below; transfer states whether the passed reference is taken over and released
		/// or left with the caller.
		/// </summary>
		protected SerializableSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for the no-argument Java constructor, signature ()V, filled the
		/// first time an exact SerializableSnapshot is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='Q']/constructor[@name='Q' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SerializableSnapshot () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and the runtime is now building
			// its managed peer; creating a second Java object here would detach the peer from the
			// one Java holds, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from GetType() so that the Java class registered for
			// that subclass is instantiated instead of a plain u/aly/Q; the signature string
			// selects the matching constructor on that class.
			if (GetType () != typeof (SerializableSnapshot)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates and binds the handle, and
				// FinishCreateInstance then runs the constructor, so the peer is already attached
				// if constructor code calls back into overridden methods.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact-type path caches the constructor ID; the subclass path above resolves
			// its constructor from the type and signature on each call.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to SetHandle, which keeps its own
			// reference for this peer and releases the local one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID for the constructor taking another u/aly/Q instance, per the JNI signature
		/// (Lu/aly/Q;)V.
		/// </summary>
		static IntPtr id_ctor_Lu_aly_Q_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='Q']/constructor[@name='Q' and count(parameter)=1 and parameter[1][@type='u.aly.Q']]"
		[Register (".ctor", "(Lu/aly/Q;)V", "")]
		public unsafe SerializableSnapshot (global::App.Messaging.SerializableSnapshot p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor, for peers of objects Java already
			// created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (SerializableSnapshot)) {
				// The argument is passed twice, once to allocate and once to run the constructor,
				// because these are two separate JNI steps that each need the full argument list.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lu/aly/Q;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/Q;)V", new JValue (p0));
				return;
			}

			// Filled on first use and then reused by every later exact-type construction with this
			// overload.
			if (id_ctor_Lu_aly_Q_ == IntPtr.Zero)
				id_ctor_Lu_aly_Q_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/Q;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lu_aly_Q_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lu_aly_Q_, new JValue (p0));
		}

		/// <summary>
		/// Cached ID for the constructor taking two Java strings and a long, per the signature
		/// (Ljava/lang/String;Ljava/lang/String;J)V.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='Q']/constructor[@name='Q' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe SerializableSnapshot (string p0, string p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted to Java local references before the path is chosen, so
			// each branch must delete them itself; the subclass branch does so before its early
			// return.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () != typeof (SerializableSnapshot)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;J)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;J)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2));
				// Deleting only after FinishCreateInstance keeps both strings valid while the Java
				// constructor reads them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Resolved against class_ref once; p2 needs no conversion because JValue carries a C#
			// long as the Java long J.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Releasing local references right away keeps them from piling up when many objects
			// are built within one native frame, where they would otherwise live until the frame
			// ends.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Two caches for the registered method a with signature ()Lu/aly/Q;: the delegate Java
		/// uses to call into managed code, and the method ID managed code uses to call Java.
		/// </summary>
		static Delegate duplicateCallback;
		static IntPtr duplicateMethodId;
		/// <summary>
		/// Named as the connector in the Register attribute on Duplicate, so the runtime calls it
		/// when binding a managed subclass that overrides Duplicate; the wrapped delegate is built
		/// once and reused.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (duplicateCallback == null)
				duplicateCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) NativeDuplicate);
			return duplicateCallback;
		}

		/// <summary>
		/// Runs when Java calls a on an object whose peer is a managed subclass: it finds the
		/// existing peer without taking ownership of native__this, calls the virtual Duplicate so
		/// any override runs, and hands back a new local reference for Java.
		/// </summary>
		static IntPtr NativeDuplicate (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duplicate ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lu/aly/Q;", "GetAHandler")]
		public virtual unsafe global::App.Messaging.SerializableSnapshot Duplicate ()
		{
			// The ID is resolved against class_ref, the bound class, and reused for every later
			// call.
			if (duplicateMethodId == IntPtr.Zero)
				duplicateMethodId = JNIEnv.GetMethodID (class_ref, "a", "()Lu/aly/Q;");

			// Exact instances use Java virtual dispatch. A subclass instance calls u/aly/Q's own a
			// nonvirtually, because a virtual call would land in the subclass's Java type, whose
			// native method routes back into the managed override; an override calling
			// base.Duplicate would then recurse without end. That branch looks the method ID up on
			// every call rather than using the cache. GetObject with TransferLocalRef takes over
			// the returned local reference and yields its managed peer.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallObjectMethod (Handle, duplicateMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()Lu/aly/Q;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for a with signature (Z)V; Java overloads a by parameter type, so each overload
		/// needs its own method ID and delegate even though the name repeats.
		/// </summary>
		static Delegate setFlagCallback;
		static IntPtr setFlagMethodId;
		/// <summary>
		/// Connector named in SetFlag's Register attribute; the Action shape matches a void native
		/// method taking the JNI environment, the object and a boolean.
		/// </summary>
		static Delegate GetA_ZHandler ()
		{
			if (setFlagCallback == null)
				setFlagCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) NativeSetFlag);
			return setFlagCallback;
		}

		/// <summary>
		/// Java's boolean reaches the managed SetFlag as a bool, so an override sees the value a
		/// Java caller sent.
		/// </summary>
		static void NativeSetFlag (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlag (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='a' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("a", "(Z)V", "GetA_ZHandler")]
		public virtual unsafe void SetFlag (bool p0)
		{
			// The signature (Z)V keeps this ID apart from the other overloads of a that share the
			// name.
			if (setFlagMethodId == IntPtr.Zero)
				setFlagMethodId = JNIEnv.GetMethodID (class_ref, "a", "(Z)V");

			// JValue(p0) carries the bool as a Java boolean; dispatch follows the same exact-type
			// test as Duplicate.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, setFlagMethodId, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Caches for a with signature (Ljava/lang/String;)Lu/aly/Q;, a third overload of the same
		/// Java name.
		/// </summary>
		static Delegate findByNameCallback;
		static IntPtr findByNameMethodId;
		static Delegate GetA_Ljava_lang_String_Handler ()
		{
			if (findByNameCallback == null)
				findByNameCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) NativeFindByName);
			return findByNameCallback;
		}

		static IntPtr NativeFindByName (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read without taking ownership, because native_p0 is a parameter Java still owns for
			// this call and the JVM frees it when the native method returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference to the result's Java object, which
			// Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindByName (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("a", "(Ljava/lang/String;)Lu/aly/Q;", "GetA_Ljava_lang_String_Handler")]
		public virtual unsafe global::App.Messaging.SerializableSnapshot FindByName (string p0)
		{
			if (findByNameMethodId == IntPtr.Zero)
				findByNameMethodId = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;)Lu/aly/Q;");
			// The managed string is copied into a new Java string whose local reference this
			// method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::App.Messaging.SerializableSnapshot __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallObjectMethod (Handle, findByNameMethodId, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Ljava/lang/String;)Lu/aly/Q;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call has returned and its result has been wrapped, so the
			// Java method sees a valid argument for its whole run.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for a with signature (J)Lu/aly/Q;, the overload taking a Java long.
		/// </summary>
		static Delegate lookupAtCallback;
		static IntPtr lookupAtMethodId;
		static Delegate GetA_JHandler ()
		{
			if (lookupAtCallback == null)
				lookupAtCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) NativeLookupAt);
			return lookupAtCallback;
		}

		/// <summary>
		/// The long arrives as a plain value, so unlike the string overloads there is nothing to
		/// convert or release before calling LookupAt.
		/// </summary>
		static IntPtr NativeLookupAt (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LookupAt (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("a", "(J)Lu/aly/Q;", "GetA_JHandler")]
		public virtual unsafe global::App.Messaging.SerializableSnapshot LookupAt (long p0)
		{
			// Filled on the first call only, then shared by all instances of the exact type.
			if (lookupAtMethodId == IntPtr.Zero)
				lookupAtMethodId = JNIEnv.GetMethodID (class_ref, "a", "(J)Lu/aly/Q;");

			// JValue(p0) passes the 64-bit value unchanged as J; the returned reference is taken
			// over by GetObject as in Duplicate.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallObjectMethod (Handle, lookupAtMethodId, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(J)Lu/aly/Q;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for b with signature ()V.
		/// </summary>
		static Delegate resetCallback;
		static IntPtr resetMethodId;
		static Delegate GetBHandler ()
		{
			if (resetCallback == null)
				resetCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) NativeReset);
			return resetCallback;
		}

		/// <summary>
		/// Java callers reach the managed Reset here, so a subclass override replaces the Java
		/// behaviour for calls from either side.
		/// </summary>
		static void NativeReset (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()V", "GetBHandler")]
		public virtual unsafe void Reset ()
		{
			// Looked up against class_ref on the first call and reused afterwards.
			if (resetMethodId == IntPtr.Zero)
				resetMethodId = JNIEnv.GetMethodID (class_ref, "b", "()V");

			// A void call with no arguments needs no conversion; only the choice between virtual
			// and nonvirtual dispatch remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, resetMethodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "()V"));
		}

		/// <summary>
		/// Caches for b with signature (Z)V, the boolean overload of b.
		/// </summary>
		static Delegate setEnabledCallback;
		static IntPtr setEnabledMethodId;
		static Delegate GetB_ZHandler ()
		{
			if (setEnabledCallback == null)
				setEnabledCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) NativeSetEnabled);
			return setEnabledCallback;
		}

		/// <summary>
		/// The boolean is forwarded as is to the virtual SetEnabled.
		/// </summary>
		static void NativeSetEnabled (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='b' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("b", "(Z)V", "GetB_ZHandler")]
		public virtual unsafe void SetEnabled (bool p0)
		{
			// The signature string separates this ID from the no-argument and string overloads of
			// b.
			if (setEnabledMethodId == IntPtr.Zero)
				setEnabledMethodId = JNIEnv.GetMethodID (class_ref, "b", "(Z)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, setEnabledMethodId, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Caches for b with signature (Ljava/lang/String;)Lu/aly/Q;.
		/// </summary>
		static Delegate selectByNameCallback;
		static IntPtr selectByNameMethodId;
		static Delegate GetB_Ljava_lang_String_Handler ()
		{
			if (selectByNameCallback == null)
				selectByNameCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) NativeSelectByName);
			return selectByNameCallback;
		}

		static IntPtr NativeSelectByName (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copied into a managed string without taking ownership, as in NativeFindByName.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectByName (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='b' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b", "(Ljava/lang/String;)Lu/aly/Q;", "GetB_Ljava_lang_String_Handler")]
		public virtual unsafe global::App.Messaging.SerializableSnapshot SelectByName (string p0)
		{
			// The method ID is resolved once; the argument string below is created fresh on every
			// call.
			if (selectByNameMethodId == IntPtr.Zero)
				selectByNameMethodId = JNIEnv.GetMethodID (class_ref, "b", "(Ljava/lang/String;)Lu/aly/Q;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::App.Messaging.SerializableSnapshot __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallObjectMethod (Handle, selectByNameMethodId, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Ljava/lang/String;)Lu/aly/Q;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is released on both branches, since the delete follows the
			// if/else rather than sitting inside either branch.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for c with signature ()Ljava/lang/String;.
		/// </summary>
		static Delegate getLabelCallback;
		static IntPtr getLabelMethodId;
		static Delegate GetCHandler ()
		{
			if (getLabelCallback == null)
				getLabelCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) NativeGetLabel);
			return getLabelCallback;
		}

		static IntPtr NativeGetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string from the managed result, and Java receives that
			// local reference as the return value of c.
			return JNIEnv.NewString (__this.GetLabel ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='c' and count(parameter)=0]"
		[Register ("c", "()Ljava/lang/String;", "GetCHandler")]
		public virtual unsafe string GetLabel ()
		{
			// Resolved once against class_ref and reused.
			if (getLabelMethodId == IntPtr.Zero)
				getLabelMethodId = JNIEnv.GetMethodID (class_ref, "c", "()Ljava/lang/String;");

			// GetString with TransferLocalRef converts the returned Java string to a managed
			// string and releases the local reference, so nothing is left to delete here.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, getLabelMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for c with signature (Z)V.
		/// </summary>
		static Delegate setVerboseCallback;
		static IntPtr setVerboseMethodId;
		static Delegate GetC_ZHandler ()
		{
			if (setVerboseCallback == null)
				setVerboseCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) NativeSetVerbose);
			return setVerboseCallback;
		}

		static void NativeSetVerbose (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's boolean to the virtual SetVerbose so an override handles it.
			__this.SetVerbose (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='c' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("c", "(Z)V", "GetC_ZHandler")]
		public virtual unsafe void SetVerbose (bool p0)
		{
			// Distinguished from the other overloads of c only by its JNI signature.
			if (setVerboseMethodId == IntPtr.Zero)
				setVerboseMethodId = JNIEnv.GetMethodID (class_ref, "c", "(Z)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, setVerboseMethodId, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Caches for c with signature (Ljava/lang/String;)Lu/aly/Q;.
		/// </summary>
		static Delegate withLabelCallback;
		static IntPtr withLabelMethodId;
		static Delegate GetC_Ljava_lang_String_Handler ()
		{
			if (withLabelCallback == null)
				withLabelCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) NativeWithLabel);
			return withLabelCallback;
		}

		static IntPtr NativeWithLabel (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read without taking ownership; Java frees native_p0 itself after the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLabel (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='c' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("c", "(Ljava/lang/String;)Lu/aly/Q;", "GetC_Ljava_lang_String_Handler")]
		public virtual unsafe global::App.Messaging.SerializableSnapshot WithLabel (string p0)
		{
			if (withLabelMethodId == IntPtr.Zero)
				withLabelMethodId = JNIEnv.GetMethodID (class_ref, "c", "(Ljava/lang/String;)Lu/aly/Q;");
			// The local string reference created here is released after the call, once the result
			// is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::App.Messaging.SerializableSnapshot __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallObjectMethod (Handle, withLabelMethodId, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Ljava/lang/String;)Lu/aly/Q;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for d with signature ()V.
		/// </summary>
		static Delegate flushCallback;
		static IntPtr flushMethodId;
		static Delegate GetDHandler ()
		{
			if (flushCallback == null)
				flushCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) NativeFlush);
			return flushCallback;
		}

		static void NativeFlush (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's call to d is forwarded to the managed virtual Flush.
			__this.Flush ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='d' and count(parameter)=0]"
		[Register ("d", "()V", "GetDHandler")]
		public virtual unsafe void Flush ()
		{
			// First call resolves the ID; later calls reuse it.
			if (flushMethodId == IntPtr.Zero)
				flushMethodId = JNIEnv.GetMethodID (class_ref, "d", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, flushMethodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "()V"));
		}

		/// <summary>
		/// Caches for d with signature (Z)V.
		/// </summary>
		static Delegate setAutoFlushCallback;
		static IntPtr setAutoFlushMethodId;
		static Delegate GetD_ZHandler ()
		{
			if (setAutoFlushCallback == null)
				setAutoFlushCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) NativeSetAutoFlush);
			return setAutoFlushCallback;
		}

		static void NativeSetAutoFlush (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the boolean to SetAutoFlush unchanged.
			__this.SetAutoFlush (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='d' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("d", "(Z)V", "GetD_ZHandler")]
		public virtual unsafe void SetAutoFlush (bool p0)
		{
			// Kept separate from the no-argument overload of d by its signature (Z)V.
			if (setAutoFlushMethodId == IntPtr.Zero)
				setAutoFlushMethodId = JNIEnv.GetMethodID (class_ref, "d", "(Z)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, setAutoFlushMethodId, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Caches for e with signature ()Z.
		/// </summary>
		static Delegate isEmptyCallback;
		static IntPtr isEmptyMethodId;
		static Delegate GetEHandler ()
		{
			if (isEmptyCallback == null)
				isEmptyCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) NativeIsEmpty);
			return isEmptyCallback;
		}

		/// <summary>
		/// The Func returns bool, which the wrapper hands back to Java as a boolean, so no handle
		/// conversion is needed.
		/// </summary>
		static bool NativeIsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='e' and count(parameter)=0]"
		[Register ("e", "()Z", "GetEHandler")]
		public virtual unsafe bool IsEmpty ()
		{
			// Resolved once against class_ref.
			if (isEmptyMethodId == IntPtr.Zero)
				isEmptyMethodId = JNIEnv.GetMethodID (class_ref, "e", "()Z");

			// CallBooleanMethod yields the result already converted to bool; there is no reference
			// to release.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, isEmptyMethodId);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "e", "()Z"));
		}

		/// <summary>
		/// Caches for f with signature ()Ljava/lang/String;.
		/// </summary>
		static Delegate getKeyCallback;
		static IntPtr getKeyMethodId;
		static Delegate GetFHandler ()
		{
			if (getKeyCallback == null)
				getKeyCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) NativeGetKey);
			return getKeyCallback;
		}

		static IntPtr NativeGetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string that Java receives as the return
			// value.
			return JNIEnv.NewString (__this.GetKey ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='f' and count(parameter)=0]"
		[Register ("f", "()Ljava/lang/String;", "GetFHandler")]
		public virtual unsafe string GetKey ()
		{
			// Resolved on the first call and reused afterwards.
			if (getKeyMethodId == IntPtr.Zero)
				getKeyMethodId = JNIEnv.GetMethodID (class_ref, "f", "()Ljava/lang/String;");

			// The returned Java string is converted and its local reference released by GetString.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, getKeyMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "f", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for h with signature ()V.
		/// </summary>
		static Delegate commitCallback;
		static IntPtr commitMethodId;
		static Delegate GetHHandler ()
		{
			if (commitCallback == null)
				commitCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) NativeCommit);
			return commitCallback;
		}

		static void NativeCommit (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed virtual Commit.
			__this.Commit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='h' and count(parameter)=0]"
		[Register ("h", "()V", "GetHHandler")]
		public virtual unsafe void Commit ()
		{
			// Resolved once; the nonvirtual branch below does its own lookup on each call.
			if (commitMethodId == IntPtr.Zero)
				commitMethodId = JNIEnv.GetMethodID (class_ref, "h", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, commitMethodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "h", "()V"));
		}

		/// <summary>
		/// Caches for i with signature ()Z.
		/// </summary>
		static Delegate isReadyCallback;
		static IntPtr isReadyMethodId;
		static Delegate GetIHandler ()
		{
			if (isReadyCallback == null)
				isReadyCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) NativeIsReady);
			return isReadyCallback;
		}

		static bool NativeIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result directly as the Java boolean.
			return __this.IsReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='i' and count(parameter)=0]"
		[Register ("i", "()Z", "GetIHandler")]
		public virtual unsafe bool IsReady ()
		{
			if (isReadyMethodId == IntPtr.Zero)
				isReadyMethodId = JNIEnv.GetMethodID (class_ref, "i", "()Z");

			// Both branches return a bool straight from JNI with no conversion step.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, isReadyMethodId);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "i", "()Z"));
		}

		/// <summary>
		/// Caches for j with signature ()Ljava/lang/String;.
		/// </summary>
		static Delegate getVersionCallback;
		static IntPtr getVersionMethodId;
		static Delegate GetJHandler ()
		{
			if (getVersionCallback == null)
				getVersionCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) NativeGetVersion);
			return getVersionCallback;
		}

		static IntPtr NativeGetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string local reference for the caller.
			return JNIEnv.NewString (__this.GetVersion ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='j' and count(parameter)=0]"
		[Register ("j", "()Ljava/lang/String;", "GetJHandler")]
		public virtual unsafe string GetVersion ()
		{
			if (getVersionMethodId == IntPtr.Zero)
				getVersionMethodId = JNIEnv.GetMethodID (class_ref, "j", "()Ljava/lang/String;");

			// GetString takes over and releases the returned reference while converting it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, getVersionMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "j", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for k with signature ()V.
		/// </summary>
		static Delegate closeCallback;
		static IntPtr closeMethodId;
		static Delegate GetKHandler ()
		{
			if (closeCallback == null)
				closeCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) NativeClose);
			return closeCallback;
		}

		static void NativeClose (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed virtual Close.
			__this.Close ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='k' and count(parameter)=0]"
		[Register ("k", "()V", "GetKHandler")]
		public virtual unsafe void Close ()
		{
			// Resolved against class_ref on the first call only.
			if (closeMethodId == IntPtr.Zero)
				closeMethodId = JNIEnv.GetMethodID (class_ref, "k", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, closeMethodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "k", "()V"));
		}

		/// <summary>
		/// Caches for l with signature ()Z.
		/// </summary>
		static Delegate isClosedCallback;
		static IntPtr isClosedMethodId;
		static Delegate GetLHandler ()
		{
			if (isClosedCallback == null)
				isClosedCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) NativeIsClosed);
			return isClosedCallback;
		}

		static bool NativeIsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool from IsClosed goes back to Java as its boolean return value.
			return __this.IsClosed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='l' and count(parameter)=0]"
		[Register ("l", "()Z", "GetLHandler")]
		public virtual unsafe bool IsClosed ()
		{
			if (isClosedMethodId == IntPtr.Zero)
				isClosedMethodId = JNIEnv.GetMethodID (class_ref, "l", "()Z");

			// Returns the boolean result directly; only the dispatch branch differs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, isClosedMethodId);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "l", "()Z"));
		}

		/// <summary>
		/// Caches for m with signature ()J.
		/// </summary>
		static Delegate getTimestampCallback;
		static IntPtr getTimestampMethodId;
		static Delegate GetMHandler ()
		{
			if (getTimestampCallback == null)
				getTimestampCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) NativeGetTimestamp);
			return getTimestampCallback;
		}

		/// <summary>
		/// The Func returns long, so the value goes back to Java as J with no handle conversion.
		/// </summary>
		static long NativeGetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTimestamp ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='m' and count(parameter)=0]"
		[Register ("m", "()J", "GetMHandler")]
		public virtual unsafe long GetTimestamp ()
		{
			if (getTimestampMethodId == IntPtr.Zero)
				getTimestampMethodId = JNIEnv.GetMethodID (class_ref, "m", "()J");

			// CallLongMethod returns the Java long as a C# long; both types are 64-bit, so no
			// value is narrowed.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, getTimestampMethodId);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m", "()J"));
		}

		/// <summary>
		/// Caches for n with signature ()V.
		/// </summary>
		static Delegate releaseCallback;
		static IntPtr releaseMethodId;
		static Delegate GetNHandler ()
		{
			if (releaseCallback == null)
				releaseCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) NativeRelease);
			return releaseCallback;
		}

		static void NativeRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed virtual Release.
			__this.Release ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='n' and count(parameter)=0]"
		[Register ("n", "()V", "GetNHandler")]
		public virtual unsafe void Release ()
		{
			// Resolved once and reused for exact-type calls.
			if (releaseMethodId == IntPtr.Zero)
				releaseMethodId = JNIEnv.GetMethodID (class_ref, "n", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, releaseMethodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "n", "()V"));
		}

		/// <summary>
		/// Caches for o with signature ()Z.
		/// </summary>
		static Delegate hasPendingCallback;
		static IntPtr hasPendingMethodId;
		static Delegate GetOHandler ()
		{
			if (hasPendingCallback == null)
				hasPendingCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) NativeHasPending);
			return hasPendingCallback;
		}

		static bool NativeHasPending (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed HasPending result to Java as a boolean.
			return __this.HasPending ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='o' and count(parameter)=0]"
		[Register ("o", "()Z", "GetOHandler")]
		public virtual unsafe bool HasPending ()
		{
			if (hasPendingMethodId == IntPtr.Zero)
				hasPendingMethodId = JNIEnv.GetMethodID (class_ref, "o", "()Z");

			// Boolean result taken straight from JNI, as in IsEmpty and IsReady.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, hasPendingMethodId);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "o", "()Z"));
		}

		/// <summary>
		/// Caches for p with signature ()V.
		/// </summary>
		static Delegate shutdownCallback;
		static IntPtr shutdownMethodId;
		static Delegate GetPHandler ()
		{
			if (shutdownCallback == null)
				shutdownCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) NativeShutdown);
			return shutdownCallback;
		}

		static void NativeShutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.SerializableSnapshot __this = global::Java.Lang.Object.GetObject<global::App.Messaging.SerializableSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed virtual Shutdown so an override runs for Java
			// callers too.
			__this.Shutdown ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='Q']/method[@name='p' and count(parameter)=0]"
		[Register ("p", "()V", "GetPHandler")]
		public virtual unsafe void Shutdown ()
		{
			if (shutdownMethodId == IntPtr.Zero)
				shutdownMethodId = JNIEnv.GetMethodID (class_ref, "p", "()V");

			// Same exact-type test as the other methods: virtual dispatch for u/aly/Q itself, and
			// a nonvirtual call with a fresh method ID lookup for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, shutdownMethodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "p", "()V"));
		}

	}
}
