// Binding of com.umeng.socialize.media.UMImage, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='UMImage']"
	[global::Android.Runtime.Register ("com/umeng/socialize/media/UMImage", DoNotGenerateAcw=true)]
	public class UMImage : global::Java.Lang.Object, global::Com.Umeng.Socialize.Media.IUMediaObject {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/media/UMImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMImage); }
		}

		protected UMImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Makes the image to share from a bitmap. The Context and the Bitmap go to Java as the
		/// handles they already have, so nothing is made or deleted here.
		/// </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='UMImage']/constructor[@name='UMImage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/graphics/Bitmap;)V", "")]
		public unsafe UMImage (global::Android.Content.Context p0, global::Android.Graphics.Bitmap p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (UMImage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/graphics/Bitmap;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/graphics/Bitmap;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/graphics/Bitmap;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1));
		}
	}
}
