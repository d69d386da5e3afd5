/*
 * Wraps the Java class u/aly/V so C# code can construct it and call its methods through JNI, and
 * lets Java reach C# overrides of those methods. Each bound method caches its JNI method ID in a
 * static field on first use. It then calls the Java method virtually when the object is exactly
 * Batch, or non-virtually on the bound class when the object is a managed subclass. In the other
 * direction, each Get…Handler builds and caches a delegate around a static Thunk… method, which
 * maps the raw JNI this pointer and arguments back to managed objects and invokes the virtual C#
 * method. Strings and lists passed as arguments become temporary local references released in
 * finally blocks, and returned references are handed to the wrapper that takes them over.
 */
using System;
using Android.Runtime;

namespace App.Messaging {

	/// <summary>
	/// Maps Batch to the Java class u/aly/V. DoNotGenerateAcw stops a Java callable wrapper being
	/// produced for Batch itself, because the Java class is bound here rather than defined; managed
	/// subclasses still get their own wrapper.
	/// </summary>
	[Android.Runtime.Register ("u/aly/V", DoNotGenerateAcw=true)]
	public class Batch : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {

		/// <summary>
		/// Class reference for u/aly/V shared by every instance; it stays IntPtr.Zero until
		/// class_ref first resolves it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method IDs, one per Java constructor signature. They are read only when the
		/// exact type Batch is being constructed; a managed subclass is created by type through
		/// StartCreateInstance and never uses them.
		/// </summary>
		static IntPtr ctorMethodId;
		static IntPtr ctorWithNameMethodId;
		static IntPtr ctorCopyMethodId;

		/// <summary>
		/// Each bound method owns one pair of fields. The Delegate is the cached callback Java
		/// invokes when a managed subclass overrides that method, and the IntPtr is the cached JNI
		/// method ID for calls from C# into Java. Overloads do not share pairs, so the six Java
		/// methods named "a" have six ID fields.
		/// </summary>
		static Delegate duplicateCallback;
		static IntPtr duplicateMethodId;
		static Delegate setEnabledCallback;
		static IntPtr setEnabledMethodId;
		static Delegate withNameCallback;
		static IntPtr withNameMethodId;
		static Delegate withEnvelopesCallback;
		static IntPtr withEnvelopesMethodId;
		static Delegate addEnvelopeCallback;
		static IntPtr addEnvelopeMethodId;
		static Delegate addSignalCallback;
		static IntPtr addSignalMethodId;
		static Delegate flushCallback;
		static IntPtr flushMethodId;
		static Delegate setActiveCallback;
		static IntPtr setActiveMethodId;
		static Delegate withSignalsCallback;
		static IntPtr withSignalsMethodId;
		static Delegate removeSignalCallback;
		static IntPtr removeSignalMethodId;
		static Delegate getNameCallback;
		static IntPtr getNameMethodId;
		static Delegate setDebugCallback;
		static IntPtr setDebugMethodId;
		static Delegate replaceSignalsCallback;
		static IntPtr replaceSignalsMethodId;
		static Delegate resetCallback;
		static IntPtr resetMethodId;
		static Delegate setPausedCallback;
		static IntPtr setPausedMethodId;
		static Delegate isReadyCallback;
		static IntPtr isReadyMethodId;
		static Delegate getCountCallback;
		static IntPtr getCountMethodId;
		static Delegate openCursorCallback;
		static IntPtr openCursorMethodId;
		static Delegate getEnvelopesCallback;
		static IntPtr getEnvelopesMethodId;
		static Delegate pauseCallback;
		static IntPtr pauseMethodId;
		static Delegate isEnabledCallback;
		static IntPtr isEnabledMethodId;
		static Delegate getLimitCallback;
		static IntPtr getLimitMethodId;
		static Delegate openReaderCallback;
		static IntPtr openReaderMethodId;
		static Delegate getSignalsCallback;
		static IntPtr getSignalsMethodId;
		static Delegate stopCallback;
		static IntPtr stopMethodId;
		static Delegate hasPendingCallback;
		static IntPtr hasPendingMethodId;
		static Delegate getPriorityCallback;
		static IntPtr getPriorityMethodId;
		static Delegate openWriterCallback;
		static IntPtr openWriterMethodId;
		static Delegate getSnapshotCallback;
		static IntPtr getSnapshotMethodId;
		static Delegate startCallback;
		static IntPtr startMethodId;
		static Delegate isClosedCallback;
		static IntPtr isClosedMethodId;
		static Delegate completeCallback;
		static IntPtr completeMethodId;

		/// <summary>
		/// FindClass stores the class reference into java_class_handle on the first call and
		/// returns the stored value afterwards; every method ID lookup in this class goes through
		/// this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("u/aly/V", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base Java.Lang.Object and the bound methods
		/// below tell calls on Batch itself from calls on managed subclasses; the non-virtual path
		/// calls into this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every bound method: equal means the object is exactly Batch,
		/// and any other type means a managed subclass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Batch); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as a u/aly/V
		/// returned from a Java call; transfer says whether the wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected Batch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register (".ctor", "()V", "")]
		public Batch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when Java created the object first and the runtime is
			// now building its managed peer; in that case a second Java instance must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own wrapper
			// class, chosen by type and signature, so Java calls on it reach the C# overrides. The
			// Batch method ID path would create a plain u/aly/V instead.
			if (((object) this).GetType () != typeof (Batch)) {
				// StartCreateInstance allocates the object and returns a local reference that
				// SetHandle takes over; FinishCreateInstance then runs the constructor on it. Both
				// steps use the same signature string.
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID is looked up once and reused; on the first call class_ref may also resolve
			// the class.
			if (ctorMethodId == IntPtr.Zero)
				ctorMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, ctorMethodId), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, ctorMethodId);
		}

		/// <summary>
		/// Uses the same two creation paths as the no-argument constructor, with name passed to
		/// Java as a string.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public Batch (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts name into a new local Java string, and a null name gives a null reference.
			// The finally block releases the reference on every path, including the early return
			// for subclasses and an exception thrown by the Java constructor.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				if (((object) this).GetType () != typeof (Batch)) {
					SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;)V", new Android.Runtime.JValue (native_name)), JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new Android.Runtime.JValue (native_name));
					return;
				}

				if (ctorWithNameMethodId == IntPtr.Zero)
					ctorWithNameMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, ctorWithNameMethodId, new Android.Runtime.JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, ctorWithNameMethodId, new Android.Runtime.JValue (native_name));
			} finally {
				// The Java constructor has returned by this point, so the local reference can go;
				// if the Java object stored the string, it holds its own reference to it.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Creates a new u/aly/V from another instance by passing other's Java handle directly.
		/// Nothing is converted here, so unlike the string constructor there is no local reference
		/// to release.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Lu/aly/V;)V", "")]
		public Batch (Batch other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (((object) this).GetType () != typeof (Batch)) {
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lu/aly/V;)V", new Android.Runtime.JValue (other)), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/V;)V", new Android.Runtime.JValue (other));
				return;
			}

			// Has its own ID field because this constructor's signature differs from the other
			// two, even though all three are named <init> in Java.
			if (ctorCopyMethodId == IntPtr.Zero)
				ctorCopyMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/V;)V");
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, ctorCopyMethodId, new Android.Runtime.JValue (other)), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, ctorCopyMethodId, new Android.Runtime.JValue (other));
		}

		/// <summary>
		/// Connector named in the Register attribute of Duplicate. When a managed subclass
		/// overrides Duplicate, the runtime calls it to get the native function for Java method "a"
		/// ()Lu/aly/V;. CreateDelegate wraps ThunkDuplicate with the runtime's exception handling,
		/// and the static field keeps the delegate built only once and reachable while Java can
		/// still call it.
		/// </summary>
		static Delegate GetDuplicateHandler ()
		{
			if (duplicateCallback == null)
				duplicateCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkDuplicate));
			return duplicateCallback;
		}

		/// <summary>
		/// Entry point from Java. It finds or creates the managed peer for the JNI this pointer
		/// without taking ownership, because that reference belongs to the JNI caller. It then
		/// calls the virtual Duplicate so the override runs, and returns the result as a new local
		/// reference; a null result becomes a Java null.
		/// </summary>
		static IntPtr ThunkDuplicate (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Duplicate ());
		}

		/// <summary>
		/// Calls Java method "a" with signature ()Lu/aly/V; and wraps the returned object as a
		/// Batch.
		/// </summary>
		[Android.Runtime.Register ("a", "()Lu/aly/V;", "GetDuplicateHandler")]
		public virtual Batch Duplicate ()
		{
			// The lookup goes by name plus signature, and the signature is what picks this
			// overload out of the six Java methods named "a".
			if (duplicateMethodId == IntPtr.Zero)
				duplicateMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "a", "()Lu/aly/V;");

			// For exactly Batch the call is virtual, so normal Java dispatch runs. Example: for
			// class MyBatch : Batch whose Duplicate override calls base.Duplicate(), GetType() is
			// MyBatch, not Batch. A virtual call would reach MyBatch's Java wrapper and come
			// straight back into the override, so the u/aly/V implementation is called
			// non-virtually on ThresholdClass instead. TransferLocalRef hands the returned
			// reference to the new wrapper.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, duplicateMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "a", "()Lu/aly/V;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback for the "a" overload that takes java.util.List and returns u/aly/V; the Func
		/// takes three IntPtr inputs (environment, this, list) and returns an IntPtr.
		/// </summary>
		static Delegate GetWithEnvelopesHandler ()
		{
			if (withEnvelopesCallback == null)
				withEnvelopesCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (ThunkWithEnvelopes));
			return withEnvelopesCallback;
		}

		/// <summary>
		/// Wraps the incoming Java list as an IList&lt;Tracker&gt; without owning its reference, so
		/// the list stays valid for the Java caller. The override's Batch result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr ThunkWithEnvelopes (IntPtr jnienv, IntPtr native__this, IntPtr native_envelopes)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<Tracker> envelopes = global::Android.Runtime.JavaList<Tracker>.FromJniHandle (native_envelopes, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithEnvelopes (envelopes));
			return __ret;
		}

		/// <summary>
		/// Passes envelopes to Java as a java.util.List and wraps the u/aly/V that Java returns.
		/// </summary>
		[Android.Runtime.Register ("a", "(Ljava/util/List;)Lu/aly/V;", "GetWithEnvelopesHandler")]
		public virtual Batch WithEnvelopes (System.Collections.Generic.IList<Tracker> envelopes)
		{
			if (withEnvelopesMethodId == IntPtr.Zero)
				withEnvelopesMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "a", "(Ljava/util/List;)Lu/aly/V;");

			// Creates a Java list reference for the managed list. It is released in finally after
			// the result has been wrapped, whichever branch runs and even if the Java method
			// throws.
			IntPtr native_envelopes = global::Android.Runtime.JavaList<Tracker>.ToLocalJniHandle (envelopes);
			try {
				Batch __ret;
				// Makes the same virtual or non-virtual choice as Duplicate, with the list passed
				// as a single JValue argument.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, withEnvelopesMethodId, new Android.Runtime.JValue (native_envelopes)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "a", "(Ljava/util/List;)Lu/aly/V;"), new Android.Runtime.JValue (native_envelopes)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_envelopes);
			}
		}

		/// <summary>
		/// The Action takes a bool third parameter, matching the Z in the Java signature (Z)V;
		/// there is no return value.
		/// </summary>
		static Delegate GetSetEnabledHandler ()
		{
			if (setEnabledCallback == null)
				setEnabledCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (ThunkSetEnabled));
			return setEnabledCallback;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool, so only the this pointer has to be
		/// mapped to its managed peer before the override is called.
		/// </summary>
		static void ThunkSetEnabled (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled (enabled);
		}

		/// <summary>
		/// Binds the (Z)V overload of Java method "a". Nothing is returned, so no reference
		/// ownership is involved.
		/// </summary>
		[Android.Runtime.Register ("a", "(Z)V", "GetSetEnabledHandler")]
		public virtual void SetEnabled (bool enabled)
		{
			if (setEnabledMethodId == IntPtr.Zero)
				setEnabledMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "a", "(Z)V");

			// JValue carries enabled as a Java boolean on both the virtual and the non-virtual
			// path.
			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, setEnabledMethodId, new Android.Runtime.JValue (enabled));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "a", "(Z)V"), new Android.Runtime.JValue (enabled));
		}

		/// <summary>
		/// Callback for the "a" overload that takes java.lang.String and returns u/aly/V.
		/// </summary>
		static Delegate GetWithNameHandler ()
		{
			if (withNameCallback == null)
				withNameCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (ThunkWithName));
			return withNameCallback;
		}

		/// <summary>
		/// Copies the Java string into a managed string without deleting the caller's reference, so
		/// the override receives an ordinary C# string.
		/// </summary>
		static IntPtr ThunkWithName (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithName (name));
			return __ret;
		}

		/// <summary>
		/// Sends name to Java as a new string and wraps the u/aly/V that comes back.
		/// </summary>
		[Android.Runtime.Register ("a", "(Ljava/lang/String;)Lu/aly/V;", "GetWithNameHandler")]
		public virtual Batch WithName (string name)
		{
			if (withNameMethodId == IntPtr.Zero)
				withNameMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;)Lu/aly/V;");

			// The string reference exists only for this call and is released in finally, even when
			// the Java method throws.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				Batch __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, withNameMethodId, new Android.Runtime.JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "a", "(Ljava/lang/String;)Lu/aly/V;"), new Android.Runtime.JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback for the "a" overload whose Java parameter type is u/aly/M, the type the Tracker
		/// argument is passed as.
		/// </summary>
		static Delegate GetAddEnvelopeHandler ()
		{
			if (addEnvelopeCallback == null)
				addEnvelopeCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (ThunkAddEnvelope));
			return addEnvelopeCallback;
		}

		/// <summary>
		/// Maps both the this pointer and the envelope argument to managed peers. Neither reference
		/// is owned here, so both stay valid for the Java caller afterwards.
		/// </summary>
		static void ThunkAddEnvelope (IntPtr jnienv, IntPtr native__this, IntPtr native_envelope)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Tracker envelope = global::Java.Lang.Object.GetObject<Tracker> (native_envelope, JniHandleOwnership.DoNotTransfer);
			__this.AddEnvelope (envelope);
		}

		/// <summary>
		/// Passes envelope's Java handle straight through. Unlike the string and list overloads no
		/// temporary reference is created, so nothing needs releasing.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lu/aly/M;)V", "GetAddEnvelopeHandler")]
		public virtual void AddEnvelope (Tracker envelope)
		{
			if (addEnvelopeMethodId == IntPtr.Zero)
				addEnvelopeMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "a", "(Lu/aly/M;)V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, addEnvelopeMethodId, new Android.Runtime.JValue (envelope));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "a", "(Lu/aly/M;)V"), new Android.Runtime.JValue (envelope));
		}

		/// <summary>
		/// Callback for the "a" overload whose Java parameter type is u/aly/O, the type the
		/// ProxyObject argument is passed as.
		/// </summary>
		static Delegate GetAddSignalHandler ()
		{
			if (addSignalCallback == null)
				addSignalCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (ThunkAddSignal));
			return addSignalCallback;
		}

		/// <summary>
		/// Same mapping as ThunkAddEnvelope, except that the argument is read as a ProxyObject.
		/// </summary>
		static void ThunkAddSignal (IntPtr jnienv, IntPtr native__this, IntPtr native_signal)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ProxyObject signal = global::Java.Lang.Object.GetObject<ProxyObject> (native_signal, JniHandleOwnership.DoNotTransfer);
			__this.AddSignal (signal);
		}

		/// <summary>
		/// Shares the Java name "a" with AddEnvelope. Only the parameter type in the signature,
		/// u/aly/O versus u/aly/M, tells the two Java methods apart, so both signature strings must
		/// match the Java class exactly.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lu/aly/O;)V", "GetAddSignalHandler")]
		public virtual void AddSignal (ProxyObject signal)
		{
			if (addSignalMethodId == IntPtr.Zero)
				addSignalMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "a", "(Lu/aly/O;)V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, addSignalMethodId, new Android.Runtime.JValue (signal));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "a", "(Lu/aly/O;)V"), new Android.Runtime.JValue (signal));
		}

		/// <summary>
		/// Callback with only the environment and this pointer, matching the argument-free ()V.
		/// </summary>
		static Delegate GetFlushHandler ()
		{
			if (flushCallback == null)
				flushCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (ThunkFlush));
			return flushCallback;
		}

		static void ThunkFlush (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}

		/// <summary>
		/// Binds Java method "b" with signature ()V, one of four "b" overloads in this class.
		/// </summary>
		[Android.Runtime.Register ("b", "()V", "GetFlushHandler")]
		public virtual void Flush ()
		{
			if (flushMethodId == IntPtr.Zero)
				flushMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "b", "()V");

			// Only the virtual branch's method ID is kept in flushMethodId; the non-virtual branch
			// looks up the ID on ThresholdClass each time it runs.
			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, flushMethodId);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "b", "()V"));
		}

		/// <summary>
		/// Callback for the "b" overload that takes java.util.List and returns u/aly/V.
		/// </summary>
		static Delegate GetWithSignalsHandler ()
		{
			if (withSignalsCallback == null)
				withSignalsCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (ThunkWithSignals));
			return withSignalsCallback;
		}

		/// <summary>
		/// Same shape as ThunkWithEnvelopes, but the list elements are read as ProxyObject.
		/// </summary>
		static IntPtr ThunkWithSignals (IntPtr jnienv, IntPtr native__this, IntPtr native_signals)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<ProxyObject> signals = global::Android.Runtime.JavaList<ProxyObject>.FromJniHandle (native_signals, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithSignals (signals));
			return __ret;
		}

		/// <summary>
		/// Binds the "b" overload taking java.util.List; the managed list is converted to a Java
		/// list for the duration of the call.
		/// </summary>
		[Android.Runtime.Register ("b", "(Ljava/util/List;)Lu/aly/V;", "GetWithSignalsHandler")]
		public virtual Batch WithSignals (System.Collections.Generic.IList<ProxyObject> signals)
		{
			if (withSignalsMethodId == IntPtr.Zero)
				withSignalsMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "b", "(Ljava/util/List;)Lu/aly/V;");

			// Released in finally only after the result has been wrapped, so the Java call is
			// finished with the list before its reference goes away.
			IntPtr native_signals = global::Android.Runtime.JavaList<ProxyObject>.ToLocalJniHandle (signals);
			try {
				Batch __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, withSignalsMethodId, new Android.Runtime.JValue (native_signals)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "b", "(Ljava/util/List;)Lu/aly/V;"), new Android.Runtime.JValue (native_signals)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_signals);
			}
		}

		/// <summary>
		/// Boolean callback for Java method "b" (Z)V, built the same way as the one for SetEnabled.
		/// </summary>
		static Delegate GetSetActiveHandler ()
		{
			if (setActiveCallback == null)
				setActiveCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (ThunkSetActive));
			return setActiveCallback;
		}

		/// <summary>
		/// Maps the this pointer to its managed peer and forwards the bool unchanged.
		/// </summary>
		static void ThunkSetActive (IntPtr jnienv, IntPtr native__this, bool active)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetActive (active);
		}

		/// <summary>
		/// Binds the (Z)V overload of "b". It has the same single-boolean shape as SetEnabled but
		/// is a different Java method, so it keeps its own ID field.
		/// </summary>
		[Android.Runtime.Register ("b", "(Z)V", "GetSetActiveHandler")]
		public virtual void SetActive (bool active)
		{
			if (setActiveMethodId == IntPtr.Zero)
				setActiveMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "b", "(Z)V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, setActiveMethodId, new Android.Runtime.JValue (active));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "b", "(Z)V"), new Android.Runtime.JValue (active));
		}

		/// <summary>
		/// Callback for the "b" overload taking u/aly/O.
		/// </summary>
		static Delegate GetRemoveSignalHandler ()
		{
			if (removeSignalCallback == null)
				removeSignalCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (ThunkRemoveSignal));
			return removeSignalCallback;
		}

		/// <summary>
		/// Neither the this pointer nor the signal reference is owned here, so the Java caller
		/// keeps both.
		/// </summary>
		static void ThunkRemoveSignal (IntPtr jnienv, IntPtr native__this, IntPtr native_signal)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ProxyObject signal = global::Java.Lang.Object.GetObject<ProxyObject> (native_signal, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSignal (signal);
		}

		/// <summary>
		/// Binds the "b" overload taking u/aly/O; AddSignal takes the same parameter type under the
		/// Java name "a".
		/// </summary>
		[Android.Runtime.Register ("b", "(Lu/aly/O;)V", "GetRemoveSignalHandler")]
		public virtual void RemoveSignal (ProxyObject signal)
		{
			if (removeSignalMethodId == IntPtr.Zero)
				removeSignalMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "b", "(Lu/aly/O;)V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, removeSignalMethodId, new Android.Runtime.JValue (signal));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "b", "(Lu/aly/O;)V"), new Android.Runtime.JValue (signal));
		}

		/// <summary>
		/// Callback returning an IntPtr, which here carries a Java string reference.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (getNameCallback == null)
				getNameCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkGetName));
			return getNameCallback;
		}

		/// <summary>
		/// Returns the override's string to Java as a new local Java string; a null result becomes
		/// a null reference.
		/// </summary>
		static IntPtr ThunkGetName (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.GetName ());
		}

		/// <summary>
		/// Calls Java method "c" ()Ljava/lang/String; and copies the result into a managed string.
		/// </summary>
		[Android.Runtime.Register ("c", "()Ljava/lang/String;", "GetGetNameHandler")]
		public virtual string GetName ()
		{
			if (getNameMethodId == IntPtr.Zero)
				getNameMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "c", "()Ljava/lang/String;");

			// GetString with TransferLocalRef reads the characters and then deletes the returned
			// local reference; a null Java string comes back as null.
			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, getNameMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "c", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback for the "c" overload that takes java.util.List and returns u/aly/V.
		/// </summary>
		static Delegate GetReplaceSignalsHandler ()
		{
			if (replaceSignalsCallback == null)
				replaceSignalsCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (ThunkReplaceSignals));
			return replaceSignalsCallback;
		}

		/// <summary>
		/// Wraps the incoming list as IList&lt;ProxyObject&gt; without ownership and returns the
		/// override's Batch as a local reference.
		/// </summary>
		static IntPtr ThunkReplaceSignals (IntPtr jnienv, IntPtr native__this, IntPtr native_signals)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<ProxyObject> signals = global::Android.Runtime.JavaList<ProxyObject>.FromJniHandle (native_signals, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReplaceSignals (signals));
			return __ret;
		}

		/// <summary>
		/// Binds the "c" overload taking java.util.List. The body matches WithSignals except for
		/// the Java method name, so the two signature strings are all that separate them.
		/// </summary>
		[Android.Runtime.Register ("c", "(Ljava/util/List;)Lu/aly/V;", "GetReplaceSignalsHandler")]
		public virtual Batch ReplaceSignals (System.Collections.Generic.IList<ProxyObject> signals)
		{
			if (replaceSignalsMethodId == IntPtr.Zero)
				replaceSignalsMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "c", "(Ljava/util/List;)Lu/aly/V;");

			// The Java list reference is released in finally on every path, as in WithSignals.
			IntPtr native_signals = global::Android.Runtime.JavaList<ProxyObject>.ToLocalJniHandle (signals);
			try {
				Batch __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, replaceSignalsMethodId, new Android.Runtime.JValue (native_signals)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Batch> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "c", "(Ljava/util/List;)Lu/aly/V;"), new Android.Runtime.JValue (native_signals)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_signals);
			}
		}

		/// <summary>
		/// Boolean callback for Java method "c" (Z)V.
		/// </summary>
		static Delegate GetSetDebugHandler ()
		{
			if (setDebugCallback == null)
				setDebugCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (ThunkSetDebug));
			return setDebugCallback;
		}

		/// <summary>
		/// Forwards the bool to the virtual SetDebug after mapping the this pointer.
		/// </summary>
		static void ThunkSetDebug (IntPtr jnienv, IntPtr native__this, bool debug)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDebug (debug);
		}

		/// <summary>
		/// The (Z)V overload of "c"; the class binds four (Z)V methods, named "a", "b", "c" and
		/// "d".
		/// </summary>
		[Android.Runtime.Register ("c", "(Z)V", "GetSetDebugHandler")]
		public virtual void SetDebug (bool debug)
		{
			if (setDebugMethodId == IntPtr.Zero)
				setDebugMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "c", "(Z)V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, setDebugMethodId, new Android.Runtime.JValue (debug));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "c", "(Z)V"), new Android.Runtime.JValue (debug));
		}

		/// <summary>
		/// Argument-free callback for Java method "d" ()V.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (resetCallback == null)
				resetCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (ThunkReset));
			return resetCallback;
		}

		/// <summary>
		/// Maps the this pointer and calls the virtual Reset, so an override runs when Java calls
		/// "d".
		/// </summary>
		static void ThunkReset (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		/// <summary>
		/// Binds "d" ()V, which shares the Java name "d" with SetPaused; the signatures ()V and
		/// (Z)V keep their IDs apart.
		/// </summary>
		[Android.Runtime.Register ("d", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			if (resetMethodId == IntPtr.Zero)
				resetMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "d", "()V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, resetMethodId);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "d", "()V"));
		}

		/// <summary>
		/// Boolean callback for the (Z)V overload of "d".
		/// </summary>
		static Delegate GetSetPausedHandler ()
		{
			if (setPausedCallback == null)
				setPausedCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (ThunkSetPaused));
			return setPausedCallback;
		}

		/// <summary>
		/// Forwards paused unchanged to the virtual SetPaused.
		/// </summary>
		static void ThunkSetPaused (IntPtr jnienv, IntPtr native__this, bool paused)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPaused (paused);
		}

		/// <summary>
		/// Binds "d" (Z)V, kept in its own ID field apart from Reset.
		/// </summary>
		[Android.Runtime.Register ("d", "(Z)V", "GetSetPausedHandler")]
		public virtual void SetPaused (bool paused)
		{
			if (setPausedMethodId == IntPtr.Zero)
				setPausedMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "d", "(Z)V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, setPausedMethodId, new Android.Runtime.JValue (paused));
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "d", "(Z)V"), new Android.Runtime.JValue (paused));
		}

		/// <summary>
		/// The Func returns bool to match the Z return type of ()Z; the runtime turns the result
		/// into a Java boolean.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (isReadyCallback == null)
				isReadyCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (ThunkIsReady));
			return isReadyCallback;
		}

		/// <summary>
		/// Returns the override's bool directly, with no reference to create.
		/// </summary>
		static bool ThunkIsReady (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady ();
		}

		/// <summary>
		/// Binds "e" ()Z. CallBooleanMethod gives the result directly as a bool, so there is no
		/// reference to release.
		/// </summary>
		[Android.Runtime.Register ("e", "()Z", "GetIsReadyHandler")]
		public virtual bool IsReady ()
		{
			if (isReadyMethodId == IntPtr.Zero)
				isReadyMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "e", "()Z");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallBooleanMethod (Handle, isReadyMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "e", "()Z"));
		}

		static Delegate GetGetCountHandler ()
		{
			if (getCountCallback == null)
				getCountCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (ThunkGetCount));
			return getCountCallback;
		}

		/// <summary>
		/// Passes the override's int to Java unchanged.
		/// </summary>
		static int ThunkGetCount (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCount ();
		}

		/// <summary>
		/// Binds "f" ()I. A Java int maps one to one onto a C# int, so any value Java returns,
		/// including negative ones, arrives unchanged.
		/// </summary>
		[Android.Runtime.Register ("f", "()I", "GetGetCountHandler")]
		public virtual int GetCount ()
		{
			if (getCountMethodId == IntPtr.Zero)
				getCountMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "f", "()I");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallIntMethod (Handle, getCountMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "f", "()I"));
		}

		/// <summary>
		/// Callback returning an IntPtr, which here carries a java.util.Iterator reference.
		/// </summary>
		static Delegate GetOpenCursorHandler ()
		{
			if (openCursorCallback == null)
				openCursorCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkOpenCursor));
			return openCursorCallback;
		}

		/// <summary>
		/// Java.Util.IIterator is backed by a Java object, so its handle is returned as a new local
		/// reference for the caller.
		/// </summary>
		static IntPtr ThunkOpenCursor (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpenCursor ());
		}

		/// <summary>
		/// Binds "h" ()Ljava/util/Iterator;. The result is wrapped as a Java.Util.IIterator, whose
		/// calls go back through JNI to the Java iterator.
		/// </summary>
		[Android.Runtime.Register ("h", "()Ljava/util/Iterator;", "GetOpenCursorHandler")]
		public virtual Java.Util.IIterator OpenCursor ()
		{
			if (openCursorMethodId == IntPtr.Zero)
				openCursorMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "h", "()Ljava/util/Iterator;");

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, openCursorMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "h", "()Ljava/util/Iterator;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback returning a java.util.List reference built from the override's managed list.
		/// </summary>
		static Delegate GetGetEnvelopesHandler ()
		{
			if (getEnvelopesCallback == null)
				getEnvelopesCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkGetEnvelopes));
			return getEnvelopesCallback;
		}

		/// <summary>
		/// JavaList&lt;Tracker&gt;.ToLocalJniHandle turns the override's list into a Java list
		/// reference for the caller.
		/// </summary>
		static IntPtr ThunkGetEnvelopes (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Tracker>.ToLocalJniHandle (__this.GetEnvelopes ());
		}

		/// <summary>
		/// Binds "i" ()Ljava/util/List;. FromJniHandle with TransferLocalRef gives the returned
		/// reference to a JavaList&lt;Tracker&gt;, which reads and writes the Java list through
		/// JNI.
		/// </summary>
		[Android.Runtime.Register ("i", "()Ljava/util/List;", "GetGetEnvelopesHandler")]
		public virtual System.Collections.Generic.IList<Tracker> GetEnvelopes ()
		{
			if (getEnvelopesMethodId == IntPtr.Zero)
				getEnvelopesMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "i", "()Ljava/util/List;");

			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<Tracker>.FromJniHandle (Android.Runtime.JNIEnv.CallObjectMethod (Handle, getEnvelopesMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<Tracker>.FromJniHandle (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "i", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Argument-free callback for Java method "j" ()V.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (pauseCallback == null)
				pauseCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (ThunkPause));
			return pauseCallback;
		}

		/// <summary>
		/// Maps the this pointer and calls the virtual Pause.
		/// </summary>
		static void ThunkPause (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		/// <summary>
		/// Binds "j" ()V, a separate Java method from SetPaused ("d" (Z)V) with its own ID field.
		/// </summary>
		[Android.Runtime.Register ("j", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			if (pauseMethodId == IntPtr.Zero)
				pauseMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "j", "()V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, pauseMethodId);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "j", "()V"));
		}

		/// <summary>
		/// Bool-returning callback for Java method "k" ()Z.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (isEnabledCallback == null)
				isEnabledCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (ThunkIsEnabled));
			return isEnabledCallback;
		}

		/// <summary>
		/// Returns the override's bool to Java unchanged.
		/// </summary>
		static bool ThunkIsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled ();
		}

		/// <summary>
		/// Binds "k" ()Z, a separate Java method from SetEnabled, which is "a" (Z)V.
		/// </summary>
		[Android.Runtime.Register ("k", "()Z", "GetIsEnabledHandler")]
		public virtual bool IsEnabled ()
		{
			if (isEnabledMethodId == IntPtr.Zero)
				isEnabledMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "k", "()Z");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallBooleanMethod (Handle, isEnabledMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "k", "()Z"));
		}

		/// <summary>
		/// Int-returning callback for Java method "l" ()I.
		/// </summary>
		static Delegate GetGetLimitHandler ()
		{
			if (getLimitCallback == null)
				getLimitCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (ThunkGetLimit));
			return getLimitCallback;
		}

		/// <summary>
		/// Passes the override's int to Java unchanged.
		/// </summary>
		static int ThunkGetLimit (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLimit ();
		}

		/// <summary>
		/// Binds "l" ()I; as with GetCount, the int is returned exactly as Java gives it.
		/// </summary>
		[Android.Runtime.Register ("l", "()I", "GetGetLimitHandler")]
		public virtual int GetLimit ()
		{
			if (getLimitMethodId == IntPtr.Zero)
				getLimitMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "l", "()I");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallIntMethod (Handle, getLimitMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "l", "()I"));
		}

		/// <summary>
		/// Iterator-returning callback for Java method "m".
		/// </summary>
		static Delegate GetOpenReaderHandler ()
		{
			if (openReaderCallback == null)
				openReaderCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkOpenReader));
			return openReaderCallback;
		}

		/// <summary>
		/// Returns the override's iterator as a new local reference.
		/// </summary>
		static IntPtr ThunkOpenReader (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpenReader ());
		}

		/// <summary>
		/// Binds "m" ()Ljava/util/Iterator;, wrapped the same way as OpenCursor but through its own
		/// Java method and ID field.
		/// </summary>
		[Android.Runtime.Register ("m", "()Ljava/util/Iterator;", "GetOpenReaderHandler")]
		public virtual Java.Util.IIterator OpenReader ()
		{
			if (openReaderMethodId == IntPtr.Zero)
				openReaderMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "m", "()Ljava/util/Iterator;");

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, openReaderMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "m", "()Ljava/util/Iterator;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// List-returning callback for Java method "n".
		/// </summary>
		static Delegate GetGetSignalsHandler ()
		{
			if (getSignalsCallback == null)
				getSignalsCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkGetSignals));
			return getSignalsCallback;
		}

		/// <summary>
		/// Converts the override's IList&lt;ProxyObject&gt; into a Java list reference.
		/// </summary>
		static IntPtr ThunkGetSignals (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<ProxyObject>.ToLocalJniHandle (__this.GetSignals ());
		}

		/// <summary>
		/// Binds "n" ()Ljava/util/List; and wraps the result as a JavaList&lt;ProxyObject&gt; that
		/// takes over the returned reference.
		/// </summary>
		[Android.Runtime.Register ("n", "()Ljava/util/List;", "GetGetSignalsHandler")]
		public virtual System.Collections.Generic.IList<ProxyObject> GetSignals ()
		{
			if (getSignalsMethodId == IntPtr.Zero)
				getSignalsMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "n", "()Ljava/util/List;");

			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<ProxyObject>.FromJniHandle (Android.Runtime.JNIEnv.CallObjectMethod (Handle, getSignalsMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<ProxyObject>.FromJniHandle (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "n", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Argument-free callback for Java method "o" ()V.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (stopCallback == null)
				stopCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (ThunkStop));
			return stopCallback;
		}

		/// <summary>
		/// Maps the this pointer and calls the virtual Stop.
		/// </summary>
		static void ThunkStop (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		/// <summary>
		/// Binds "o" ()V, with no arguments, result or references to manage.
		/// </summary>
		[Android.Runtime.Register ("o", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (stopMethodId == IntPtr.Zero)
				stopMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "o", "()V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, stopMethodId);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "o", "()V"));
		}

		/// <summary>
		/// Bool-returning callback for Java method "p" ()Z.
		/// </summary>
		static Delegate GetHasPendingHandler ()
		{
			if (hasPendingCallback == null)
				hasPendingCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (ThunkHasPending));
			return hasPendingCallback;
		}

		/// <summary>
		/// Returns the override's bool to Java unchanged.
		/// </summary>
		static bool ThunkHasPending (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPending ();
		}

		/// <summary>
		/// Binds "p" ()Z, using the same virtual or non-virtual choice on ThresholdType as the
		/// other methods.
		/// </summary>
		[Android.Runtime.Register ("p", "()Z", "GetHasPendingHandler")]
		public virtual bool HasPending ()
		{
			if (hasPendingMethodId == IntPtr.Zero)
				hasPendingMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "p", "()Z");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallBooleanMethod (Handle, hasPendingMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "p", "()Z"));
		}

		/// <summary>
		/// Int-returning callback for Java method "q" ()I.
		/// </summary>
		static Delegate GetGetPriorityHandler ()
		{
			if (getPriorityCallback == null)
				getPriorityCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (ThunkGetPriority));
			return getPriorityCallback;
		}

		/// <summary>
		/// Passes the override's int to Java unchanged.
		/// </summary>
		static int ThunkGetPriority (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPriority ();
		}

		/// <summary>
		/// Binds "q" ()I; the int arrives exactly as Java returns it.
		/// </summary>
		[Android.Runtime.Register ("q", "()I", "GetGetPriorityHandler")]
		public virtual int GetPriority ()
		{
			if (getPriorityMethodId == IntPtr.Zero)
				getPriorityMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "q", "()I");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallIntMethod (Handle, getPriorityMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "q", "()I"));
		}

		/// <summary>
		/// Iterator-returning callback for Java method "r".
		/// </summary>
		static Delegate GetOpenWriterHandler ()
		{
			if (openWriterCallback == null)
				openWriterCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkOpenWriter));
			return openWriterCallback;
		}

		/// <summary>
		/// Returns the override's iterator as a new local reference.
		/// </summary>
		static IntPtr ThunkOpenWriter (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpenWriter ());
		}

		/// <summary>
		/// Binds "r" ()Ljava/util/Iterator;, the third iterator method after OpenCursor and
		/// OpenReader, each with its own ID field.
		/// </summary>
		[Android.Runtime.Register ("r", "()Ljava/util/Iterator;", "GetOpenWriterHandler")]
		public virtual Java.Util.IIterator OpenWriter ()
		{
			if (openWriterMethodId == IntPtr.Zero)
				openWriterMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "r", "()Ljava/util/Iterator;");

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, openWriterMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "r", "()Ljava/util/Iterator;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// List-returning callback for Java method "s".
		/// </summary>
		static Delegate GetGetSnapshotHandler ()
		{
			if (getSnapshotCallback == null)
				getSnapshotCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (ThunkGetSnapshot));
			return getSnapshotCallback;
		}

		/// <summary>
		/// Converts the override's IList&lt;ProxyObject&gt; into a Java list reference.
		/// </summary>
		static IntPtr ThunkGetSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<ProxyObject>.ToLocalJniHandle (__this.GetSnapshot ());
		}

		/// <summary>
		/// Binds "s" ()Ljava/util/List;. It has the same element type as GetSignals but calls a
		/// different Java method.
		/// </summary>
		[Android.Runtime.Register ("s", "()Ljava/util/List;", "GetGetSnapshotHandler")]
		public virtual System.Collections.Generic.IList<ProxyObject> GetSnapshot ()
		{
			if (getSnapshotMethodId == IntPtr.Zero)
				getSnapshotMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "s", "()Ljava/util/List;");

			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<ProxyObject>.FromJniHandle (Android.Runtime.JNIEnv.CallObjectMethod (Handle, getSnapshotMethodId), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<ProxyObject>.FromJniHandle (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "s", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Argument-free callback for Java method "t" ()V.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (startCallback == null)
				startCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (ThunkStart));
			return startCallback;
		}

		/// <summary>
		/// Maps the this pointer and calls the virtual Start.
		/// </summary>
		static void ThunkStart (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		/// <summary>
		/// Binds "t" ()V; it has its own ID field apart from Stop ("o").
		/// </summary>
		[Android.Runtime.Register ("t", "()V", "GetStartHandler")]
		public virtual void Start ()
		{
			if (startMethodId == IntPtr.Zero)
				startMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "t", "()V");

			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, startMethodId);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "t", "()V"));
		}

		/// <summary>
		/// Bool-returning callback for Java method "u" ()Z.
		/// </summary>
		static Delegate GetIsClosedHandler ()
		{
			if (isClosedCallback == null)
				isClosedCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (ThunkIsClosed));
			return isClosedCallback;
		}

		/// <summary>
		/// Returns the override's bool to Java unchanged.
		/// </summary>
		static bool ThunkIsClosed (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed ();
		}

		/// <summary>
		/// Binds "u" ()Z.
		/// </summary>
		[Android.Runtime.Register ("u", "()Z", "GetIsClosedHandler")]
		public virtual bool IsClosed ()
		{
			if (isClosedMethodId == IntPtr.Zero)
				isClosedMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "u", "()Z");

			if (((object) this).GetType () == ThresholdType)
				return Android.Runtime.JNIEnv.CallBooleanMethod (Handle, isClosedMethodId);
			else
				return Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "u", "()Z"));
		}

		/// <summary>
		/// Argument-free callback for Java method "v" ()V.
		/// </summary>
		static Delegate GetCompleteHandler ()
		{
			if (completeCallback == null)
				completeCallback = Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (ThunkComplete));
			return completeCallback;
		}

		/// <summary>
		/// Maps the this pointer and calls the virtual Complete, so an override runs when Java
		/// calls "v".
		/// </summary>
		static void ThunkComplete (IntPtr jnienv, IntPtr native__this)
		{
			Batch __this = global::Java.Lang.Object.GetObject<Batch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Complete ();
		}

		/// <summary>
		/// Binds "v" ()V, the last bound method.
		/// </summary>
		[Android.Runtime.Register ("v", "()V", "GetCompleteHandler")]
		public virtual void Complete ()
		{
			if (completeMethodId == IntPtr.Zero)
				completeMethodId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "v", "()V");

			// As in every bound method, the virtual call is used only when GetType() is exactly
			// Batch, and a managed subclass goes through the non-virtual call on ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, completeMethodId);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "v", "()V"));
		}

	}
}
