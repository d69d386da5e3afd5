/*
 * Exposes a Java class to managed code as a peer object. Each public method looks up a JNI method
 * ID, caches it, and invokes the matching Java method on the wrapped handle. The constructors
 * either keep a Java instance that is already attached or create a new one through one of three
 * Java constructors. Each virtual method has a static n_ callback and a Get…Handler factory, so
 * Java code can reach managed overrides when a managed subclass is used. The GetType() ==
 * ThresholdType test stops calls made from managed code from looping back into those overrides.
 * All cached IDs and delegates are static and shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace App.Messaging {
	/// <java-name>
	/// u/aly/H
	/// </java-name>
	[Register("u/aly/H", DoNotGenerateAcw = true)]
	public class Dispatcher : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable
	{
		/// <summary>
		/// Global reference to the Java class, filled lazily by FindClass through class_ref and
		/// then reused by every member.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID below starts as IntPtr.Zero and is looked up on first use against the
		/// base Java class.
		/// </summary>
		static IntPtr id_ctor_long;
		static IntPtr id_ctor_dispatcher;
		static IntPtr id_ctor;
		/// <summary>
		/// The cb_ delegates are created once and kept in static fields, so they stay reachable for
		/// as long as Java may call through them.
		/// </summary>
		static Delegate cb_duplicate;
		static IntPtr id_duplicate;
		static Delegate cb_setFlag;
		static IntPtr id_setFlag;
		static Delegate cb_derive;
		static IntPtr id_derive;
		static Delegate cb_start;
		static IntPtr id_start;
		static Delegate cb_elapsed;
		static IntPtr id_elapsed;
		static Delegate cb_stop;
		static IntPtr id_stop;
		static Delegate cb_isReady;
		static IntPtr id_isReady;
		static Delegate cb_reset;
		static IntPtr id_reset;

		internal static IntPtr class_ref
		{
			// The ref overload looks the class up only while java_class_handle is zero, and
			// afterwards returns the cached handle.
			get { return JNIEnv.FindClass("u/aly/H", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class that holds the base implementation
		/// and the exact managed binding type. The methods compare against them to detect a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(Dispatcher); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected Dispatcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(J)V", "")]
		public Dispatcher(long p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// built the object and the runtime activated this managed peer, so no second Java
			// object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// The long argument is packed as a JNI jvalue to match the (J)V signature.
			JValue[] args = new JValue[] { new JValue(p0) };
			// A managed subclass has its own generated Java class, so the instance is created from
			// GetType() by signature instead of through the cached base constructor ID.
			if (GetType() != typeof(Dispatcher))
			{
				// With TransferLocalRef, SetHandle takes over the local reference that
				// StartCreateInstance returns; FinishCreateInstance then runs the Java constructor
				// on it.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(J)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(J)V", args);
				return;
			}

			// For an exact Dispatcher, the constructor ID is cached on first use and the base Java
			// class is instantiated directly.
			if (id_ctor_long == IntPtr.Zero)
				id_ctor_long = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_long, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_long, args);
		}

		[Register(".ctor", "(Lu/aly/H;)V", "")]
		public Dispatcher(global::App.Messaging.Dispatcher p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The other Dispatcher is passed as its Java handle to the (Lu/aly/H;)V constructor.
			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() != typeof(Dispatcher))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lu/aly/H;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lu/aly/H;)V", args);
				return;
			}

			if (id_ctor_dispatcher == IntPtr.Zero)
				id_ctor_dispatcher = JNIEnv.GetMethodID(class_ref, "<init>", "(Lu/aly/H;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_dispatcher, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_dispatcher, args);
		}

		[Register(".ctor", "()V", "")]
		public Dispatcher() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType() != typeof(Dispatcher))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		/// <summary>
		/// Creates the JNI-callable delegate only once. The Register attribute on Duplicate names
		/// this factory so the runtime can bind a Java subclass's a() to n_Duplicate.
		/// </summary>
		static Delegate GetDuplicateHandler()
		{
			if (cb_duplicate == null)
				cb_duplicate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Duplicate));
			return cb_duplicate;
		}

		/// <summary>
		/// Entered from Java. The this reference belongs to the caller, hence DoNotTransfer. The
		/// managed result goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_Duplicate(IntPtr jnienv, IntPtr native__this)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.Duplicate());
		}

		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "()Lu/aly/H;", "GetDuplicateHandler")]
		public virtual global::App.Messaging.Dispatcher Duplicate()
		{
			if (id_duplicate == IntPtr.Zero)
				id_duplicate = JNIEnv.GetMethodID(class_ref, "a", "()Lu/aly/H;");

			IntPtr result;
			// For an exact Dispatcher the call is virtual. For a managed subclass, a virtual call
			// would reach the subclass's Java class, which forwards to n_Duplicate and back into
			// the override. The nonvirtual call on ThresholdClass reaches the base Java method
			// instead, and its ID is looked up on every such call rather than cached.
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_duplicate);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "()Lu/aly/H;"));
			// The returned local reference is handed to GetObject, which takes it over and frees
			// it.
			return Java.Lang.Object.GetObject<global::App.Messaging.Dispatcher>(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetFlagHandler()
		{
			if (cb_setFlag == null)
				cb_setFlag = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetFlag));
			return cb_setFlag;
		}

		static void n_SetFlag(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetFlag(p0);
		}

		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "(Z)V", "GetSetFlagHandler")]
		public virtual void SetFlag(bool p0)
		{
			if (id_setFlag == IntPtr.Zero)
				id_setFlag = JNIEnv.GetMethodID(class_ref, "a", "(Z)V");

			// The bool becomes a jvalue for the (Z)V overload. Java tells the three overloads of a
			// apart only by signature.
			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setFlag, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(Z)V"), args);
		}

		static Delegate GetDeriveHandler()
		{
			if (cb_derive == null)
				cb_derive = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_Derive));
			return cb_derive;
		}

		static IntPtr n_Derive(IntPtr jnienv, IntPtr native__this, long p0)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.Derive(p0));
		}

		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "(J)Lu/aly/H;", "GetDeriveHandler")]
		public virtual global::App.Messaging.Dispatcher Derive(long p0)
		{
			if (id_derive == IntPtr.Zero)
				id_derive = JNIEnv.GetMethodID(class_ref, "a", "(J)Lu/aly/H;");

			JValue[] args = new JValue[] { new JValue(p0) };
			IntPtr result;
			// Same dispatch test as Duplicate, with the long argument forwarded to the
			// (J)Lu/aly/H; overload of a.
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_derive, args);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(J)Lu/aly/H;"), args);
			return Java.Lang.Object.GetObject<global::App.Messaging.Dispatcher>(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStartHandler()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Start));
			return cb_start;
		}

		static void n_Start(IntPtr jnienv, IntPtr native__this)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Start();
		}

		/// <java-name>
		/// b
		/// </java-name>
		[Register("b", "()V", "GetStartHandler")]
		public virtual void Start()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID(class_ref, "b", "()V");

			// No arguments and no result; only the choice between a virtual and a nonvirtual call
			// matters here.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "b", "()V"));
		}

		static Delegate GetElapsedHandler()
		{
			if (cb_elapsed == null)
				cb_elapsed = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_Elapsed));
			return cb_elapsed;
		}

		static long n_Elapsed(IntPtr jnienv, IntPtr native__this)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Elapsed();
		}

		/// <java-name>
		/// c
		/// </java-name>
		[Register("c", "()J", "GetElapsedHandler")]
		public virtual long Elapsed()
		{
			if (id_elapsed == IntPtr.Zero)
				id_elapsed = JNIEnv.GetMethodID(class_ref, "c", "()J");

			// The long result comes back by value from CallLongMethod, so there is no reference to
			// free.
			if (GetType() == ThresholdType)
				return JNIEnv.CallLongMethod(Handle, id_elapsed);
			return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "c", "()J"));
		}

		static Delegate GetStopHandler()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Stop));
			return cb_stop;
		}

		static void n_Stop(IntPtr jnienv, IntPtr native__this)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Stop();
		}

		/// <java-name>
		/// d
		/// </java-name>
		[Register("d", "()V", "GetStopHandler")]
		public virtual void Stop()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID(class_ref, "d", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "d", "()V"));
		}

		static Delegate GetIsReadyHandler()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsReady));
			return cb_isReady;
		}

		static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsReady();
		}

		/// <java-name>
		/// e
		/// </java-name>
		[Register("e", "()Z", "GetIsReadyHandler")]
		public virtual bool IsReady()
		{
			if (id_isReady == IntPtr.Zero)
				id_isReady = JNIEnv.GetMethodID(class_ref, "e", "()Z");

			// The boolean result is returned directly on both the virtual and the nonvirtual path.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_isReady);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "e", "()Z"));
		}

		static Delegate GetResetHandler()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reset));
			return cb_reset;
		}

		static void n_Reset(IntPtr jnienv, IntPtr native__this)
		{
			Dispatcher self = Java.Lang.Object.GetObject<Dispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Reset();
		}

		/// <java-name>
		/// f
		/// </java-name>
		[Register("f", "()V", "GetResetHandler")]
		public virtual void Reset()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID(class_ref, "f", "()V");

			// Same lazy lookup and dispatch test as Start, forwarding to Java method f with no
			// arguments.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "f", "()V"));
		}
	}
}
