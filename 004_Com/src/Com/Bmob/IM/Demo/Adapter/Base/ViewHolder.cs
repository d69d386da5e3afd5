/*
 * Binds a Java class so managed code can create instances and call its static get method, which
 * takes a View and an int. Class and method IDs are looked up on first use and cached in static
 * fields.
 */
using System;

using Java.Lang;
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
namespace Com.Bmob.IM.Demo.Adapter.Base 
{
		[Android.Runtime.Register ("com/bmob/im/demo/adapter/base/ViewHolder", DoNotGenerateAcw = true)]
		public class ViewHolder : global::Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static IntPtr id_get_Landroid_view_View_I;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/bmob/im/demo/adapter/base/ViewHolder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (ViewHolder); }
			}

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Android.Runtime.Register (".ctor", "()V", "")]
			public ViewHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means Java is activating this object and has already built the
				// Java side, so creating another would leave a second, orphaned Java object.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created from its own Java type so that Java-side overrides
				// reach the managed code. Only the exact type uses the cached constructor ID.
				if (GetType () != typeof (ViewHolder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			[Android.Runtime.Register ("get", "(Landroid/view/View;I)Landroid/view/View;", "")]
			public static global::Java.Lang.Object Get (View p0, int p1)
			{
				if (id_get_Landroid_view_View_I == IntPtr.Zero)
					id_get_Landroid_view_View_I = JNIEnv.GetStaticMethodID (class_ref, "get", "(Landroid/view/View;I)Landroid/view/View;");
				// Java declares a View return, but the result is wrapped as a plain
				// Java.Lang.Object, so callers must cast it. The wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_get_Landroid_view_View_I, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}
		}
}
