// Binding of com.umeng.socialize.bean.UMFriend, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='UMFriend']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/UMFriend", DoNotGenerateAcw=true)]
	public class UMFriend : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/bean/UMFriend", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMFriend); }
		}

		/// <summary>
		/// Wraps one element of the friend list that FetchFriendsListener.onComplete receives.
		/// </summary>
		protected UMFriend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
