// Binding of com.umeng.socialize.controller.UMServiceFactory, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.controller']/class[@name='UMServiceFactory']"
	/// <summary>
	/// Hands out the SDK's service, one per descriptor ("com.umeng.login", "com.umeng.share").
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/UMServiceFactory", DoNotGenerateAcw=true)]
	public class UMServiceFactory : global::Java.Lang.Object {

		/// <summary>
		/// Cached global reference to the Java class. JNIEnv.FindClass looks the class up only
		/// while this field is still IntPtr.Zero and then stores the result here, so every later
		/// read of class_ref reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/controller/UMServiceFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding wraps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMServiceFactory); }
		}

		/// <summary>
		/// This is the only constructor, and it wraps a Java object that already exists; transfer
		/// tells the base class whether it takes over the given reference.
		/// </summary>
		protected UMServiceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the static getUMSocialService. It stays IntPtr.Zero until the first call,
		/// which looks it up against class_ref and caches it.
		/// </summary>
		static IntPtr id_getUMSocialService_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/class[@name='UMServiceFactory']/method[@name='getUMSocialService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUMSocialService", "(Ljava/lang/String;)Lcom/umeng/socialize/controller/UMSocialService;", "")]
		public static unsafe global::Com.Umeng.Socialize.Controller.IUMSocialService GetUMSocialService (string p0)
		{
			if (id_getUMSocialService_Ljava_lang_String_ == IntPtr.Zero)
				id_getUMSocialService_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUMSocialService", "(Ljava/lang/String;)Lcom/umeng/socialize/controller/UMSocialService;");
			// Copies p0 into a new Java string held as a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// With TransferLocalRef, GetObject takes over the returned local reference and
				// wraps it as IUMSocialService, so it needs no separate delete.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Controller.IUMSocialService> (JNIEnv.CallStaticObjectMethod (class_ref, id_getUMSocialService_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string reference is always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
