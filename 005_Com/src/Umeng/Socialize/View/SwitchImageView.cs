// Binding of com.umeng.socialize.view.SwitchImageView, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='SwitchImageView']"
	/// <summary>
	/// The switch image of a platform row in the user center, taken by the UCenterView.SnsViewPair
	/// constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/view/SwitchImageView", DoNotGenerateAcw=true)]
	public class SwitchImageView : global::Android.Widget.ImageView {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/SwitchImageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwitchImageView); }
		}

		protected SwitchImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
