// Binding of cn.bmob.im.BmobDownloadManager, written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.IM {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobDownloadManager']"
	/// <summary>
	/// Downloads the voice file of a received message in the background (an AsyncTask run with the
	/// file's URL) and reports to its DownloadListener.
	/// </summary>
	[global::Android.Runtime.Register ("cn/bmob/im/BmobDownloadManager", DoNotGenerateAcw=true)]
	public class BmobDownloadManager : global::Android.OS.AsyncTask {

		/// <summary>
		/// Cached JNI class handle. FindClass fills it on the first read of class_ref and passes it
		/// back on later reads, so the class is looked up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/BmobDownloadManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each wrapper method tell whether this object is
		/// exactly BmobDownloadManager or a C# subclass. DoInBackground compares GetType() with
		/// ThresholdType to choose between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobDownloadManager); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected BmobDownloadManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-argument Java constructor. It is zero until the first
		/// construction of the exact type looks it up, and is reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_DownloadListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobDownloadManager']/constructor[@name='BmobDownloadManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='cn.bmob.im.bean.BmobMsg'] and parameter[3][@type='cn.bmob.im.inteface.DownloadListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/DownloadListener;)V", "")]
		public unsafe BmobDownloadManager (global::Android.Content.Context p0, global::CN.Bmob.IM.Bean.BmobMsg p1, global::CN.Bmob.IM.Inteface.IDownloadListener p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the object already has a Java instance, so building a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments must sit in descriptor order (Context, BmobMsg, DownloadListener), or
			// the Java constructor receives them in the wrong slots.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a C# subclass, StartCreateInstance is given the managed type rather than the
			// Java class, so the Java peer that gets built matches the subclass and its overrides
			// can be called back from Java. For example, for a subclass MyDownload, GetType() is
			// MyDownload, not BmobDownloadManager, so this branch runs.
			if (((object) this).GetType () != typeof (BmobDownloadManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/DownloadListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the instance that was just
				// created. It takes the same descriptor and arguments as the start call.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/DownloadListener;)V", __args);
				return;
			}

			// Exact type: the Java class is built directly, with the cached constructor ID.
			if (id_ctor_Landroid_content_Context_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_DownloadListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_DownloadListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcn/bmob/im/bean/BmobMsg;Lcn/bmob/im/inteface/DownloadListener;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_DownloadListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcn_bmob_im_bean_BmobMsg_Lcn_bmob_im_inteface_DownloadListener_, __args);
		}

		/// <summary>
		/// Static method ID, resolved on first use and kept for later calls.
		/// </summary>
		static IntPtr id_checkTargetPathExist_Ljava_lang_String_Lcn_bmob_im_bean_BmobMsg_;
		/// <summary>
		/// True when the voice file of the message is already stored for the user with the given id.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobDownloadManager']/method[@name='checkTargetPathExist' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.im.bean.BmobMsg']]"
		[Register ("checkTargetPathExist", "(Ljava/lang/String;Lcn/bmob/im/bean/BmobMsg;)Z", "")]
		public static unsafe bool CheckTargetPathExist (string p0, global::CN.Bmob.IM.Bean.BmobMsg p1)
		{
			if (id_checkTargetPathExist_Ljava_lang_String_Lcn_bmob_im_bean_BmobMsg_ == IntPtr.Zero)
				id_checkTargetPathExist_Ljava_lang_String_Lcn_bmob_im_bean_BmobMsg_ = JNIEnv.GetStaticMethodID (class_ref, "checkTargetPathExist", "(Ljava/lang/String;Lcn/bmob/im/bean/BmobMsg;)Z");
			// The user id becomes a JNI local string. The finally block deletes it even if the
			// Java call throws, so repeated checks don't pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The message is passed as its own JNI handle, next to the converted string. The
				// Java boolean comes back unchanged.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkTargetPathExist_Ljava_lang_String_Lcn_bmob_im_bean_BmobMsg_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Register on DoInBackground names GetDoInBackground_arrayLjava_lang_Object_Handler as its
		/// connector. That method builds this delegate on its first call, and the static field
		/// keeps it referenced for every later call.
		/// </summary>
		static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
		{
			if (cb_doInBackground_arrayLjava_lang_Object_ == null)
				cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
			return cb_doInBackground_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Entry from Java into C#. It finds the C# wrapper for the Java object without taking its
		/// reference, turns the Java Object[] into a managed array, calls the virtual
		/// DoInBackground so any C# override runs, and hands the result back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.BmobDownloadManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.BmobDownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray<global::Java.Lang.Object> (native_p0);
			return JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java doInBackground, cached after its first lookup.
		/// </summary>
		static IntPtr id_doInBackground_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im']/class[@name='BmobDownloadManager']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
		protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
		{
			if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
			// The params array is converted to a Java array, and its local reference is passed as
			// the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: an ordinary virtual call. Subclass: a non-virtual call on
				// ThresholdClass runs the Java class's own doInBackground, so a C# override that
				// calls base doesn't come back into itself through Java's virtual dispatch.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_doInBackground_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is not null, elements that the Java method changed are copied back into
				// the caller's array, and the local array reference is then deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
