// Binding of com.umeng.socialize.media.QZoneShareContent, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='QZoneShareContent']"
	/// <summary>
	/// What is shared to QZone.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/media/QZoneShareContent", DoNotGenerateAcw=true)]
	public class QZoneShareContent : global::Com.Umeng.Socialize.Media.BaseShareContent {

		/// <summary>
		/// The new modifier hides the inherited field, so this binding keeps a Java class reference
		/// of its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read looks the class up and stores it in java_class_handle; later reads return
		/// the stored value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/media/QZoneShareContent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QZoneShareContent); }
		}

		protected QZoneShareContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='QZoneShareContent']/constructor[@name='QZoneShareContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QZoneShareContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here keeps an existing peer instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an object of its own registered Java type, so it is built
			// from the runtime type and signature.
			if (((object) this).GetType () != typeof (QZoneShareContent)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is two steps: the new object's local reference passes to this wrapper
			// through SetHandle, then FinishCreateInstance runs the constructor whose id id_ctor
			// caches.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}
