/*
 * Lets managed code build and hold a Java cn/bmob/im/task/BCountTask object, passing a context, a
 * BRequest, a Java Class and a count listener to its four-argument Java constructor. The public
 * constructor allocates the Java object, binds its handle to this wrapper, and only then runs the
 * Java constructor. The class reference and the constructor ID are looked up on first use and
 * cached in static fields that all instances share. The protected constructor instead wraps a Java
 * object that already exists.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Task {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BCountTask']"
	[global::Android.Runtime.Register ("cn/bmob/im/task/BCountTask", DoNotGenerateAcw=true)]
	public class BCountTask : global::CN.Bmob.IM.Task.QueryTask {
		/// <summary>
		/// Holds the global reference to the Java class once FindClass resolves it. `new` hides the
		/// QueryTask field of the same name, so this class caches its own Java class rather than
		/// the base one.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Stays zero until the first direct BCountTask construction fetches the constructor ID,
		/// and is then reused by every later instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BCountTask']/constructor[@name='BCountTask' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='cn.bmob.im.task.BRequest'] and parameter[3][@type='java.lang.Class'] and parameter[4][@type='cn.bmob.v3.listener.CountListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcn/bmob/im/task/BRequest;Ljava/lang/Class;Lcn/bmob/v3/listener/CountListener;)V", "")]
		public BCountTask (global::Android.Content.Context p0, global::CN.Bmob.IM.Task.BRequest p1, global::Java.Lang.Class p2, global::CN.Bmob.V3.Listener.ICountListener p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// construction steps below are skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcn/bmob/im/task/BRequest;Ljava/lang/Class;Lcn/bmob/v3/listener/CountListener;)V";
			// A managed subclass gets its Java object from the subclass's own registered Java
			// type, looked up by signature, so the cached BCountTask constructor ID is not used
			// for it.
			if (GetType () != typeof (BCountTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before the Java constructor runs, so any call that constructor
				// makes back into managed code can already find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}
			if (id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcn/bmob/im/task/BRequest;Ljava/lang/Class;Lcn/bmob/v3/listener/CountListener;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/task/BCountTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BCountTask); }
		}

		/// <summary>
		/// Wraps an existing Java BCountTask. `transfer` tells the wrapper whether it takes over
		/// `javaReference`.
		/// </summary>
		protected BCountTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
