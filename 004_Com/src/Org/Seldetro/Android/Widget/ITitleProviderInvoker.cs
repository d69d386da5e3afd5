/*
 * Wraps a Java TitleProvider object so managed code can call its getTitle(int) through JNI, and
 * provides the static entry point that routes Java getTitle calls to a managed ITitleProvider. It
 * follows the same steps as the flow-indicator wrapper: check the handle's class, hold a global
 * reference to the runtime class, cache the method ID on first call, and release the reference on
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Org.Seldetro.Android.Widget {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.seldetro.android.widget']/interface[@name='TitleProvider']"
	[Register ("org/seldetro/android/widget/TitleProvider", DoNotGenerateAcw=true)]
	internal class ITitleProviderInvoker : global::Java.Lang.Object, global::Org.Seldetro.Android.Widget.ITitleProvider {

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/seldetro/android/widget/TitleProvider");
		IntPtr class_ref;

		public static new global::Org.Seldetro.Android.Widget.ITitleProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ITitleProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both classes when the handle is not a TitleProvider,
		/// before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.seldetro.android.widget.TitleProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITitleProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITitleProviderInvoker); }
		}

		static Delegate cb_getTitle_I;
#pragma warning disable 0169
		static Delegate GetGetTitle_IHandler ()
		{
			if (cb_getTitle_I == null)
				cb_getTitle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTitle_I);
			return cb_getTitle_I;
		}

		static IntPtr n_GetTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Seldetro.Android.Widget.ITitleProvider __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ITitleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string, and that string's handle is
			// what Java receives as the return value.
			return JNIEnv.NewString (__this.GetTitle (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTitle_I;
		public string GetTitle (int p0)
		{
			if (id_getTitle_I == IntPtr.Zero)
				id_getTitle_I = JNIEnv.GetMethodID (class_ref, "getTitle", "(I)Ljava/lang/String;");
			// CallObjectMethod returns a local reference to the Java string; TransferLocalRef lets
			// GetString convert it and then release that reference, so repeated calls do not pile
			// up local references.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	}
}
