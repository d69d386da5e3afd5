/*
 * Lets C# code and Java code call each other through JNI. It wraps three Java interfaces, each
 * paired with an internal invoker class, and the concrete Java class registered as "u/aly/W". For
 * a call from C#, a wrapper looks up a method ID from the Java name and type signature, caches it,
 * and invokes it on the Java object held in Handle. For a call from Java into a managed override,
 * the connector string in each Register attribute names a static GetXHandler method. That method
 * builds one delegate to an n_ method, which finds the managed object from the native pointer and
 * calls the C# member. Invokers keep a global reference to the runtime class of each wrapped
 * instance until Dispose, while AnalyticsRecord shares one class lookup through static fields.
 */
using System;
using Android.Runtime;

namespace App.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='u.aly']/interface[@name='aD']"
	[global::Android.Runtime.Register ("u/aly/aD", "", "App.Messaging.IAdCounterInvoker")]
	public interface IAdCounter : global::System.IDisposable, global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/interface[@name='aD']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()I", "GetAHandler:App.Messaging.IAdCounterInvoker, UmengAnalyticsSDKAndroidBinding")]
		int GetVersion ();

	}

	/// <summary>
	/// Wraps any Java object that implements "u/aly/aD" when no C# type is registered for its
	/// concrete class. Calls are resolved against that object's own runtime class, not against the
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("u/aly/aD", DoNotGenerateAcw=true)]
	internal class IAdCounterInvoker : global::Java.Lang.Object, IAdCounter
	{

		/// <summary>
		/// Storage that FindClass receives by ref, so it can keep the class reference it looks up.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Runs once, when the type is first used. Validate is the only method in this class that
		/// reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("u/aly/aD", ref java_class_handle);

		/// <summary>
		/// Returns the per-instance class reference taken in the constructor, so lookups use the
		/// wrapped object's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdCounterInvoker); }
		}

		/// <summary>
		/// A global reference owned by this instance. It is set in the constructor, released in
		/// Dispose and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to the shared lookup, which reuses an existing managed wrapper for the handle
		/// or creates one, following the given ownership mode.
		/// </summary>
		public static App.Messaging.IAdCounter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<App.Messaging.IAdCounter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the handle against the interface class. When the check fails, the exception
			// message names the object's real Java class so the mismatch can be seen.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							    JNIEnv.GetClassNameFromInstance (handle), "u.aly.aD"));
			return handle;
		}

		/// <summary>
		/// The global reference is deleted before base disposal, while the runtime can still use
		/// it. The field is then zeroed so a second Dispose does not delete the same reference
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor must run first, because GetObjectClass reads Handle.
		/// </summary>
		public IAdCounterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. Promoting it to a global reference lets it outlive the frame, and deleting
			// the local one keeps the local reference table from filling on repeated wrapping.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate for the whole process, shared by every instance. Holding it in a static
		/// field keeps it alive for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named in the connector string of the Register attribute on GetVersion. It creates the
		/// delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// The entry point when Java calls "a" on a managed implementation. DoNotTransfer is used
		/// because the reference belongs to the JNI caller, and this method must not release it.
		/// </summary>
		static Int32 n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.IAdCounter __this = global::Java.Lang.Object.GetObject<global::App.Messaging.IAdCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetVersion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not a static one, because each invoker may wrap a different concrete
		/// class, and method IDs belong to the class used to look them up.
		/// </summary>
		IntPtr id_getVersion;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/interface[@name='aD']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()I", "GetAHandler:App.Messaging.IAdCounterInvoker, UmengAnalyticsSDKAndroidBinding")]
		public unsafe int GetVersion ()
		{
			// Signature "()I" selects the overload of "a" that takes no arguments and returns a
			// Java int, which maps directly to a C# int.
			if (id_getVersion == IntPtr.Zero)
				id_getVersion = JNIEnv.GetMethodID (class_ref, "a", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getVersion);
		}

	}

}

namespace App.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='u.aly']/interface[@name='aG']"
	[global::Android.Runtime.Register ("u/aly/aG", "", "App.Messaging.IAgentInfoInvoker")]
	public interface IAgentInfo : global::System.IDisposable, global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/interface[@name='aG']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()S", "GetAHandler:App.Messaging.IAgentInfoInvoker, UmengAnalyticsSDKAndroidBinding")]
		short GetLevel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/interface[@name='aG']/method[@name='b' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b", "()Ljava/lang/String;", "GetBHandler:App.Messaging.IAgentInfoInvoker, UmengAnalyticsSDKAndroidBinding")]
		string GetLabel ();

	}

	/// <summary>
	/// The invoker for "u/aly/aG". It has the same lifetime rules as IAdCounterInvoker, with two
	/// bridged methods instead of one.
	/// </summary>
	[global::Android.Runtime.Register ("u/aly/aG", DoNotGenerateAcw=true)]
	internal class IAgentInfoInvoker : global::Java.Lang.Object, IAgentInfo
	{

		static IntPtr java_class_handle;
		/// <summary>
		/// Resolved when the type is initialised. If the class cannot be found, the failure occurs
		/// at that point, not on the first method call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("u/aly/aG", ref java_class_handle);

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAgentInfoInvoker); }
		}

		/// <summary>
		/// Created by the constructor, used by ThresholdClass and every method-ID lookup, and
		/// deleted by Dispose.
		/// </summary>
		IntPtr class_ref;

		public static App.Messaging.IAgentInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<App.Messaging.IAgentInfo> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle does not
		/// implement "u.aly.aG". Otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							    JNIEnv.GetClassNameFromInstance (handle), "u.aly.aG"));
			return handle;
		}

		/// <summary>
		/// The ordering matters: class_ref must be released before base.Dispose, because base
		/// disposal ends this wrapper's hold on Handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the class from Handle, keeps a global copy, and frees the local reference straight
		/// away.
		/// </summary>
		public IAgentInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The cached delegate behind GetAHandler. It is static, so it is built at most once per
		/// process after the first non-null assignment.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetAHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int16>) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// Java's short and C#'s Int16 are both 16-bit, so the value passes through with no
		/// conversion.
		/// </summary>
		static Int16 n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.IAgentInfo __this = global::Java.Lang.Object.GetObject<global::App.Messaging.IAgentInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLevel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of "a" with signature "()S" for this instance's class.
		/// </summary>
		IntPtr id_getLevel;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/interface[@name='aG']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()S", "GetAHandler:App.Messaging.IAgentInfoInvoker, UmengAnalyticsSDKAndroidBinding")]
		public unsafe short GetLevel ()
		{
			if (id_getLevel == IntPtr.Zero)
				id_getLevel = JNIEnv.GetMethodID (class_ref, "a", "()S");
			// CallShortMethod makes a virtual JNI call, so Java dispatches to the wrapped object's
			// own override of "a".
			return JNIEnv.CallShortMethod (Handle, id_getLevel);
		}

		/// <summary>
		/// Holds the delegate for the "b" callback, so GetBHandler builds it only once.
		/// </summary>
		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetBHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// Java expects a jstring here. NewString copies the C# string into a new Java String, and
		/// its local reference is handed back to the JNI caller.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.IAgentInfo __this = global::Java.Lang.Object.GetObject<global::App.Messaging.IAgentInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLabel ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of "b" with signature "()Ljava/lang/String;" for this instance's class.
		/// </summary>
		IntPtr id_getLabel;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/interface[@name='aG']/method[@name='b' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b", "()Ljava/lang/String;", "GetBHandler:App.Messaging.IAgentInfoInvoker, UmengAnalyticsSDKAndroidBinding")]
		public unsafe string GetLabel ()
		{
			if (id_getLabel == IntPtr.Zero)
				id_getLabel = JNIEnv.GetMethodID (class_ref, "b", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to the Java String. TransferLocalRef lets
			// GetString delete that reference after copying the characters into a C# string, so
			// repeated calls do not leak local references.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
		}

	}

}

namespace App.Messaging
{
	public partial class AnalyticsRecord : global::Java.Lang.Object
	{
		/// <summary>
		/// Storage for the class reference that the class_ref getter looks up. It is static, so all
		/// AnalyticsRecord instances and subclasses share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read calls FindClass with java_class_handle by ref, so the lookup result can be
		/// stored there and reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("u/aly/W", ref java_class_handle);
			}
		}

		/// <summary>
		/// For this class, ThresholdClass is always "u/aly/W", even for a C# subclass. Methods use
		/// it to reach W's own implementation without dispatching back to the subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Methods compare this against GetType() to choose between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsRecord); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value
		/// decides whether the wrapper takes over the incoming reference.
		/// </summary>
		protected AnalyticsRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor ID for "()V", looked up on first use. It is shared by every direct
		/// AnalyticsRecord construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='W' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnalyticsRecord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object existed before this constructor ran,
			// so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object must be an instance of the subclass's own
				// Java type. Only then do Java calls to overridden methods reach the n_ callbacks
				// instead of W's code.
				if (GetType () != typeof (AnalyticsRecord)) {
					// Creation happens in two steps. StartCreateInstance allocates the object and
					// SetHandle binds it to this wrapper before any Java constructor code runs.
					// That way, callbacks made during construction can already find the managed
					// object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with signature "()V" on the object allocated
					// above.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Reached only when GetType() is exactly AnalyticsRecord, so the constructor is
				// found directly on "u/aly/W".
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which takes it
				// over as its Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The constructor ID for signature "(DDJ)V": two doubles followed by a long.
		/// </summary>
		static IntPtr id_ctor_DDJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='W' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(DDJ)V", "")]
		public unsafe AnalyticsRecord (double p0, double p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor. When Handle is already set, the
			// three arguments are not passed to Java at all.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the same signature and arguments are given to both
				// StartCreateInstance and FinishCreateInstance. The allocation resolves the
				// subclass's Java type and the second call runs the matching constructor.
				if (GetType () != typeof (AnalyticsRecord)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(DDJ)V", new JValue (p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					// Each JValue carries one argument in the order the signature gives: p0 and p1
					// as the D parts, p2 as J.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(DDJ)V", new JValue (p0), new JValue (p1), new JValue (p2));
					return;
				}

				// The lookup needs the exact "(DDJ)V" signature. Any other order or type would not
				// match this Java constructor.
				if (id_ctor_DDJ == IntPtr.Zero)
					id_ctor_DDJ = JNIEnv.GetMethodID (class_ref, "<init>", "(DDJ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DDJ, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDJ, new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
			}
		}

		/// <summary>
		/// The ID of the constructor that takes another W instance, signature "(Lu/aly/W;)V".
		/// </summary>
		static IntPtr id_ctor_AnalyticsRecord;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='u.aly']/class[@name='W' and count(parameter)=1 and parameter[1][@type='u.aly.W']]"
		[global::Android.Runtime.Register (".ctor", "(Lu/aly/W;)V", "")]
		public unsafe AnalyticsRecord (global::App.Messaging.AnalyticsRecord p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The subclass path passes the same signature text as the direct path, so both
				// reach the same Java constructor overload.
				if (GetType () != typeof (AnalyticsRecord)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lu/aly/W;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					// new JValue(p0) passes the Java handle of the given record as the object
					// argument.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lu/aly/W;)V", new JValue (p0));
					return;
				}

				// Looked up once against "u/aly/W" and reused by later direct constructions.
				if (id_ctor_AnalyticsRecord == IntPtr.Zero)
					id_ctor_AnalyticsRecord = JNIEnv.GetMethodID (class_ref, "<init>", "(Lu/aly/W;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_AnalyticsRecord, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_AnalyticsRecord, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of "a" with signature "()Lu/aly/W;".
		/// </summary>
		static Delegate cb_snapshot;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Snapshot. The runtime asks for it when a C# subclass
		/// overrides Snapshot.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_snapshot == null)
				cb_snapshot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Snapshot);
			return cb_snapshot;
		}

		/// <summary>
		/// Java expects a reference as the result. ToLocalJniHandle turns the returned managed
		/// wrapper into a local JNI handle for the caller.
		/// </summary>
		static IntPtr n_Snapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Snapshot ());
		}
#pragma warning restore 0169

		static Delegate cb_setEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The suffix _Z matches the boolean overload "a(Z)V", which keeps it apart from the other
		/// handlers for Java methods named "a".
		/// </summary>
		static Delegate GetA_ZHandler ()
		{
			if (cb_setEnabled == null)
				cb_setEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled);
			return cb_setEnabled;
		}

		/// <summary>
		/// JNI gives the boolean as a C# bool, which is forwarded unchanged to the possibly
		/// overridden SetEnabled.
		/// </summary>
		static void n_SetEnabled (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled (p0);
		}
#pragma warning restore 0169

		static Delegate cb_withRatio;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "a(D)Lu/aly/W;". The suffix _D marks its double parameter.
		/// </summary>
		static Delegate GetA_DHandler ()
		{
			if (cb_withRatio == null)
				cb_withRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithRatio);
			return cb_withRatio;
		}

		/// <summary>
		/// Like n_Snapshot, but it forwards one double argument before converting the returned
		/// record to a local handle.
		/// </summary>
		static IntPtr n_WithRatio (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithRatio (p0));
		}
#pragma warning restore 0169

		static Delegate cb_withTimeout;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "a(J)Lu/aly/W;". J is the JNI code for a 64-bit long.
		/// </summary>
		static Delegate GetA_JHandler ()
		{
			if (cb_withTimeout == null)
				cb_withTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_WithTimeout);
			return cb_withTimeout;
		}

		/// <summary>
		/// A Java long maps to a C# long, so p0 is passed through as is.
		/// </summary>
		static IntPtr n_WithTimeout (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTimeout (p0));
		}
#pragma warning restore 0169

		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "b()V". Nothing is returned, so the delegate type is an Action.
		/// </summary>
		static Delegate GetBHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Calls Reset on the managed object, which runs a C# override if one exists.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		static Delegate cb_setActive;
#pragma warning disable 0169
		/// <summary>
		/// The handler for the boolean overload "b(Z)V".
		/// </summary>
		static Delegate GetB_ZHandler ()
		{
			if (cb_setActive == null)
				cb_setActive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetActive);
			return cb_setActive;
		}

		/// <summary>
		/// Resolves the managed peer of native__this and forwards the flag to SetActive.
		/// </summary>
		static void n_SetActive (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetActive (p0);
		}
#pragma warning restore 0169

		static Delegate cb_withScale;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "b(D)Lu/aly/W;", whose result goes back to Java as a local handle.
		/// </summary>
		static Delegate GetB_DHandler ()
		{
			if (cb_withScale == null)
				cb_withScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithScale);
			return cb_withScale;
		}

		/// <summary>
		/// Forwards the double to WithScale, then converts the returned record for Java.
		/// </summary>
		static IntPtr n_WithScale (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithScale (p0));
		}
#pragma warning restore 0169

		static Delegate cb_getLoad;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "c()D". The double result is returned directly, with no handle
		/// conversion.
		/// </summary>
		static Delegate GetCHandler ()
		{
			if (cb_getLoad == null)
				cb_getLoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLoad);
			return cb_getLoad;
		}

		/// <summary>
		/// Resolves the managed object and returns its GetLoad result as a primitive double.
		/// </summary>
		static double n_GetLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLoad ();
		}
#pragma warning restore 0169

		static Delegate cb_setVerbose;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "c(Z)V".
		/// </summary>
		static Delegate GetC_ZHandler ()
		{
			if (cb_setVerbose == null)
				cb_setVerbose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVerbose);
			return cb_setVerbose;
		}

		/// <summary>
		/// Forwards the boolean argument to SetVerbose on the managed object.
		/// </summary>
		static void n_SetVerbose (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVerbose (p0);
		}
#pragma warning restore 0169

		static Delegate cb_flush;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "d()V".
		/// </summary>
		static Delegate GetDHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_flush;
		}

		/// <summary>
		/// Calls Flush on the managed object, which runs a C# override if there is one.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}
#pragma warning restore 0169

		static Delegate cb_isReady;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "e()Z". Z is the JNI code for boolean.
		/// </summary>
		static Delegate GetEHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Returns IsReady's result to Java as a boolean.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady ();
		}
#pragma warning restore 0169

		static Delegate cb_getAverage;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "f()D".
		/// </summary>
		static Delegate GetFHandler ()
		{
			if (cb_getAverage == null)
				cb_getAverage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAverage);
			return cb_getAverage;
		}

		/// <summary>
		/// Returns GetAverage's result to Java as a double.
		/// </summary>
		static double n_GetAverage (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetAverage ();
		}
#pragma warning restore 0169

		static Delegate cb_start;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "h()V".
		/// </summary>
		static Delegate GetHHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Calls Start on the managed object, which runs a C# override if there is one.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static Delegate cb_isRunning;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "i()Z".
		/// </summary>
		static Delegate GetIHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Returns IsRunning's result to Java as a boolean.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunning ();
		}
#pragma warning restore 0169

		static Delegate cb_getElapsed;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "j()J", which returns a 64-bit long.
		/// </summary>
		static Delegate GetJHandler ()
		{
			if (cb_getElapsed == null)
				cb_getElapsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetElapsed);
			return cb_getElapsed;
		}

		/// <summary>
		/// Returns GetElapsed's result to Java as a long.
		/// </summary>
		static long n_GetElapsed (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetElapsed ();
		}
#pragma warning restore 0169

		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "k()V".
		/// </summary>
		static Delegate GetKHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Calls Stop on the managed object, which runs a C# override if there is one.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static Delegate cb_isEmpty;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "l()Z".
		/// </summary>
		static Delegate GetLHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Returns IsEmpty's result to Java as a boolean.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty ();
		}
#pragma warning restore 0169

		static Delegate cb_commit;
#pragma warning disable 0169
		/// <summary>
		/// The handler for "m()V", the last of the bridged callbacks.
		/// </summary>
		static Delegate GetMHandler ()
		{
			if (cb_commit == null)
				cb_commit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Commit);
			return cb_commit;
		}

		/// <summary>
		/// Calls Commit on the managed object, which runs a C# override if there is one.
		/// </summary>
		static void n_Commit (IntPtr jnienv, IntPtr native__this)
		{
			global::App.Messaging.AnalyticsRecord __this = global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Commit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by all instances. Looked up against "u/aly/W", not against a subclass.
		/// </summary>
		static IntPtr id_snapshot;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()Lu/aly/W;", "GetAHandler")]
		public virtual unsafe global::App.Messaging.AnalyticsRecord Snapshot ()
		{
			// Several Java methods are named "a", so the signature "()Lu/aly/W;" selects the one
			// with no arguments that returns a W.
			if (id_snapshot == IntPtr.Zero)
				id_snapshot = JNIEnv.GetMethodID (class_ref, "a", "()Lu/aly/W;");
			// Example: a plain AnalyticsRecord takes the virtual call. For a C# subclass Foo whose
			// override calls base.Snapshot, GetType() is Foo, so the non-virtual call runs W's own
			// code instead of dispatching back into Foo's n_Snapshot. That ensures the base call
			// does not call itself again.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallObjectMethod  (Handle, id_snapshot), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()Lu/aly/W;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The ID of "a(Z)V". It is separate from id_snapshot because the two overloads share a
		/// name but have different signatures.
		/// </summary>
		static IntPtr id_setEnabled;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='a' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("a", "(Z)V", "GetA_ZHandler")]
		public virtual unsafe void SetEnabled (bool p0)
		{
			if (id_setEnabled == IntPtr.Zero)
				id_setEnabled = JNIEnv.GetMethodID (class_ref, "a", "(Z)V");
			// The non-virtual branch looks up the method ID on every call, because it is not
			// cached in a field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnabled, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Z)V"), new JValue (p0));
		}

		static IntPtr id_withRatio;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='a' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("a", "(D)Lu/aly/W;", "GetA_DHandler")]
		public virtual unsafe global::App.Messaging.AnalyticsRecord WithRatio (double p0)
		{
			// Only "(D)Lu/aly/W;" matches here. The overloads "(J)Lu/aly/W;" and "(Z)V" share the
			// name "a" but have different parameter types.
			if (id_withRatio == IntPtr.Zero)
				id_withRatio = JNIEnv.GetMethodID (class_ref, "a", "(D)Lu/aly/W;");
			// The returned local reference is handed over with TransferLocalRef, so GetObject
			// either reuses an existing wrapper for that Java object or creates one.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallObjectMethod  (Handle, id_withRatio, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(D)Lu/aly/W;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_withTimeout;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("a", "(J)Lu/aly/W;", "GetA_JHandler")]
		public virtual unsafe global::App.Messaging.AnalyticsRecord WithTimeout (long p0)
		{
			// The long overload of "a", signature "(J)Lu/aly/W;".
			if (id_withTimeout == IntPtr.Zero)
				id_withTimeout = JNIEnv.GetMethodID (class_ref, "a", "(J)Lu/aly/W;");
			// p0 is passed as a 64-bit JNI long through JValue in both branches.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallObjectMethod  (Handle, id_withTimeout, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(J)Lu/aly/W;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_reset;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='b' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b", "()V", "GetBHandler")]
		public virtual unsafe void Reset ()
		{
			// "b()V" takes no arguments and returns nothing.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "b", "()V");
			// A subclass instance takes the non-virtual path, so W's own "b" runs even when Reset
			// is overridden in C#.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "()V"));
		}

		static IntPtr id_setActive;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='b' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("b", "(Z)V", "GetB_ZHandler")]
		public virtual unsafe void SetActive (bool p0)
		{
			// The boolean overload of "b".
			if (id_setActive == IntPtr.Zero)
				id_setActive = JNIEnv.GetMethodID (class_ref, "b", "(Z)V");
			// Same virtual or non-virtual choice as SetEnabled, applied to "b(Z)V".
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setActive, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Z)V"), new JValue (p0));
		}

		static IntPtr id_withScale;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='b' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("b", "(D)Lu/aly/W;", "GetB_DHandler")]
		public virtual unsafe global::App.Messaging.AnalyticsRecord WithScale (double p0)
		{
			// The double overload of "b". Like WithRatio, it returns a record.
			if (id_withScale == IntPtr.Zero)
				id_withScale = JNIEnv.GetMethodID (class_ref, "b", "(D)Lu/aly/W;");
			// The returned record is wrapped through GetObject, which may return an existing
			// wrapper for the same Java object.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallObjectMethod  (Handle, id_withScale, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::App.Messaging.AnalyticsRecord> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(D)Lu/aly/W;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getLoad;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='c' and count(parameter)=0]"
		[global::Android.Runtime.Register ("c", "()D", "GetCHandler")]
		public virtual unsafe double GetLoad ()
		{
			// "c()D" returns a Java double, read back with CallDoubleMethod.
			if (id_getLoad == IntPtr.Zero)
				id_getLoad = JNIEnv.GetMethodID (class_ref, "c", "()D");
			// A subclass that overrides GetLoad and calls base gets W's value through
			// CallNonvirtualDoubleMethod.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_getLoad);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "()D"));
		}

		static IntPtr id_setVerbose;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='c' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("c", "(Z)V", "GetC_ZHandler")]
		public virtual unsafe void SetVerbose (bool p0)
		{
			// "c(Z)V", the boolean overload that shares the name "c" with GetLoad.
			if (id_setVerbose == IntPtr.Zero)
				id_setVerbose = JNIEnv.GetMethodID (class_ref, "c", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVerbose, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Z)V"), new JValue (p0));
		}

		static IntPtr id_flush;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='d' and count(parameter)=0]"
		[global::Android.Runtime.Register ("d", "()V", "GetDHandler")]
		public virtual unsafe void Flush ()
		{
			// "d()V" has no arguments and no result.
			if (id_flush == IntPtr.Zero)
				id_flush = JNIEnv.GetMethodID (class_ref, "d", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flush);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "()V"));
		}

		static IntPtr id_isReady;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='e' and count(parameter)=0]"
		[global::Android.Runtime.Register ("e", "()Z", "GetEHandler")]
		public virtual unsafe bool IsReady ()
		{
			// "e()Z" returns a Java boolean, converted to a C# bool by CallBooleanMethod.
			if (id_isReady == IntPtr.Zero)
				id_isReady = JNIEnv.GetMethodID (class_ref, "e", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "e", "()Z"));
		}

		static IntPtr id_getAverage;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='f' and count(parameter)=0]"
		[global::Android.Runtime.Register ("f", "()D", "GetFHandler")]
		public virtual unsafe double GetAverage ()
		{
			// "f()D" is read with CallDoubleMethod, in the same way as GetLoad but through a
			// different Java method.
			if (id_getAverage == IntPtr.Zero)
				id_getAverage = JNIEnv.GetMethodID (class_ref, "f", "()D");
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_getAverage);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "f", "()D"));
		}

		static IntPtr id_start;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='h' and count(parameter)=0]"
		[global::Android.Runtime.Register ("h", "()V", "GetHHandler")]
		public virtual unsafe void Start ()
		{
			// "h()V". The cached ID is reused on every call after the first.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "h", "()V");
			// For a subclass, each call looks up "h" on ThresholdClass again before the
			// non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "h", "()V"));
		}

		static IntPtr id_isRunning;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='i' and count(parameter)=0]"
		[global::Android.Runtime.Register ("i", "()Z", "GetIHandler")]
		public virtual unsafe bool IsRunning ()
		{
			// "i()Z", a boolean getter with no arguments.
			if (id_isRunning == IntPtr.Zero)
				id_isRunning = JNIEnv.GetMethodID (class_ref, "i", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isRunning);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "i", "()Z"));
		}

		static IntPtr id_getElapsed;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='j' and count(parameter)=0]"
		[global::Android.Runtime.Register ("j", "()J", "GetJHandler")]
		public virtual unsafe long GetElapsed ()
		{
			// "j()J" returns a Java long, which is 64-bit like a C# long.
			if (id_getElapsed == IntPtr.Zero)
				id_getElapsed = JNIEnv.GetMethodID (class_ref, "j", "()J");
			// CallLongMethod and CallNonvirtualLongMethod both return the full 64-bit value with
			// no narrowing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getElapsed);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "j", "()J"));
		}

		static IntPtr id_stop;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='k' and count(parameter)=0]"
		[global::Android.Runtime.Register ("k", "()V", "GetKHandler")]
		public virtual unsafe void Stop ()
		{
			// "k()V" has no arguments and no result.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "k", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "k", "()V"));
		}

		static IntPtr id_isEmpty;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='l' and count(parameter)=0]"
		[global::Android.Runtime.Register ("l", "()Z", "GetLHandler")]
		public virtual unsafe bool IsEmpty ()
		{
			// "l()Z", a boolean getter with no arguments.
			if (id_isEmpty == IntPtr.Zero)
				id_isEmpty = JNIEnv.GetMethodID (class_ref, "l", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "l", "()Z"));
		}

		static IntPtr id_commit;

		// Metadata.xml XPath method reference: path="/api/package[@name='u.aly']/class[@name='W']/method[@name='m' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m", "()V", "GetMHandler")]
		public virtual unsafe void Commit ()
		{
			// "m()V", the last wrapped method. It follows the same cache-then-dispatch steps as
			// the others.
			if (id_commit == IntPtr.Zero)
				id_commit = JNIEnv.GetMethodID (class_ref, "m", "()V");
			// The virtual call lets Java pick the override of "m". The non-virtual branch is used
			// only for C# subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_commit);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m", "()V"));
		}

	}
}

namespace Com.Umeng.Analytics.Onlineconfig
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.analytics.onlineconfig']/interface[@name='UmengOnlineConfigureListener']"
	[Register ("com/umeng/analytics/onlineconfig/UmengOnlineConfigureListener", "", "Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListenerInvoker")]
	public interface IUmengOnlineConfigureListener : global::System.IDisposable, global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics.onlineconfig']/interface[@name='UmengOnlineConfigureListener']/method[@name='onDataReceived' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onDataReceived", "(Lorg/json/JSONObject;)V", "GetOnDataReceived_Lorg_json_JSONObject_Handler:Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListenerInvoker, UmengAnalyticsSDKAndroidBinding")]
		void OnDataReceived (global::Org.Json.JSONObject p0);

	}

	/// <summary>
	/// Wraps a Java object implementing the listener interface when no C# implementation is
	/// registered for its concrete class. Each instance holds its own global class reference until
	/// Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/analytics/onlineconfig/UmengOnlineConfigureListener", DoNotGenerateAcw=true)]
	internal class IUmengOnlineConfigureListenerInvoker : global::Java.Lang.Object, IUmengOnlineConfigureListener
	{

		static IntPtr java_class_handle;
		/// <summary>
		/// Resolved at type initialisation. Validate is the only method in this class that reads
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/analytics/onlineconfig/UmengOnlineConfigureListener", ref java_class_handle);

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUmengOnlineConfigureListenerInvoker); }
		}

		/// <summary>
		/// The runtime class of the wrapped listener. Method IDs are looked up on this class, not
		/// on the interface.
		/// </summary>
		IntPtr class_ref;

		public static Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object does not implement the listener interface, and names
		/// the object's actual class in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							    JNIEnv.GetClassNameFromInstance (handle), "com.umeng.analytics.onlineconfig.UmengOnlineConfigureListener"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance global class reference once, then zeroes it so a repeated
		/// Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one and then
		/// deleted, so only the global reference remains.
		/// </summary>
		public IUmengOnlineConfigureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the one delegate that Java uses to reach managed listeners.
		/// </summary>
		static Delegate cb_onDataReceived_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the connector string of the Register attribute on OnDataReceived. It builds the
		/// delegate on its first call.
		/// </summary>
		static Delegate GetOnDataReceived_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onDataReceived_Lorg_json_JSONObject_ == null)
				cb_onDataReceived_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataReceived_Lorg_json_JSONObject_);
			return cb_onDataReceived_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Runs when Java calls onDataReceived on a managed listener. Both the listener and its
		/// argument are resolved from native pointers.
		/// </summary>
		static void n_OnDataReceived_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSONObject reference belongs to the JNI caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDataReceived (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because class_ref is this wrapped object's own class.
		/// </summary>
		IntPtr id_onDataReceived_Lorg_json_JSONObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics.onlineconfig']/interface[@name='UmengOnlineConfigureListener']/method[@name='onDataReceived' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("onDataReceived", "(Lorg/json/JSONObject;)V", "GetOnDataReceived_Lorg_json_JSONObject_Handler:Com.Umeng.Analytics.Onlineconfig.IUmengOnlineConfigureListenerInvoker, UmengAnalyticsSDKAndroidBinding")]
		public unsafe void OnDataReceived (global::Org.Json.JSONObject p0)
		{
			// The full signature "(Lorg/json/JSONObject;)V" is needed to match the Java method: it
			// takes one JSONObject and returns nothing.
			if (id_onDataReceived_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onDataReceived_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onDataReceived", "(Lorg/json/JSONObject;)V");
			// JValue carries the JSONObject's Java handle as the single object argument of this
			// virtual call.
			JNIEnv.CallVoidMethod (Handle, id_onDataReceived_Lorg_json_JSONObject_, new JValue (p0));
		}

	}

}
