// Binding of u.aly.aT, written from its callers (NativeListenerBase)
using System;
using Android.Runtime;

namespace App.Messaging
{
	// Metadata.xml XPath class reference: path="/api/package[@name='u.aly']/class[@name='aT']"
	[global::Android.Runtime.Register ("u/aly/aT", DoNotGenerateAcw=true)]
	public class ChannelPacket : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("u/aly/aT", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChannelPacket); }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java instance, as GetObject does for the
		/// values that NativeListenerBase receives from Java.
		/// </summary>
		protected ChannelPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
