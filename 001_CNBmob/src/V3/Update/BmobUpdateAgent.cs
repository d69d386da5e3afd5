// Binding of cn.bmob.v3.update.BmobUpdateAgent (the app version check that answers IBmobUpdateListener), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3.Update {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3.update']/class[@name='BmobUpdateAgent']"
	[global::Android.Runtime.Register ("cn/bmob/v3/update/BmobUpdateAgent", DoNotGenerateAcw=true)]
	public class BmobUpdateAgent : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref on first use and reused afterwards, so the
		/// Java class is looked up once rather than on every call.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/update/BmobUpdateAgent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this binding wraps;
		/// ThresholdType below pairs it with the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobUpdateAgent); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object handle, and transfer
		/// says whether the wrapper takes over that JNI reference; it is protected, so managed code
		/// gets instances from the runtime rather than by new.
		/// </summary>
		protected BmobUpdateAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The cached JNI method id for the static setUpdateListener; it stays IntPtr.Zero until
		/// the first call fills it.
		/// </summary>
		static IntPtr id_setUpdateListener_Lcn_bmob_v3_listener_BmobUpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.update']/class[@name='BmobUpdateAgent']/method[@name='setUpdateListener' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.listener.BmobUpdateListener']]"
		[Register ("setUpdateListener", "(Lcn/bmob/v3/listener/BmobUpdateListener;)V", "")]
		public static unsafe void SetUpdateListener (global::CN.Bmob.V3.Listener.IBmobUpdateListener p0)
		{
			// The first call resolves the method by name and JNI signature, and later calls reuse
			// the id; a name or signature that does not match the Java class fails here, at the
			// lookup, not at the call.
			if (id_setUpdateListener_Lcn_bmob_v3_listener_BmobUpdateListener_ == IntPtr.Zero)
				id_setUpdateListener_Lcn_bmob_v3_listener_BmobUpdateListener_ = JNIEnv.GetStaticMethodID (class_ref, "setUpdateListener", "(Lcn/bmob/v3/listener/BmobUpdateListener;)V");
			// p0 goes to Java as its Java peer wrapped in a JValue, so the listener must be a
			// Java-backed object.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUpdateListener_Lcn_bmob_v3_listener_BmobUpdateListener_, new JValue (p0));
		}

		/// <summary>
		/// Cached the same way as the listener's method id, filled lazily by Update.
		/// </summary>
		static IntPtr id_update_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.update']/class[@name='BmobUpdateAgent']/method[@name='update' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("update", "(Landroid/content/Context;)V", "")]
		public static unsafe void Update (global::Android.Content.Context p0)
		{
			if (id_update_Landroid_content_Context_ == IntPtr.Zero)
				id_update_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "update", "(Landroid/content/Context;)V");
			// The Context goes to the static Java update(Context) as its handle; the call returns
			// once Java returns.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_update_Landroid_content_Context_, new JValue (p0));
		}
	}
}
