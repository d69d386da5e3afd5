/*
 * Wraps the Java class u/aly/M so managed code can create its objects and call its methods through
 * JNI, and so Java calls can reach managed overrides. Each public virtual method lazily looks up a
 * JNI method id, caches it in a static field, then calls the Java method virtually when the object
 * is exactly a Tracker, or nonvirtually on the Java class when it is a managed subclass. Each such
 * method is paired with a static n_ callback and a handler getter named in its Register attribute.
 * The getter builds and caches a delegate that turns raw JNI arguments back into managed objects
 * and calls the managed method. The three public constructors create a Java object only when no
 * handle is set yet, and every cache is static, so all instances share it.
 */
using System;
using Android.Runtime;

namespace App.Messaging
{
	/// <summary>
	/// Maps this managed type to the Java class u/aly/M. DoNotGenerateAcw stops a Java callable
	/// wrapper from being produced for Tracker itself, because the Java class already exists.
	/// </summary>
	[Register ("u/aly/M", DoNotGenerateAcw = true)]
	public class Tracker : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable
	{
		/// <summary>
		/// Cached reference to the Java class. It is filled on the first read of class_ref and then
		/// reused by every method id lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ids are looked up on the first construction of a plain Tracker and kept for
		/// every later instance.
		/// </summary>
		static IntPtr longStringCtorId;
		static IntPtr defaultCtorId;
		static IntPtr copyCtorId;
		/// <summary>
		/// Each Callback and MethodId pair belongs to one Java method. The delegate lets Java call
		/// a managed override, and the id is used when managed code calls into Java. Both start as
		/// null or zero and are set on first use.
		/// </summary>
		static Delegate deriveCallback;
		static IntPtr deriveMethodId;
		static Delegate deriveStringCallback;
		static IntPtr deriveStringMethodId;
		static Delegate deriveLongCallback;
		static IntPtr deriveLongMethodId;
		static Delegate deriveModeCallback;
		static IntPtr deriveModeMethodId;
		static Delegate flushCallback;
		static IntPtr flushMethodId;
		static Delegate flushBoolCallback;
		static IntPtr flushBoolMethodId;
		static Delegate durationCallback;
		static IntPtr durationMethodId;
		static Delegate durationBoolCallback;
		static IntPtr durationBoolMethodId;
		static Delegate resetCallback;
		static IntPtr resetMethodId;
		static Delegate resetBoolCallback;
		static IntPtr resetBoolMethodId;
		static Delegate isActiveCallback;
		static IntPtr isActiveMethodId;
		static Delegate labelCallback;
		static IntPtr labelMethodId;
		static Delegate pauseCallback;
		static IntPtr pauseMethodId;
		static Delegate isReadyCallback;
		static IntPtr isReadyMethodId;
		static Delegate snapshotCallback;
		static IntPtr snapshotMethodId;
		static Delegate stopCallback;
		static IntPtr stopMethodId;
		static Delegate isEnabledCallback;
		static IntPtr isEnabledMethodId;
		static Delegate startCallback;
		static IntPtr startMethodId;

		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is still zero, and it
				// stores the result through the ref parameter.
				return JNIEnv.FindClass ("u/aly/M", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells each method whether the instance is a plain
		/// Tracker or a managed subclass. It also names the Java class that nonvirtual calls are
		/// made against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof (Tracker);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object through the (long, String) constructor. The string is copied
		/// into a Java local reference first, and that reference is deleted once the object exists,
		/// on both paths.
		/// </summary>
		[Register (".ctor", "(JLjava/lang/String;)V", "")]
		public Tracker (long p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side is building this object and only
			// the managed peer is being attached. Creating another Java object here would make a
			// second, unrelated one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a managed subclass, the object is created from the subclass's own type so its
			// Java peer can call back into managed overrides. The signature string picks the
			// matching Java constructor.
			if (GetType () != typeof (Tracker)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(JLjava/lang/String;)V", new JValue[] { new JValue (p0), new JValue (native_p1) }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/String;)V", new JValue[] { new JValue (p0), new JValue (native_p1) });
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Plain Tracker path: the constructor id is resolved once and then reused.
			if (longStringCtorId == IntPtr.Zero)
				longStringCtorId = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor. Setting the handle in between lets this wrapper be found if the
			// constructor calls back into managed code.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, longStringCtorId, new JValue[] { new JValue (p0), new JValue (native_p1) }), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, longStringCtorId, new JValue[] { new JValue (p0), new JValue (native_p1) });
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Uses the same two paths as the (long, String) constructor, but with no arguments and
		/// nothing to free afterwards.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Tracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Tracker)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
				return;
			}

			if (defaultCtorId == IntPtr.Zero)
				defaultCtorId = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, defaultCtorId, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, defaultCtorId, new JValue[0]);
		}

		/// <summary>
		/// Passes the other Tracker's Java object to the (Lu/aly/M;)V constructor. No local
		/// reference is created in this method, so none is deleted.
		/// </summary>
		[Register (".ctor", "(Lu/aly/M;)V", "")]
		public Tracker (Tracker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Tracker)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lu/aly/M;)V", new JValue[] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/M;)V", new JValue[] { new JValue (p0) });
				return;
			}

			if (copyCtorId == IntPtr.Zero)
				copyCtorId = JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/M;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, copyCtorId, new JValue[] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, copyCtorId, new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// Named in the Register attribute of Derive(). The delegate is built on the first request
		/// and cached, so every registration shares one instance. JNINativeWrapper wraps n_Derive
		/// so a managed exception is handed to Java instead of crossing the native boundary
		/// unhandled.
		/// </summary>
		static Delegate GetDeriveHandler ()
		{
			if (deriveCallback == null)
				deriveCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Derive));
			return deriveCallback;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed wrapper without taking ownership of the
		/// borrowed this reference, calls the possibly overridden Derive, and returns a new local
		/// reference for the Java caller to own.
		/// </summary>
		static IntPtr n_Derive (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Derive ());
		}

		/// <summary>
		/// Calls the Java method a()Lu/aly/M; and wraps the returned Java object as a Tracker.
		/// </summary>
		[Register ("a", "()Lu/aly/M;", "GetDeriveHandler")]
		public virtual Tracker Derive ()
		{
			if (deriveMethodId == IntPtr.Zero)
				deriveMethodId = JNIEnv.GetMethodID (class_ref, "a", "()Lu/aly/M;");

			// A plain Tracker uses an ordinary virtual call. A subclass must call nonvirtually on
			// ThresholdClass: a virtual call would dispatch to the subclass's Java override,
			// re-enter n_Derive, and loop back here if that override calls base.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallObjectMethod (Handle, deriveMethodId), JniHandleOwnership.TransferLocalRef);
			// On the subclass path, the method id is resolved against ThresholdClass on each call
			// rather than read from the cache.
			return Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()Lu/aly/M;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetDerive_Ljava_lang_String_Handler ()
		{
			if (deriveStringCallback == null)
				deriveStringCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Derive_Ljava_lang_String_));
			return deriveStringCallback;
		}

		/// <summary>
		/// The Java string argument is read into a managed string, and DoNotTransfer leaves its
		/// reference with the Java caller.
		/// </summary>
		static IntPtr n_Derive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Derive (p0));
			return __ret;
		}

		/// <summary>
		/// Overload of a that takes a Java String. The managed string is copied into a Java local
		/// reference, which is freed after the call on either path.
		/// </summary>
		[Register ("a", "(Ljava/lang/String;)Lu/aly/M;", "GetDerive_Ljava_lang_String_Handler")]
		public virtual Tracker Derive (string p0)
		{
			if (deriveStringMethodId == IntPtr.Zero)
				deriveStringMethodId = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;)Lu/aly/M;");

			IntPtr native_p0 = JNIEnv.NewString (p0);
			Tracker __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallObjectMethod (Handle, deriveStringMethodId, new JValue[] { new JValue (native_p0) }), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Ljava/lang/String;)Lu/aly/M;"), new JValue[] { new JValue (native_p0) }), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because the Java method reads the string during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetDerive_JHandler ()
		{
			// The long parameter is a primitive, so it passes through this delegate without
			// conversion.
			if (deriveLongCallback == null)
				deriveLongCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long, IntPtr> (n_Derive_J));
			return deriveLongCallback;
		}

		static IntPtr n_Derive_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Derive (p0));
		}

		/// <summary>
		/// Overload of a that takes a Java long (J). The value goes straight into a JValue, so
		/// there is nothing to free afterwards.
		/// </summary>
		[Register ("a", "(J)Lu/aly/M;", "GetDerive_JHandler")]
		public virtual Tracker Derive (long p0)
		{
			if (deriveLongMethodId == IntPtr.Zero)
				deriveLongMethodId = JNIEnv.GetMethodID (class_ref, "a", "(J)Lu/aly/M;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallObjectMethod (Handle, deriveLongMethodId, new JValue[] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(J)Lu/aly/M;"), new JValue[] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetDerive_Lu_aly_N_Handler ()
		{
			if (deriveModeCallback == null)
				deriveModeCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Derive_Lu_aly_N_));
			return deriveModeCallback;
		}

		static IntPtr n_Derive_Lu_aly_N_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a managed Mode without taking over its reference.
			Mode p0 = Java.Lang.Object.GetObject<Mode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Derive (p0));
			return __ret;
		}

		/// <summary>
		/// Overload of a that takes an Lu/aly/N; argument, exposed here as Mode. The result goes
		/// through __ret as in the string overload, but no local reference is made that would need
		/// deleting.
		/// </summary>
		[Register ("a", "(Lu/aly/N;)Lu/aly/M;", "GetDerive_Lu_aly_N_Handler")]
		public virtual Tracker Derive (Mode p0)
		{
			if (deriveModeMethodId == IntPtr.Zero)
				deriveModeMethodId = JNIEnv.GetMethodID (class_ref, "a", "(Lu/aly/N;)Lu/aly/M;");

			Tracker __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallObjectMethod (Handle, deriveModeMethodId, new JValue[] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Lu/aly/N;)Lu/aly/M;"), new JValue[] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetFlushHandler ()
		{
			// Void callbacks use Action rather than Func because nothing is returned to Java.
			if (flushCallback == null)
				flushCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Flush));
			return flushCallback;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}

		/// <summary>
		/// Calls the Java method b()V. The early return after the virtual call makes sure the
		/// nonvirtual path runs only for subclasses.
		/// </summary>
		[Register ("b", "()V", "GetFlushHandler")]
		public virtual void Flush ()
		{
			if (flushMethodId == IntPtr.Zero)
				flushMethodId = JNIEnv.GetMethodID (class_ref, "b", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, flushMethodId);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "()V"));
		}

		static Delegate GetFlush_ZHandler ()
		{
			if (flushBoolCallback == null)
				flushBoolCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_Flush_Z));
			return flushBoolCallback;
		}

		static void n_Flush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The JNI boolean arrives already converted to bool by the delegate signature.
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush (p0);
		}

		/// <summary>
		/// Calls the b(Z)V overload, passing the flag as a JNI boolean.
		/// </summary>
		[Register ("b", "(Z)V", "GetFlush_ZHandler")]
		public virtual void Flush (bool p0)
		{
			if (flushBoolMethodId == IntPtr.Zero)
				flushBoolMethodId = JNIEnv.GetMethodID (class_ref, "b", "(Z)V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, flushBoolMethodId, new JValue[] { new JValue (p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Z)V"), new JValue[] { new JValue (p0) });
		}

		static Delegate GetDurationHandler ()
		{
			if (durationCallback == null)
				durationCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_Duration));
			return durationCallback;
		}

		/// <summary>
		/// Returns the long as a primitive, so no reference handling is needed in either direction.
		/// </summary>
		static long n_Duration (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration ();
		}

		/// <summary>
		/// Calls the Java method c()J and returns the Java long unchanged.
		/// </summary>
		[Register ("c", "()J", "GetDurationHandler")]
		public virtual long Duration ()
		{
			if (durationMethodId == IntPtr.Zero)
				durationMethodId = JNIEnv.GetMethodID (class_ref, "c", "()J");

			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, durationMethodId);
			return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "()J"));
		}

		static Delegate GetDuration_ZHandler ()
		{
			if (durationBoolCallback == null)
				durationBoolCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_Duration_Z));
			return durationBoolCallback;
		}

		/// <summary>
		/// Although it shares the managed name Duration, this overload maps to c(Z)V and returns
		/// nothing, so the callback is an Action.
		/// </summary>
		static void n_Duration_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration (p0);
		}

		[Register ("c", "(Z)V", "GetDuration_ZHandler")]
		public virtual void Duration (bool p0)
		{
			if (durationBoolMethodId == IntPtr.Zero)
				durationBoolMethodId = JNIEnv.GetMethodID (class_ref, "c", "(Z)V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, durationBoolMethodId, new JValue[] { new JValue (p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Z)V"), new JValue[] { new JValue (p0) });
		}

		static Delegate GetResetHandler ()
		{
			if (resetCallback == null)
				resetCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Reset));
			return resetCallback;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		/// <summary>
		/// Calls the Java method d()V. It follows the same virtual or nonvirtual split as Flush.
		/// </summary>
		[Register ("d", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			if (resetMethodId == IntPtr.Zero)
				resetMethodId = JNIEnv.GetMethodID (class_ref, "d", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, resetMethodId);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "()V"));
		}

		static Delegate GetReset_ZHandler ()
		{
			if (resetBoolCallback == null)
				resetBoolCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_Reset_Z));
			return resetBoolCallback;
		}

		static void n_Reset_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset (p0);
		}

		/// <summary>
		/// Calls the d(Z)V overload with the given flag.
		/// </summary>
		[Register ("d", "(Z)V", "GetReset_ZHandler")]
		public virtual void Reset (bool p0)
		{
			if (resetBoolMethodId == IntPtr.Zero)
				resetBoolMethodId = JNIEnv.GetMethodID (class_ref, "d", "(Z)V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, resetBoolMethodId, new JValue[] { new JValue (p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "(Z)V"), new JValue[] { new JValue (p0) });
		}

		static Delegate GetIsActiveHandler ()
		{
			if (isActiveCallback == null)
				isActiveCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsActive));
			return isActiveCallback;
		}

		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActive ();
		}

		/// <summary>
		/// Calls the Java method e()Z. The Java boolean result comes back as a bool on both paths.
		/// </summary>
		[Register ("e", "()Z", "GetIsActiveHandler")]
		public virtual bool IsActive ()
		{
			if (isActiveMethodId == IntPtr.Zero)
				isActiveMethodId = JNIEnv.GetMethodID (class_ref, "e", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, isActiveMethodId);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "e", "()Z"));
		}

		static Delegate GetLabelHandler ()
		{
			if (labelCallback == null)
				labelCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Label));
			return labelCallback;
		}

		/// <summary>
		/// The managed string result is copied into a new Java string, and that local reference
		/// becomes the return value for the Java caller.
		/// </summary>
		static IntPtr n_Label (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Label ());
		}

		/// <summary>
		/// Calls the Java method f()Ljava/lang/String;. The returned Java string is read into a
		/// managed string, and TransferLocalRef releases its local reference.
		/// </summary>
		[Register ("f", "()Ljava/lang/String;", "GetLabelHandler")]
		public virtual string Label ()
		{
			if (labelMethodId == IntPtr.Zero)
				labelMethodId = JNIEnv.GetMethodID (class_ref, "f", "()Ljava/lang/String;");

			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, labelMethodId), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "f", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetPauseHandler ()
		{
			if (pauseCallback == null)
				pauseCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Pause));
			return pauseCallback;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		/// <summary>
		/// Calls the Java method h()V, with no arguments and no result.
		/// </summary>
		[Register ("h", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			if (pauseMethodId == IntPtr.Zero)
				pauseMethodId = JNIEnv.GetMethodID (class_ref, "h", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, pauseMethodId);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "h", "()V"));
		}

		static Delegate GetIsReadyHandler ()
		{
			if (isReadyCallback == null)
				isReadyCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsReady));
			return isReadyCallback;
		}

		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady ();
		}

		/// <summary>
		/// Calls the Java method i()Z and returns its boolean result.
		/// </summary>
		[Register ("i", "()Z", "GetIsReadyHandler")]
		public virtual bool IsReady ()
		{
			if (isReadyMethodId == IntPtr.Zero)
				isReadyMethodId = JNIEnv.GetMethodID (class_ref, "i", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, isReadyMethodId);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "i", "()Z"));
		}

		static Delegate GetSnapshotHandler ()
		{
			if (snapshotCallback == null)
				snapshotCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Snapshot));
			return snapshotCallback;
		}

		static IntPtr n_Snapshot (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the Java object behind the
			// returned Mode.
			return JNIEnv.ToLocalJniHandle (__this.Snapshot ());
		}

		/// <summary>
		/// Calls the Java method j()Lu/aly/N; and wraps the result as a Mode, taking over the
		/// returned local reference.
		/// </summary>
		[Register ("j", "()Lu/aly/N;", "GetSnapshotHandler")]
		public virtual Mode Snapshot ()
		{
			if (snapshotMethodId == IntPtr.Zero)
				snapshotMethodId = JNIEnv.GetMethodID (class_ref, "j", "()Lu/aly/N;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Mode> (JNIEnv.CallObjectMethod (Handle, snapshotMethodId), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<Mode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "j", "()Lu/aly/N;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStopHandler ()
		{
			if (stopCallback == null)
				stopCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Stop));
			return stopCallback;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		/// <summary>
		/// Calls the Java method k()V, with no arguments and no result.
		/// </summary>
		[Register ("k", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (stopMethodId == IntPtr.Zero)
				stopMethodId = JNIEnv.GetMethodID (class_ref, "k", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, stopMethodId);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "k", "()V"));
		}

		static Delegate GetIsEnabledHandler ()
		{
			if (isEnabledCallback == null)
				isEnabledCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsEnabled));
			return isEnabledCallback;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled ();
		}

		/// <summary>
		/// Calls the Java method l()Z and returns its boolean result.
		/// </summary>
		[Register ("l", "()Z", "GetIsEnabledHandler")]
		public virtual bool IsEnabled ()
		{
			if (isEnabledMethodId == IntPtr.Zero)
				isEnabledMethodId = JNIEnv.GetMethodID (class_ref, "l", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, isEnabledMethodId);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "l", "()Z"));
		}

		static Delegate GetStartHandler ()
		{
			if (startCallback == null)
				startCallback = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
			return startCallback;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			Tracker __this = Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		/// <summary>
		/// Calls the Java method m()V. As with the other methods, its id is resolved once and
		/// shared by every instance through a static field.
		/// </summary>
		[Register ("m", "()V", "GetStartHandler")]
		public virtual void Start ()
		{
			if (startMethodId == IntPtr.Zero)
				startMethodId = JNIEnv.GetMethodID (class_ref, "m", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, startMethodId);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m", "()V"));
		}
	}
}
