/*
 * Lets managed code drive the Java class com/tencent/tauth/LbsAgent and receive its location
 * callbacks. Calls from C# go through JNI method IDs cached on first use. The static n_ methods,
 * with their Get...Handler delegate factories, let Java calls reach managed overrides of the same
 * methods. Location callbacks cross in both directions. IOnGetLocationListenerImplementor is a
 * Java-visible object that turns onLocationUpdate into a C# EventHandler call carrying
 * GetLocationEventArgs. IOnGetLocationListenerInvoker wraps a Java-side listener so C# can call it
 * through the IOnGetLocationListener interface.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;
using Java.Interop;
namespace Com.Tencent.Tauth {
	[global::Android.Runtime.Register ("com/tencent/tauth/LbsAgent", DoNotGenerateAcw=true)]
	public class LbsAgent : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.tauth']/class[@name='LbsAgent']"
		public class GetLocationEventArgs : global::System.EventArgs {

			/// <summary>
			/// Keeps the location exactly as passed; a null location is stored and later returned
			/// as null by P0.
			/// </summary>
			public GetLocationEventArgs (global::Android.Locations.Location p0) : base ()
			{
				this.p0 = p0;
			}

			global::Android.Locations.Location p0;

			public global::Android.Locations.Location P0 {
				get { return p0; }
			}

		}
		/// <summary>
		/// Wraps a Java object that implements LbsAgent$OnGetLocationListener so managed code can
		/// call it. DoNotGenerateAcw means no Java peer class is created for this type, since it
		/// only wraps existing Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/tauth/LbsAgent$OnGetLocationListener", DoNotGenerateAcw=true)]
		internal class IOnGetLocationListenerInvoker : global::Java.Lang.Object, IOnGetLocationListener {

			/// <summary>
			/// Looked up once when the type is initialized and used only by Validate to check the
			/// type of incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/tencent/tauth/LbsAgent$OnGetLocationListener");
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, created in the
			/// constructor and released in Dispose. OnLocationUpdate resolves its method ID against
			/// it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegates to Java.Lang.Object.GetObject, which finds or creates the managed object
			/// for the handle according to transfer.
			/// </summary>
			public static new global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle. A Java object that is not an
			/// OnGetLocationListener then fails with an InvalidCastException naming its real class,
			/// instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.tauth.LbsAgent.OnGetLocationListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes it, so a repeated
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Uses the object's own runtime class rather than java_class_ref, so method lookups
			/// follow the concrete implementation. The local reference from GetObjectClass is
			/// promoted to a global one and then freed, so only the global reference outlives this
			/// call.
			/// </summary>
			public IOnGetLocationListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Threshold values point at this invoker and its wrapped object's class, so calls made
			/// through the base type target the real Java implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnGetLocationListenerInvoker); }
			}

			/// <summary>
			/// Cached across all instances; the interface's Register attribute names the handler
			/// method that supplies it.
			/// </summary>
			static Delegate cb_onLocationUpdate_Landroid_location_Location_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the Java-callable delegate on the first request and returns the same cached
			/// instance on every later request.
			/// </summary>
			static Delegate GetOnLocationUpdate_Landroid_location_Location_Handler ()
			{
				if (cb_onLocationUpdate_Landroid_location_Location_ == null)
					cb_onLocationUpdate_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Landroid_location_Location_);
				return cb_onLocationUpdate_Landroid_location_Location_;
			}

			/// <summary>
			/// Entry point for Java's onLocationUpdate. Both handles are mapped to managed objects
			/// with DoNotTransfer, because Java still owns those references, and the call is
			/// forwarded to the managed OnLocationUpdate.
			/// </summary>
			static void n_OnLocationUpdate_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnLocationUpdate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache; zero means it has not been looked up yet against this
			/// object's class_ref.
			/// </summary>
			IntPtr id_onLocationUpdate_Landroid_location_Location_;
			/// <summary>
			/// The signature (Landroid/location/Location;)V means one Location argument and no
			/// return value; p0 is passed as an object reference.
			/// </summary>
			public void OnLocationUpdate (global::Android.Locations.Location p0)
			{
				if (id_onLocationUpdate_Landroid_location_Location_ == IntPtr.Zero)
					id_onLocationUpdate_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Landroid/location/Location;)V");
				JNIEnv.CallVoidMethod  (Handle, id_onLocationUpdate_Landroid_location_Location_, new JValue (p0));
			}

		}
		/// <summary>
		/// Maps the Java interface to this C# interface. The invoker type named here is used
		/// whenever a plain Java listener must be seen as IOnGetLocationListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/tauth/LbsAgent$OnGetLocationListener", "", "Com.Tencent.Tauth.LbsAgent/IOnGetLocationListenerInvoker")]
		public interface IOnGetLocationListener : IJavaObject {

			/// <summary>
			/// The third string names the static handler method, and the type that holds it, that
			/// supplies the delegate used when Java calls onLocationUpdate.
			/// </summary>
			[global::Android.Runtime.Register ("onLocationUpdate", "(Landroid/location/Location;)V", "GetOnLocationUpdate_Landroid_location_Location_Handler:Com.Tencent.Tauth.LbsAgent/IOnGetLocationListenerInvoker, umeng")]
			void OnLocationUpdate (global::Android.Locations.Location p0);

		}
		/// <summary>
		/// Managed listener with its own Java peer class, named in Register. Java code can hold it
		/// as an OnGetLocationListener, and each callback it receives is passed to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/tencent/tauth/LbsAgent_OnGetLocationListenerImplementor")]
		internal sealed class IOnGetLocationListenerImplementor : global::Java.Lang.Object, IOnGetLocationListener {

			/// <summary>
			/// Reported as the event sender, whatever the constructor received, null included.
			/// </summary>
			object sender;

			/// <summary>
			/// Builds the Java peer in two steps. StartCreateInstance allocates it and hands over a
			/// local reference, which TransferLocalRef lets this object own. FinishCreateInstance
			/// then runs the no-argument Java constructor once the managed object is attached.
			/// </summary>
			public IOnGetLocationListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/tencent/tauth/LbsAgent_OnGetLocationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate field; subscribers are combined into it, and __IsEmpty reports
			/// when none remain.
			/// </summary>
			public EventHandler<global::Com.Tencent.Tauth.LbsAgent.GetLocationEventArgs> Handler;
			public void OnLocationUpdate (global::Android.Locations.Location p0)
			{
				// Copied to a local first, so an unsubscribe between the null check and the call
				// cannot lead to invoking null. With no subscribers, the update is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Tencent.Tauth.LbsAgent.GetLocationEventArgs (p0));
			}

			/// <summary>
			/// True once every handler has been removed, meaning this listener forwards nothing.
			/// Throws NullReferenceException if value is null.
			/// </summary>
			internal static bool __IsEmpty (IOnGetLocationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/tauth/LbsAgent", ref java_class_handle);
			}
		}

		/// <summary>
		/// A managed subclass reports a GetType() different from ThresholdType, which switches the
		/// method wrappers below to non-virtual calls on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LbsAgent); }
		}

		/// <summary>
		/// Used when an existing Java LbsAgent is wrapped rather than created; transfer says
		/// whether this wrapper takes over the handle reference.
		/// </summary>
		protected LbsAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// No-argument constructor ID, looked up once and shared by all instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.tauth']/class[@name='LbsAgent']/constructor[@name='LbsAgent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LbsAgent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance; creating
			// another would leave two Java objects behind one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the subclass's own Java peer
			// type found via GetType(), so Java calls to overridden methods reach the subclass.
			if (GetType () != typeof (LbsAgent)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For LbsAgent itself, <init>()V is looked up once and used to create a plain Java
			// LbsAgent.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance runs the constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_removeUpdate;
#pragma warning disable 0169
		/// <summary>
		/// Named in RemoveUpdate's Register attribute; supplies the delegate that routes Java calls
		/// of removeUpdate into managed code.
		/// </summary>
		static Delegate GetRemoveUpdateHandler ()
		{
			if (cb_removeUpdate == null)
				cb_removeUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveUpdate);
			return cb_removeUpdate;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the reference and dispatches
		/// virtually, so a subclass override runs.
		/// </summary>
		static void n_RemoveUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Tauth.LbsAgent __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.LbsAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUpdate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Serves only the exact-type path; the subclass path looks the ID up on ThresholdClass at
		/// every call.
		/// </summary>
		static IntPtr id_removeUpdate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.tauth']/class[@name='LbsAgent']/method[@name='removeUpdate' and count(parameter)=0]"
		[Register ("removeUpdate", "()V", "GetRemoveUpdateHandler")]
		public virtual unsafe void RemoveUpdate ()
		{
			if (id_removeUpdate == IntPtr.Zero)
				id_removeUpdate = JNIEnv.GetMethodID (class_ref, "removeUpdate", "()V");
			// For an exact LbsAgent, a normal virtual call is made. For a subclass, the call is
			// non-virtual on the LbsAgent class, because a virtual call would go back through the
			// subclass's Java peer into this override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeUpdate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeUpdate", "()V"));
		}

		static Delegate cb_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_;
#pragma warning disable 0169
		static Delegate GetRequestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_Handler ()
		{
			if (cb_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_ == null)
				cb_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_);
			return cb_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_;
		}

		/// <summary>
		/// Converts the Context and listener handles before forwarding. A listener that is a plain
		/// Java object comes back wrapped in IOnGetLocationListenerInvoker, as the interface's
		/// Register attribute names.
		/// </summary>
		static void n_RequestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Tauth.LbsAgent __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.LbsAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestLocationUpdate (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.tauth']/class[@name='LbsAgent']/method[@name='requestLocationUpdate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.tencent.tauth.LbsAgent.OnGetLocationListener']]"
		[Register ("requestLocationUpdate", "(Landroid/content/Context;Lcom/tencent/tauth/LbsAgent$OnGetLocationListener;)V", "GetRequestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_Handler")]
		public virtual unsafe void RequestLocationUpdate (global::Android.Content.Context p0, global::Com.Tencent.Tauth.LbsAgent.IOnGetLocationListener p1)
		{
			if (id_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_ == IntPtr.Zero)
				id_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdate", "(Landroid/content/Context;Lcom/tencent/tauth/LbsAgent$OnGetLocationListener;)V");
			// Same exact-type versus subclass split as RemoveUpdate, with the context in the first
			// argument slot and the listener in the second.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestLocationUpdate_Landroid_content_Context_Lcom_tencent_tauth_LbsAgent_OnGetLocationListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestLocationUpdate", "(Landroid/content/Context;Lcom/tencent/tauth/LbsAgent$OnGetLocationListener;)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_verifyRegCode;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns bool because the signature ()Z returns a Java boolean.
		/// </summary>
		static Delegate GetVerifyRegCodeHandler ()
		{
			if (cb_verifyRegCode == null)
				cb_verifyRegCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_VerifyRegCode);
			return cb_verifyRegCode;
		}

		/// <summary>
		/// The managed method's result goes straight back to Java as the boolean return value.
		/// </summary>
		static bool n_VerifyRegCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Tauth.LbsAgent __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Tauth.LbsAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerifyRegCode ();
		}
#pragma warning restore 0169

		static IntPtr id_verifyRegCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.tauth']/class[@name='LbsAgent']/method[@name='verifyRegCode' and count(parameter)=0]"
		[Register ("verifyRegCode", "()Z", "GetVerifyRegCodeHandler")]
		public virtual unsafe bool VerifyRegCode ()
		{
			if (id_verifyRegCode == IntPtr.Zero)
				id_verifyRegCode = JNIEnv.GetMethodID (class_ref, "verifyRegCode", "()Z");
			// The Java result is returned unchanged on both paths; the subclass path resolves its
			// method ID again on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_verifyRegCode);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyRegCode", "()Z"));
		}

	}
}
