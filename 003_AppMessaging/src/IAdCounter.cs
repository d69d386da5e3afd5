/*
 * Binds a Java interface that has one int-returning method, and supplies the invoker the runtime
 * uses when a Java object is known only through that interface. The invoker checks the object's
 * type when it wraps it and keeps a global reference to the object's concrete class. It resolves
 * the method ID against that class separately for each instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace App.Messaging {
	/// <java-name>
	/// u/aly/aD
	/// </java-name>
	[Register("u/aly/aD", "", "App.Messaging.IAdCounterInvoker")]
	public interface IAdCounter : IJavaObject
	{
		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "()I", "GetGetVersionHandler:App.Messaging.IAdCounterInvoker, ElneRix")]
		int GetVersion();
	}

	/// <java-name>
	/// u/aly/aD
	/// </java-name>
	[Register("u/aly/aD", DoNotGenerateAcw = true)]
	internal class IAdCounterInvoker : global::Java.Lang.Object, global::App.Messaging.IAdCounter
	{
		/// <summary>
		/// Resolved once when the type initializes; Validate tests every wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("u/aly/aD");
		static Delegate cb_getVersion;
		IntPtr class_ref;
		IntPtr id_getVersion;

		public static global::App.Messaging.IAdCounter GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::App.Messaging.IAdCounter>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException before this peer takes it over.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "u.aly.aD"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Deleting and then zeroing keeps a repeated Dispose from releasing the global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IAdCounterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one and the
			// local is freed, because the class must outlive the current JNI frame.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IAdCounterInvoker); }
		}

		static Delegate GetGetVersionHandler()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetVersion));
			return cb_getVersion;
		}

		static int n_GetVersion(IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.IAdCounter self = Java.Lang.Object.GetObject<global::App.Messaging.IAdCounter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.GetVersion();
		}

		/// <summary>
		/// An interface has no Java base implementation to fall back on, so the call is always
		/// virtual. The ID is cached per instance because class_ref can differ between wrapped
		/// objects.
		/// </summary>
		public int GetVersion()
		{
			if (id_getVersion == IntPtr.Zero)
				id_getVersion = JNIEnv.GetMethodID(class_ref, "a", "()I");
			return JNIEnv.CallIntMethod(Handle, id_getVersion);
		}
	}
}
