// Binding of u.aly.O, written from its callers (Batch)
using System;
using Android.Runtime;

namespace App.Messaging
{
	// Metadata.xml XPath class reference: path="/api/package[@name='u.aly']/class[@name='O']"
	[global::Android.Runtime.Register ("u/aly/O", DoNotGenerateAcw=true)]
	public class ProxyObject : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("u/aly/O", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProxyObject); }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java instance, as GetObject does for the
		/// values that Batch receives from Java.
		/// </summary>
		protected ProxyObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
