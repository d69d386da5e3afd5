// Binding of cn.bmob.v3.BmobObject (the base of every cloud table row), written from its callers
using System;
using Android.Runtime;

namespace CN.Bmob.V3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobObject']"
	[global::Android.Runtime.Register ("cn/bmob/v3/BmobObject", DoNotGenerateAcw=true)]
	public class BmobObject : global::Java.Lang.Object {

		/// <summary>
		/// Handle for the base class. BmobInstallation and BmobUser hide it with their own, while
		/// the ObjectId method IDs here are found against BmobObject's class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/BmobObject", ref java_class_handle);
			}
		}

		/// <summary>
		/// For a managed subclass, GetType() differs from ThresholdType, which sends the ObjectId
		/// accessors down their nonvirtual branch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BmobObject); }
		}

		protected BmobObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getObjectId;
#pragma warning disable 0169
		static Delegate GetGetObjectIdHandler ()
		{
			if (cb_getObjectId == null)
				cb_getObjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectId);
			return cb_getObjectId;
		}

		/// <summary>
		/// Answers a Java call to getObjectId from the managed ObjectId, which a managed subclass
		/// may override. The result goes back to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetObjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobObject __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ObjectId);
		}
#pragma warning restore 0169

		static Delegate cb_setObjectId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetObjectId_Ljava_lang_String_Handler ()
		{
			if (cb_setObjectId_Ljava_lang_String_ == null)
				cb_setObjectId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObjectId_Ljava_lang_String_);
			return cb_setObjectId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is borrowed from the Java caller and copied to a managed string
		/// before it is assigned to ObjectId.
		/// </summary>
		static void n_SetObjectId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobObject __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ObjectId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs are static and found against BmobObject's class. A JNI method ID found on a
		/// class also works on instances of its subclasses, such as BmobUser.
		/// </summary>
		static IntPtr id_getObjectId;
		static IntPtr id_setObjectId_Ljava_lang_String_;
		public virtual unsafe string ObjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobObject']/method[@name='getObjectId' and count(parameter)=0]"
			[Register ("getObjectId", "()Ljava/lang/String;", "GetGetObjectIdHandler")]
			get {
				if (id_getObjectId == IntPtr.Zero)
					id_getObjectId = JNIEnv.GetMethodID (class_ref, "getObjectId", "()Ljava/lang/String;");
				// Uses the same split as BmobInstallation.Save: a virtual call for this exact
				// type, and a nonvirtual call on ThresholdClass for a managed subclass, so an
				// override that reaches the base accessor does not call back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getObjectId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobObject']/method[@name='setObjectId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setObjectId", "(Ljava/lang/String;)V", "GetSetObjectId_Ljava_lang_String_Handler")]
			set {
				if (id_setObjectId_Ljava_lang_String_ == IntPtr.Zero)
					id_setObjectId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setObjectId", "(Ljava/lang/String;)V");
				// The value becomes a local Java string that lives only for the duration of the
				// call. It is deleted once setObjectId returns.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setObjectId_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObjectId", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
