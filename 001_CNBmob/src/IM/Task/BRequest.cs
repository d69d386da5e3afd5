/*
 * Wraps the Java class cn/bmob/im/task/BRequest so managed code can create it, subclass it, and
 * read or write its properties over JNI. Each constructor turns its string and list arguments into
 * JNI local references and creates the Java object. When a managed subclass is being built, the
 * object is created through that subclass's own Java type. Those local references are released
 * afterwards. Each instance property caches, on first use, the JNI method IDs it needs for plain
 * virtual calls. Static n_ callbacks paired with the properties let Java code reach managed
 * overrides, and the nested Field and Model classes hold constants that mirror Java fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CN.Bmob.IM.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']"
	[global::Android.Runtime.Register ("cn/bmob/im/task/BRequest", DoNotGenerateAcw=true)]
	public abstract class BRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static QUERY_LIMIT_COUNT. It stays IntPtr.Zero until
		/// the getter or setter first runs, and both accessors share it so the lookup happens at
		/// most once per process.
		/// </summary>
		static IntPtr QUERY_LIMIT_COUNT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/field[@name='QUERY_LIMIT_COUNT']"
		[Register ("QUERY_LIMIT_COUNT")]
		public static int QueryLimitCount {
			// Resolves the field ID lazily with signature "I" (a Java int), then reads the value
			// straight from the Java class. A change made by Java code is therefore visible here
			// on the next read.
			get {
				if (QUERY_LIMIT_COUNT_jfieldId == IntPtr.Zero)
					QUERY_LIMIT_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_LIMIT_COUNT", "I");
				return JNIEnv.GetStaticIntField (class_ref, QUERY_LIMIT_COUNT_jfieldId);
			}
			// Writes into the Java static field, not into a managed copy, so the new value is seen
			// by every Java and managed user of the class.
			set {
				if (QUERY_LIMIT_COUNT_jfieldId == IntPtr.Zero)
					QUERY_LIMIT_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_LIMIT_COUNT", "I");
				JNIEnv.SetStaticField (class_ref, QUERY_LIMIT_COUNT_jfieldId, value);
			}
		}

		/// <summary>
		/// FindClass stores the class reference in java_class_handle on the first call and reuses
		/// it afterwards. Every field ID and method ID in this class is resolved against the
		/// reference returned here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/task/BRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation runs when a property takes the nonvirtual
		/// call path below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each property compares GetType() with this value. Only when they match does it use an
		/// ordinary virtual Java call; otherwise it makes a nonvirtual call into ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BRequest); }
		}

		/// <summary>
		/// Backing store for the class reference that class_ref fills through FindClass; zero until
		/// the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. The
		/// transfer argument tells the base class whether to take over the given reference or leave
		/// it with the caller.
		/// </summary>
		protected BRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for signature "(ZZLjava/util/List;I)V", meaning boolean, boolean,
		/// List, int, returning void; filled on the first base-type construction.
		/// </summary>
		static IntPtr id_ctor_ZZLjava_util_List_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.List<cn.bmob.im.task.BQuery>'] and parameter[4][@type='int']]"
		[Register (".ctor", "(ZZLjava/util/List;I)V", "")]
		public BRequest (bool p0, bool p1, IList<global::CN.Bmob.IM.Task.BQuery> p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this instance, so creating a
			// second Java object here would leave two peers for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Produces a Java List local reference holding the BQuery elements. It must outlive
			// both create calls below, and the finally block releases it.
			IntPtr native_p2 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p2);
			try {

				// For a managed subclass the Java object has to be an instance of that subclass's
				// Java type so that overridden methods call back into managed code.
				// StartCreateInstance therefore resolves the class from GetType() and the
				// signature string.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZZLjava/util/List;I)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					// The object is allocated and bound through SetHandle before its Java
					// constructor runs here. Any callback the Java constructor makes into an
					// overridden member can then find this managed instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZZLjava/util/List;I)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
					// Returning here keeps the base-type path below from creating a second Java
					// object.
					return;
				}

				// The constructor ID is looked up only on the first base-type construction and
				// reused afterwards.
				if (id_ctor_ZZLjava_util_List_I == IntPtr.Zero)
					id_ctor_ZZLjava_util_List_I = JNIEnv.GetMethodID (class_ref, "<init>", "(ZZLjava/util/List;I)V");
				// With TransferLocalRef, SetHandle takes ownership of the new local reference as
				// this wrapper's handle, so it must not be deleted separately.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZZLjava_util_List_I, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same four JValue arguments that the ID and
				// signature describe. The argument order must match "(ZZLjava/util/List;I)V"
				// exactly: boolean, boolean, list, int.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZZLjava_util_List_I, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Runs whether construction succeeded or threw, because the list reference was
				// needed only for the constructor call itself.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(Ljava/lang/String;ZZLjava/util/List;I)V": a String, two
		/// booleans, a List and an int.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ZZLjava_util_List_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List<cn.bmob.im.task.BQuery>'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;ZZLjava/util/List;I)V", "")]
		public BRequest (string p0, bool p1, bool p2, IList<global::CN.Bmob.IM.Task.BQuery> p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists, for the same reason as in the first
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java String local reference from p0. The Java method receives this
			// reference instead of the managed string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Second local reference for the list. Both references are created before the try
			// block, and both are released in its finally block.
			IntPtr native_p3 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p3);
			try {

				// Subclass path again: the Java type comes from GetType(), and the JNI signature
				// picks which Java constructor runs.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ZZLjava/util/List;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					// Same allocate, bind, then construct order as above, here with five arguments
					// in descriptor order: string, boolean, boolean, list, int.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ZZLjava/util/List;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
					return;
				}

				if (id_ctor_Ljava_lang_String_ZZLjava_util_List_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ZZLjava_util_List_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ZZLjava/util/List;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ZZLjava_util_List_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ZZLjava_util_List_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			} finally {
				// The string and the list references are released one after the other once either
				// create path has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(ZLjava/util/List;)V": a boolean followed by a List.
		/// </summary>
		static IntPtr id_ctor_ZLjava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List<cn.bmob.im.task.BQuery>']]"
		[Register (".ctor", "(ZLjava/util/List;)V", "")]
		public BRequest (bool p0, IList<global::CN.Bmob.IM.Task.BQuery> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the list needs a local reference here, because the boolean p0 passes by value
			// inside its JValue.
			IntPtr native_p1 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p1);
			try {

				// Chooses between the subclass's Java type and the cached base constructor, as
				// every constructor in this class does.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZLjava/util/List;)V", new JValue (p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZLjava/util/List;)V", new JValue (p0), new JValue (native_p1));
					return;
				}

				// Looked up once, on the first base-type construction through this overload.
				if (id_ctor_ZLjava_util_List_ == IntPtr.Zero)
					id_ctor_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZLjava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZLjava_util_List_, new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZLjava_util_List_, new JValue (p0), new JValue (native_p1));
			} finally {
				// Frees the single list reference that this overload created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(Ljava/lang/String;Ljava/util/List;)V": a String and a List.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List<cn.bmob.im.task.BQuery>']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public BRequest (string p0, IList<global::CN.Bmob.IM.Task.BQuery> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two local references are created in order, first the string and then the list. The
			// finally block releases both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p1);
			try {

				// Subclass creation path; it returns early, so the base-type path runs only when
				// GetType() is BRequest itself.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1));
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Releases the string reference, then the list reference, on both success and
				// failure.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(Ljava/util/List;)V", the overload whose only argument is the
		/// query list.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;cn.bmob.im.task.BQuery&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public BRequest (IList<global::CN.Bmob.IM.Task.BQuery> p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The sole local reference in this overload.
			IntPtr native_p0 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p0);
			try {

				// Subclass path: the Java object is created from the managed subclass's registered
				// Java type.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", new JValue (native_p0));
					return;
				}

				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the one-argument Java constructor on the object that SetHandle has just
				// bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Constructor ID cache for
		/// "(Ljava/util/List;Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V". The $ marks
		/// CachePolicy as a nested Java class.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;cn.bmob.im.task.BQuery&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.bmob.v3.BmobQuery.CachePolicy']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", "")]
		public BRequest (IList<global::CN.Bmob.IM.Task.BQuery> p0, string p1, global::CN.Bmob.V3.BmobQuery.CachePolicy p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the list; the string follows on the next line.
			IntPtr native_p0 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p0);
			// Only the string and the list are turned into new local references. The CachePolicy
			// argument p2 is already a Java object wrapper, so JValue uses its existing handle and
			// nothing extra has to be freed.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Subclass path, passing the list, the string and the policy in descriptor order.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2));
					return;
				}

				if (id_ctor_Ljava_util_List_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Releases the two references this overload created. p2's handle stays owned by
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(Ljava/util/List;Lcn/bmob/v3/BmobQuery$CachePolicy;)V": a List
		/// and a CachePolicy.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;cn.bmob.im.task.BQuery&gt;'] and parameter[2][@type='cn.bmob.v3.BmobQuery.CachePolicy']]"
		[Register (".ctor", "(Ljava/util/List;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", "")]
		public BRequest (IList<global::CN.Bmob.IM.Task.BQuery> p0, global::CN.Bmob.V3.BmobQuery.CachePolicy p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The only new local reference; p1 passes through its wrapper's own handle.
			IntPtr native_p0 = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (p0);
			try {

				// Subclass path, using the same two-argument signature string as the base-type
				// path.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", new JValue (native_p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", new JValue (native_p0), new JValue (p1));
					return;
				}

				if (id_ctor_Ljava_util_List_Lcn_bmob_v3_BmobQuery_CachePolicy_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Lcn/bmob/v3/BmobQuery$CachePolicy;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the list reference once construction is done.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;I)V": a
		/// String, a CachePolicy and an int.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.BmobQuery.CachePolicy'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;I)V", "")]
		public BRequest (string p0, global::CN.Bmob.V3.BmobQuery.CachePolicy p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string becomes a local reference. The policy uses its wrapper's handle and
			// the int p2 is passed by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// Subclass path with three arguments in descriptor order.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2));
					return;
				}

				// Cached on the first base-type construction through this overload.
				if (id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_I, new JValue (native_p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_I, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// Releases the string reference on both create paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Constructor ID cache for "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V": a
		/// String and a CachePolicy.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/constructor[@name='BRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.BmobQuery.CachePolicy']]"
		[Register (".ctor", "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", "")]
		public BRequest (string p0, global::CN.Bmob.V3.BmobQuery.CachePolicy p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Local Java String for p0, freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// Subclass path; the early return keeps the cached-ID path from also running.
				if (GetType () != typeof (BRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", new JValue (native_p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V", new JValue (native_p0), new JValue (p1));
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcn/bmob/v3/BmobQuery$CachePolicy;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference after either path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate that Java invokes for getCachePolicy on a managed subclass. Keeping
		/// it in a static field keeps the delegate alive while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_getCachePolicy;
		/// <summary>
		/// Named by the Register attribute on the CachePolicy getter. It creates the wrapped
		/// delegate once and returns the same instance on every later call.
		/// </summary>
		static Delegate GetGetCachePolicyHandler ()
		{
			if (cb_getCachePolicy == null)
				cb_getCachePolicy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachePolicy);
			return cb_getCachePolicy;
		}

		/// <summary>
		/// Entry point when Java calls getCachePolicy on an object whose class is a managed
		/// subclass. It finds the managed instance and forwards to the virtual property, so any
		/// override runs.
		/// </summary>
		static IntPtr n_GetCachePolicy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller and must
			// not be released here.
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back a fresh local reference to the policy's Java object, since JNI expects
			// the return value as a handle.
			return JNIEnv.ToLocalJniHandle (__this.CachePolicy);
		}

		/// <summary>
		/// Delegate cache for the setCachePolicy callback; kept alive for the same reason as
		/// cb_getCachePolicy.
		/// </summary>
		static Delegate cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		static Delegate GetSetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_Handler ()
		{
			if (cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ == null)
				cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_);
			return cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		}

		/// <summary>
		/// Java-to-managed entry for setCachePolicy. It wraps both incoming references without
		/// taking ownership and assigns through the virtual property.
		/// </summary>
		static void n_SetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming policy reference, which is owned by the Java caller, so
			// DoNotTransfer leaves it untouched.
			global::CN.Bmob.V3.BmobQuery.CachePolicy p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CachePolicy = p0;
		}

		/// <summary>
		/// Method ID caches for the getter and setter virtual calls, each filled on first use.
		/// </summary>
		static IntPtr id_getCachePolicy;
		static IntPtr id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_;
#pragma warning disable 1591
		/// <summary>
		/// Reads or writes the Java object's cache policy through getCachePolicy and
		/// setCachePolicy.
		/// </summary>
		public virtual unsafe global::CN.Bmob.V3.BmobQuery.CachePolicy CachePolicy {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='getCachePolicy' and count(parameter)=0]"
			[Register ("getCachePolicy", "()Lcn/bmob/v3/BmobQuery$CachePolicy;", "GetGetCachePolicyHandler")]
			get {
				// Resolves the getter's method ID once, against the class reference.
				if (id_getCachePolicy == IntPtr.Zero)
					id_getCachePolicy = JNIEnv.GetMethodID (class_ref, "getCachePolicy", "()Lcn/bmob/v3/BmobQuery$CachePolicy;");
				// Exact type match: a normal virtual call. Otherwise the call is nonvirtual into
				// ThresholdClass, because a managed override that calls base.CachePolicy would
				// otherwise reach the Java subclass's override, call back into the managed
				// override, and recurse without end. That branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (JNIEnv.CallObjectMethod (Handle, id_getCachePolicy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachePolicy", "()Lcn/bmob/v3/BmobQuery$CachePolicy;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setCachePolicy' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.BmobQuery.CachePolicy']]"
			[Register ("setCachePolicy", "(Lcn/bmob/v3/BmobQuery$CachePolicy;)V", "GetSetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_Handler")]
			set {
				// Cached setter ID, used only on the virtual path.
				if (id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ == IntPtr.Zero)
					id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNIEnv.GetMethodID (class_ref, "setCachePolicy", "(Lcn/bmob/v3/BmobQuery$CachePolicy;)V");
				// The policy is passed through its wrapper's handle. The same
				// virtual-or-nonvirtual choice as in the getter prevents base calls from
				// recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCachePolicy", "(Lcn/bmob/v3/BmobQuery$CachePolicy;)V"), new JValue (value));
			}
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Delegate cache for the getEqualList callback, kept alive while Java may call it.
		/// </summary>
		static Delegate cb_getEqualList;
#pragma warning restore 1591
		/// <summary>
		/// Handler named by the getter's Register attribute. It builds the delegate on first
		/// request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetEqualListHandler ()
		{
			if (cb_getEqualList == null)
				cb_getEqualList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEqualList);
			return cb_getEqualList;
		}

		/// <summary>
		/// Java-to-managed entry for getEqualList. It routes through the virtual EqualList so a
		/// managed override supplies the list.
		/// </summary>
		static IntPtr n_GetEqualList (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a Java List local reference for the JNI return value.
			return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (__this.EqualList);
		}

		static Delegate cb_setEqualList_Ljava_util_List_;
		static Delegate GetSetEqualList_Ljava_util_List_Handler ()
		{
			if (cb_setEqualList_Ljava_util_List_ == null)
				cb_setEqualList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEqualList_Ljava_util_List_);
			return cb_setEqualList_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setEqualList. It wraps the incoming Java list as a managed
		/// IList and assigns it through the virtual property.
		/// </summary>
		static void n_SetEqualList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list reference belongs to the Java caller, so DoNotTransfer leaves its
			// lifetime alone.
			global::System.Collections.Generic.IList<global::CN.Bmob.IM.Task.BQuery> p0 = global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EqualList = p0;
		}

		/// <summary>
		/// Method ID caches for getEqualList and setEqualList, filled on first use.
		/// </summary>
		static IntPtr id_getEqualList;
		static IntPtr id_setEqualList_Ljava_util_List_;
		/// <summary>
		/// Exposes the Java object's list of BQuery items as a managed IList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Bmob.IM.Task.BQuery> EqualList {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='getEqualList' and count(parameter)=0]"
			[Register ("getEqualList", "()Ljava/util/List;", "GetGetEqualListHandler")]
			get {
				// Looked up once; the nonvirtual branch below does its own lookup on
				// ThresholdClass instead.
				if (id_getEqualList == IntPtr.Zero)
					id_getEqualList = JNIEnv.GetMethodID (class_ref, "getEqualList", "()Ljava/util/List;");
				// The returned list reference is taken over with TransferLocalRef by the managed
				// list wrapper. The virtual or nonvirtual choice guards against recursion from
				// base calls in overrides.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEqualList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEqualList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setEqualList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;cn.bmob.im.task.BQuery&gt;']]"
			[Register ("setEqualList", "(Ljava/util/List;)V", "GetSetEqualList_Ljava_util_List_Handler")]
			set {
				// Cached setter ID for the virtual path.
				if (id_setEqualList_Ljava_util_List_ == IntPtr.Zero)
					id_setEqualList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setEqualList", "(Ljava/util/List;)V");
				// Builds a Java List local reference from value before the call. It is released
				// after the call completes.
				IntPtr native_value = Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BQuery>.ToLocalJniHandle (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setEqualList_Ljava_util_List_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEqualList", "(Ljava/util/List;)V"), new JValue (native_value));
				// Frees the list reference that was created for this setter call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for the getLimitLength callback; static so the delegate outlives native
		/// references to it.
		/// </summary>
		static Delegate cb_getLimitLength;
		static Delegate GetGetLimitLengthHandler ()
		{
			if (cb_getLimitLength == null)
				cb_getLimitLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimitLength);
			return cb_getLimitLength;
		}

		/// <summary>
		/// Java-to-managed entry for getLimitLength. The int returns by value, so no handle
		/// conversion is needed.
		/// </summary>
		static int n_GetLimitLength (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LimitLength;
		}

		/// <summary>
		/// Delegate cache for setLimitLength, built lazily by the handler below.
		/// </summary>
		static Delegate cb_setLimitLength_I;
		static Delegate GetSetLimitLength_IHandler ()
		{
			if (cb_setLimitLength_I == null)
				cb_setLimitLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLimitLength_I);
			return cb_setLimitLength_I;
		}

		/// <summary>
		/// Forwards the int from Java into the virtual LimitLength setter on the managed instance.
		/// </summary>
		static void n_SetLimitLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LimitLength = p0;
		}

		/// <summary>
		/// Method ID caches for getLimitLength and setLimitLength.
		/// </summary>
		static IntPtr id_getLimitLength;
		static IntPtr id_setLimitLength_I;
#pragma warning disable 1591
		/// <summary>
		/// Integer property backed by the Java getLimitLength and setLimitLength methods; no
		/// references are created in either direction.
		/// </summary>
		public virtual unsafe int LimitLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='getLimitLength' and count(parameter)=0]"
			[Register ("getLimitLength", "()I", "GetGetLimitLengthHandler")]
			get {
				// Resolved once with signature "()I": no arguments, returning int.
				if (id_getLimitLength == IntPtr.Zero)
					id_getLimitLength = JNIEnv.GetMethodID (class_ref, "getLimitLength", "()I");
				// Virtual call when the types match exactly, nonvirtual through ThresholdClass
				// otherwise, so base calls from overrides do not loop back.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLimitLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLimitLength", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setLimitLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLimitLength", "(I)V", "GetSetLimitLength_IHandler")]
			set {
				// Setter ID with signature "(I)V": takes an int and returns void.
				if (id_setLimitLength_I == IntPtr.Zero)
					id_setLimitLength_I = JNIEnv.GetMethodID (class_ref, "setLimitLength", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setLimitLength_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLimitLength", "(I)V"), new JValue (value));
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Delegate cache for the isLoadMore callback.
		/// </summary>
		static Delegate cb_isLoadMore;
		static Delegate GetIsLoadMoreHandler ()
		{
			if (cb_isLoadMore == null)
				cb_isLoadMore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoadMore);
			return cb_isLoadMore;
		}

		/// <summary>
		/// Java-to-managed entry for isLoadMore; it returns the managed property's value directly
		/// as a JNI boolean.
		/// </summary>
		static bool n_IsLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoadMore;
		}

		static Delegate cb_setLoadMore_Z;
		static Delegate GetSetLoadMore_ZHandler ()
		{
			if (cb_setLoadMore_Z == null)
				cb_setLoadMore_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoadMore_Z);
			return cb_setLoadMore_Z;
		}

		/// <summary>
		/// Forwards Java's boolean into the virtual LoadMore setter.
		/// </summary>
		static void n_SetLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadMore = p0;
		}

		/// <summary>
		/// Method ID caches for isLoadMore and setLoadMore. The getter follows Java's is- prefix
		/// for booleans.
		/// </summary>
		static IntPtr id_isLoadMore;
		static IntPtr id_setLoadMore_Z;
#pragma warning disable 1591
		/// <summary>
		/// Boolean property backed by the Java isLoadMore and setLoadMore methods.
		/// </summary>
		public virtual unsafe bool LoadMore {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='isLoadMore' and count(parameter)=0]"
			[Register ("isLoadMore", "()Z", "GetIsLoadMoreHandler")]
			get {
				if (id_isLoadMore == IntPtr.Zero)
					id_isLoadMore = JNIEnv.GetMethodID (class_ref, "isLoadMore", "()Z");
				// Same dispatch choice as the other properties: virtual for an exact type match,
				// nonvirtual into ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLoadMore);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoadMore", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setLoadMore' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLoadMore", "(Z)V", "GetSetLoadMore_ZHandler")]
			set {
				// Setter ID with signature "(Z)V", where Z is the JNI code for boolean.
				if (id_setLoadMore_Z == IntPtr.Zero)
					id_setLoadMore_Z = JNIEnv.GetMethodID (class_ref, "setLoadMore", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setLoadMore_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadMore", "(Z)V"), new JValue (value));
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Delegate cache for the getOrderBy callback.
		/// </summary>
		static Delegate cb_getOrderBy;
		static Delegate GetGetOrderByHandler ()
		{
			if (cb_getOrderBy == null)
				cb_getOrderBy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderBy);
			return cb_getOrderBy;
		}

		/// <summary>
		/// Java-to-managed entry for getOrderBy. It reads the managed property and must return a
		/// Java String handle.
		/// </summary>
		static IntPtr n_GetOrderBy (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local Java String from the managed value for the JNI return.
			return JNIEnv.NewString (__this.OrderBy);
		}

		static Delegate cb_setOrderBy_Ljava_lang_String_;
		static Delegate GetSetOrderBy_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderBy_Ljava_lang_String_ == null)
				cb_setOrderBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderBy_Ljava_lang_String_);
			return cb_setOrderBy_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setOrderBy. It converts the incoming Java String to a managed
		/// string before assigning.
		/// </summary>
		static void n_SetOrderBy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java String without taking ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OrderBy = p0;
		}

		/// <summary>
		/// Method ID caches for getOrderBy and setOrderBy.
		/// </summary>
		static IntPtr id_getOrderBy;
		static IntPtr id_setOrderBy_Ljava_lang_String_;
#pragma warning disable 1591
		/// <summary>
		/// String property backed by the Java getOrderBy and setOrderBy methods. Conversions happen
		/// on every access because strings cross JNI as references.
		/// </summary>
		public virtual unsafe string OrderBy {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='getOrderBy' and count(parameter)=0]"
			[Register ("getOrderBy", "()Ljava/lang/String;", "GetGetOrderByHandler")]
			get {
				if (id_getOrderBy == IntPtr.Zero)
					id_getOrderBy = JNIEnv.GetMethodID (class_ref, "getOrderBy", "()Ljava/lang/String;");
				// The returned String reference is taken over with TransferLocalRef and converted
				// to a managed string. The virtual or nonvirtual choice matches the other
				// properties.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOrderBy), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderBy", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setOrderBy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOrderBy", "(Ljava/lang/String;)V", "GetSetOrderBy_Ljava_lang_String_Handler")]
			set {
				// Cached setter ID for "(Ljava/lang/String;)V".
				if (id_setOrderBy_Ljava_lang_String_ == IntPtr.Zero)
					id_setOrderBy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrderBy", "(Ljava/lang/String;)V");
				// Local Java String for the new value. It must stay alive until the call below
				// completes.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setOrderBy_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderBy", "(Ljava/lang/String;)V"), new JValue (native_value));
				// Frees the String reference created for this call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Delegate cache for the isRefresh callback.
		/// </summary>
		static Delegate cb_isRefresh;
		static Delegate GetIsRefreshHandler ()
		{
			if (cb_isRefresh == null)
				cb_isRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefresh);
			return cb_isRefresh;
		}

		/// <summary>
		/// Java-to-managed entry for isRefresh, routed through the virtual property so overrides
		/// apply.
		/// </summary>
		static bool n_IsRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Refresh;
		}

		static Delegate cb_setRefresh_Z;
		static Delegate GetSetRefresh_ZHandler ()
		{
			if (cb_setRefresh_Z == null)
				cb_setRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRefresh_Z);
			return cb_setRefresh_Z;
		}

		/// <summary>
		/// Forwards Java's boolean into the virtual Refresh setter.
		/// </summary>
		static void n_SetRefresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh = p0;
		}

		/// <summary>
		/// Method ID caches for isRefresh and setRefresh.
		/// </summary>
		static IntPtr id_isRefresh;
		static IntPtr id_setRefresh_Z;
#pragma warning disable 1591
		/// <summary>
		/// Boolean property backed by the Java isRefresh and setRefresh methods.
		/// </summary>
		public virtual unsafe bool Refresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='isRefresh' and count(parameter)=0]"
			[Register ("isRefresh", "()Z", "GetIsRefreshHandler")]
			get {
				if (id_isRefresh == IntPtr.Zero)
					id_isRefresh = JNIEnv.GetMethodID (class_ref, "isRefresh", "()Z");
				// Virtual call for an exact type match; for a managed subclass, a nonvirtual call
				// so an override's base call ends in Java's own implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRefresh);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRefresh", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRefresh", "(Z)V", "GetSetRefresh_ZHandler")]
			set {
				// Setter ID resolved once with signature "(Z)V".
				if (id_setRefresh_Z == IntPtr.Zero)
					id_setRefresh_Z = JNIEnv.GetMethodID (class_ref, "setRefresh", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setRefresh_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRefresh", "(Z)V"), new JValue (value));
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Delegate cache for the getSkipPage callback.
		/// </summary>
		static Delegate cb_getSkipPage;
		static Delegate GetGetSkipPageHandler ()
		{
			if (cb_getSkipPage == null)
				cb_getSkipPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkipPage);
			return cb_getSkipPage;
		}

		/// <summary>
		/// Java-to-managed entry for getSkipPage, returning the managed property's int.
		/// </summary>
		static int n_GetSkipPage (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkipPage;
		}

		static Delegate cb_setSkipPage_I;
		static Delegate GetSetSkipPage_IHandler ()
		{
			if (cb_setSkipPage_I == null)
				cb_setSkipPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSkipPage_I);
			return cb_setSkipPage_I;
		}

		/// <summary>
		/// Forwards the int from Java into the virtual SkipPage setter.
		/// </summary>
		static void n_SetSkipPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Bmob.IM.Task.BRequest __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipPage = p0;
		}

		/// <summary>
		/// Method ID caches for getSkipPage and setSkipPage.
		/// </summary>
		static IntPtr id_getSkipPage;
		static IntPtr id_setSkipPage_I;
#pragma warning disable 1591
		/// <summary>
		/// Integer property backed by the Java getSkipPage and setSkipPage methods.
		/// </summary>
		public virtual unsafe int SkipPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='getSkipPage' and count(parameter)=0]"
			[Register ("getSkipPage", "()I", "GetGetSkipPageHandler")]
			get {
				if (id_getSkipPage == IntPtr.Zero)
					id_getSkipPage = JNIEnv.GetMethodID (class_ref, "getSkipPage", "()I");
				// Same dispatch rule as LimitLength. Only the virtual path uses the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSkipPage);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkipPage", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest']/method[@name='setSkipPage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSkipPage", "(I)V", "GetSetSkipPage_IHandler")]
			set {
				// Setter ID for "(I)V", cached for the virtual path.
				if (id_setSkipPage_I == IntPtr.Zero)
					id_setSkipPage_I = JNIEnv.GetMethodID (class_ref, "setSkipPage", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setSkipPage_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSkipPage", "(I)V"), new JValue (value));
			}
		}
#pragma warning restore 1591

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.Field']"
		[global::Android.Runtime.Register ("cn/bmob/im/task/BRequest$Field")]
		public abstract class Field {

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.Field']/field[@name='DEFAULT_ORDER_BY']"
			[Register ("DEFAULT_ORDER_BY")]
			public const string DefaultOrderBy = (string) "-updatedAt";

			/// <summary>
			/// The internal constructor means code outside this assembly cannot create or derive
			/// from Field; it serves only as a holder for DefaultOrderBy. As a C# const, that value
			/// is copied into calling assemblies when they compile.
			/// </summary>
			internal Field ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.FieldConsts']"
		[Obsolete ("Use the 'Field' type. This type will be removed in Mono for Android 5.0.")]
		public abstract class FieldConsts : global::CN.Bmob.IM.Task.BRequest.Field {

			/// <summary>
			/// The private constructor leaves FieldConsts with no usable constructor, so it can
			/// only be used for Field's inherited constant.
			/// </summary>
			private FieldConsts ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.Model']"
		[global::Android.Runtime.Register ("cn/bmob/im/task/BRequest$Model")]
		public abstract class Model {

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.Model']/field[@name='COMMON']"
			[Register ("COMMON")]
			public const int Common = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.Model']/field[@name='REFRESH']"
			[Register ("REFRESH")]
			public const int Refresh = (int) 2;

			/// <summary>
			/// Internal constructor, so Model serves only as a holder for the Common and Refresh
			/// constants. Those const ints are copied into callers when they compile, so later
			/// changes to the Java field values are not picked up by them.
			/// </summary>
			internal Model ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BRequest.ModelConsts']"
		[Obsolete ("Use the 'Model' type. This type will be removed in Mono for Android 5.0.")]
		public abstract class ModelConsts : global::CN.Bmob.IM.Task.BRequest.Model {

			/// <summary>
			/// The private constructor means no instance of ModelConsts can be made; it only
			/// re-exposes Model's constants.
			/// </summary>
			private ModelConsts ()
			{
			}
		}
	}
}
