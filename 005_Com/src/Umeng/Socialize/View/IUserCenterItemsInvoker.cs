/*
 * Wraps a Java object handle as the managed IUserCenterItems interface. The constructor first
 * checks that the handle is an instance of the Java UserCenterItems type. It then holds a global
 * reference to the object's own runtime class for the life of the wrapper, and Dispose releases
 * that reference.
 */
using Android.Content;
using Android.Graphics.Drawables;
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Com.Umeng.Socialize.Bean;
using Android.Widget;
using Java.Lang;
using Android.Graphics;
using Java.IO;
using Android.Content.Res;
using Com.Umeng.Socialize.Sso;
using Android.OS;

namespace Com.Umeng.Socialize.View {
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UserCenterItems", DoNotGenerateAcw=true)]
	internal class IUserCenterItemsInvoker : global::Java.Lang.Object, IUserCenterItems {
		IntPtr class_ref;

		public static global::Com.Umeng.Socialize.View.IUserCenterItems GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.IUserCenterItems> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type is
		/// rejected with an InvalidCastException that names both classes, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.view.UserCenterItems"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deletion keeps a second Dispose from deleting the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserCenterItemsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the concrete class of this object rather than the interface class. The local
			// reference is promoted to a global one because it must outlive this JNI frame as the
			// value of ThresholdClass.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/view/UserCenterItems");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUserCenterItemsInvoker); }
		}
	}
}
