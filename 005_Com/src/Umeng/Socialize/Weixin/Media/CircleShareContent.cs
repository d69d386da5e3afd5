// Binding of com.umeng.socialize.weixin.media.CircleShareContent, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Weixin.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.weixin.media']/class[@name='CircleShareContent']"
	/// <summary>
	/// What is shared to the WeChat friends' circle.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/weixin/media/CircleShareContent", DoNotGenerateAcw=true)]
	public class CircleShareContent : global::Com.Umeng.Socialize.Media.BaseShareContent {

		/// <summary>
		/// Cached JNI class reference, filled on first use of class_ref; new hides the base
		/// binding's field of the same name, so this class keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while the cached handle is zero, and returns
				// the stored reference after that.
				return JNIEnv.FindClass ("com/umeng/socialize/weixin/media/CircleShareContent", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the binding runtime which Java class and which managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CircleShareContent); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected CircleShareContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.weixin.media']/class[@name='CircleShareContent']/constructor[@name='CircleShareContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CircleShareContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own type, so the Java object belongs to
			// that subclass's Java class.
			if (((object) this).GetType () != typeof (CircleShareContent)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The no-argument constructor's method ID is looked up once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance only allocates the object; the Java constructor runs here, after
			// the handle is stored.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}
