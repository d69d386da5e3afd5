/*
 * Abstract base of the query task wrappers and a managed view of the Java
 * cn/bmob/im/task/QueryTask, which extends BmobQuery. Its parameterless constructor builds a Java
 * object through the no-argument signature. Subclasses such as BCountTask and BFindTask instead go
 * through the protected constructor and create their own Java object, so no second Java object is
 * made.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Task {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='QueryTask']"
	[global::Android.Runtime.Register ("cn/bmob/im/task/QueryTask", DoNotGenerateAcw=true)]
	public abstract class QueryTask : global::CN.Bmob.V3.BmobQuery {
		internal new static IntPtr java_class_handle;
		[Register (".ctor", "()V", "")]
		public QueryTask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			if (GetType () != typeof (QueryTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/task/QueryTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QueryTask); }
		}
		/// <summary>
		/// Cached ID of the no-argument Java constructor, which stays zero until the constructor
		/// above first fetches it.
		/// </summary>
		static IntPtr id_ctor;

		protected QueryTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
