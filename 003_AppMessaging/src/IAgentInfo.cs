/*
 * Binds a Java interface with a short-returning method and a String-returning method, plus an
 * invoker that wraps any Java object implementing it. Wrapping checks the object's type and keeps
 * a global reference to its concrete class until disposal. Each method lazily resolves its ID
 * against that class and calls it virtually. The n_ callbacks convert managed results back to JNI
 * values when Java calls a managed implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace App.Messaging {
	/// <java-name>
	/// u/aly/aG
	/// </java-name>
	[Register("u/aly/aG", "", "App.Messaging.IAgentInfoInvoker")]
	public interface IAgentInfo : IJavaObject
	{
		/// <java-name>
		/// a
		/// </java-name>
		[Register("a", "()S", "GetGetLevelHandler:App.Messaging.IAgentInfoInvoker, ElneRix")]
		short GetLevel();

		/// <java-name>
		/// b
		/// </java-name>
		[Register("b", "()Ljava/lang/String;", "GetGetLabelHandler:App.Messaging.IAgentInfoInvoker, ElneRix")]
		string GetLabel();
	}

	/// <java-name>
	/// u/aly/aG
	/// </java-name>
	[Register("u/aly/aG", DoNotGenerateAcw = true)]
	internal class IAgentInfoInvoker : global::Java.Lang.Object, global::App.Messaging.IAgentInfo
	{
		/// <summary>
		/// Looked up once at type initialization and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("u/aly/aG");
		static Delegate cb_getLevel;
		static Delegate cb_getLabel;
		/// <summary>
		/// Per-instance state: the wrapped object's own class and the method IDs found on it, so
		/// different implementing classes never share IDs.
		/// </summary>
		IntPtr class_ref;
		IntPtr id_getLevel;
		IntPtr id_getLabel;

		public static global::App.Messaging.IAgentInfo GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::App.Messaging.IAgentInfo>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Evaluated before the base constructor stores the handle, so an object of the wrong
			// type throws InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "u.aly.aG"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Deleting and then zeroing keeps a second Dispose from freeing the global class
			// reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IAgentInfoInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The local class reference is freed right after a global copy is made, since only the
			// global one survives past the current JNI call.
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
			get { return typeof(IAgentInfoInvoker); }
		}

		static Delegate GetGetLevelHandler()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, short>(n_GetLevel));
			return cb_getLevel;
		}

		static short n_GetLevel(IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.IAgentInfo self = Java.Lang.Object.GetObject<global::App.Messaging.IAgentInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.GetLevel();
		}

		public short GetLevel()
		{
			if (id_getLevel == IntPtr.Zero)
				id_getLevel = JNIEnv.GetMethodID(class_ref, "a", "()S");
			// The short result is returned by value and needs no reference handling.
			return JNIEnv.CallShortMethod(Handle, id_getLevel);
		}

		static Delegate GetGetLabelHandler()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLabel));
			return cb_getLabel;
		}

		static IntPtr n_GetLabel(IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.IAgentInfo self = Java.Lang.Object.GetObject<global::App.Messaging.IAgentInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new Java string reference that the Java
			// caller takes over.
			return JNIEnv.NewString(self.GetLabel());
		}

		public string GetLabel()
		{
			if (id_getLabel == IntPtr.Zero)
				id_getLabel = JNIEnv.GetMethodID(class_ref, "b", "()Ljava/lang/String;");
			// GetString reads the returned java.lang.String into a managed string. With
			// TransferLocalRef it also frees the local reference afterwards.
			return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
		}
	}
}
