// Binding of u.aly.N, written from its callers (Tracker)
using System;
using Android.Runtime;

namespace App.Messaging
{
	// Metadata.xml XPath class reference: path="/api/package[@name='u.aly']/class[@name='N']"
	[global::Android.Runtime.Register ("u/aly/N", DoNotGenerateAcw=true)]
	public class Mode : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("u/aly/N", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Mode); }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java instance, as GetObject does for the
		/// values that Tracker receives from Java.
		/// </summary>
		protected Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
