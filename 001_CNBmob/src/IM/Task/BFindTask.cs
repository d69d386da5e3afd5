/*
 * Wraps a Java cn/bmob/im/task/BFindTask object so managed code can create one from a context, a
 * BRequest and a find listener. Construction allocates the Java object, attaches its handle to
 * this wrapper, and then runs the three-argument Java constructor. The class reference and
 * constructor ID are cached in static fields after the first lookup.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Task {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BFindTask']"
	[global::Android.Runtime.Register ("cn/bmob/im/task/BFindTask", DoNotGenerateAcw=true)]
	public class BFindTask : global::CN.Bmob.IM.Task.QueryTask {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Stays zero until the first direct BFindTask construction resolves the constructor ID,
		/// and is reused by every instance after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BFindTask']/constructor[@name='BFindTask' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='cn.bmob.im.task.BRequest'] and parameter[3][@type='cn.bmob.v3.listener.FindListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcn/bmob/im/task/BRequest;Lcn/bmob/v3/listener/FindListener;)V", "")]
		public BFindTask (global::Android.Content.Context p0, global::CN.Bmob.IM.Task.BRequest p1, global::CN.Bmob.V3.Listener.FindListener p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcn/bmob/im/task/BRequest;Lcn/bmob/v3/listener/FindListener;)V";
			if (GetType () != typeof (BFindTask)) {
				// TransferLocalRef hands the local reference from StartCreateInstance over to the
				// wrapper, so the caller must not delete it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}
			if (id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcn/bmob/im/task/BRequest;Lcn/bmob/v3/listener/FindListener;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Lcn_bmob_v3_listener_FindListener_, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is set, so calls it makes back into
			// managed code already find this wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcn_bmob_im_task_BRequest_Lcn_bmob_v3_listener_FindListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/task/BFindTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BFindTask); }
		}

		/// <summary>
		/// Used when a Java BFindTask already exists, for instance one returned from Java.
		/// `transfer` tells the wrapper whether it now owns `javaReference`.
		/// </summary>
		protected BFindTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
