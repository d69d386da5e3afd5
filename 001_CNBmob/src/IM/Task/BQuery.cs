/*
 * Wraps a Java cn/bmob/im/task/BQuery object, which carries an int query type and a list of BTable
 * entries and is marked serializable. The constructor and the Table and Type properties convert
 * managed values to JNI handles. They then call the matching Java constructor, getters and setters
 * through method IDs cached in static fields. The n_ callbacks run the other way: when Java calls
 * getTable, setTable, getType or setType on an object backed by a managed subclass, they find the
 * managed wrapper and forward to its property. The Get...Handler methods create those callback
 * delegates once and cache them. QueryType holds the int codes that a query type can take.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery']"
	[global::Android.Runtime.Register ("cn/bmob/im/task/BQuery", DoNotGenerateAcw=true)]
	public class BQuery : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Global reference to the Java class, filled by FindClass on the first use of class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// This method ID and the ones below stay zero until first use and are then cached for all
		/// instances. Each accessor checks for zero before fetching.
		/// </summary>
		static IntPtr id_ctor_ILjava_util_List_;
		static IntPtr id_getTable;
		static IntPtr id_setTable_Ljava_util_List_;
		static IntPtr id_getType;
		static IntPtr id_setType_I;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/im/task/BQuery", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BQuery); }
		}

		/// <summary>
		/// Wraps an existing Java BQuery. `transfer` tells the wrapper whether it takes over
		/// `javaReference`.
		/// </summary>
		protected BQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery']/constructor[@name='BQuery' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;cn.bmob.im.task.BTable&gt;']]"
		[Register (".ctor", "(ILjava/util/List;)V", "")]
		public BQuery (int p0, global::System.Collections.Generic.IList<global::CN.Bmob.IM.Task.BTable> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a Java list local reference, which the finally block
			// deletes after the Java constructor has run. The early return inside the try block
			// still reaches that delete.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BTable>.ToLocalJniHandle (p1);
			try {
				const string __id = "(ILjava/util/List;)V";
				// Managed subclasses are created from their own registered Java type with the same
				// signature, instead of through the cached BQuery constructor ID.
				if (GetType () != typeof (BQuery)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (native_p1));
					return;
				}
				if (id_ctor_ILjava_util_List_ == IntPtr.Zero)
					id_ctor_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/util/List;)V");
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks from that constructor find this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_util_List_, new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_util_List_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getTable;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for getTable once and returns the cached delegate on
		/// every later call.
		/// </summary>
		static Delegate GetGetTableHandler ()
		{
			if (cb_getTable == null)
				cb_getTable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTable);
			return cb_getTable;
		}

		static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer, the Java caller keeps ownership of `native__this`. The lookup
			// only finds the managed peer for it.
			global::CN.Bmob.IM.Task.BQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Table value to a local JNI list reference, which goes back to
			// Java as the result of getTable.
			return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BTable>.ToLocalJniHandle (__this.Table);
		}
#pragma warning restore 0169

		static Delegate cb_setTable_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTable_Ljava_util_List_Handler ()
		{
			if (cb_setTable_Ljava_util_List_ == null)
				cb_setTable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTable_Ljava_util_List_);
			return cb_setTable_Ljava_util_List_;
		}

		static void n_SetTable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.IM.Task.BQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list stays owned by the Java caller; the managed list built here does
			// not take over `native_p0`.
			global::System.Collections.Generic.IList<global::CN.Bmob.IM.Task.BTable> p0 = global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BTable>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Table = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Bmob.IM.Task.BTable> Table {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery']/method[@name='getTable' and count(parameter)=0]"
			[Register ("getTable", "()Ljava/util/List;", "GetGetTableHandler")]
			get {
				// The normal virtual call uses the cached ID. The non-virtual branch fetches its
				// own ID from ThresholdClass on every call.
				if (id_getTable == IntPtr.Zero)
					id_getTable = JNIEnv.GetMethodID (class_ref, "getTable", "()Ljava/util/List;");
				// When the runtime type is exactly BQuery, the Java call is virtual. For a managed
				// subclass, a non-virtual call to BQuery's own getTable avoids dispatching to the
				// subclass's Java override, which would call straight back into this managed
				// property.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BTable>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTable), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BTable>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTable", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery']/method[@name='setTable' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;cn.bmob.im.task.BTable&gt;']]"
			[Register ("setTable", "(Ljava/util/List;)V", "GetSetTable_Ljava_util_List_Handler")]
			set {
				if (id_setTable_Ljava_util_List_ == IntPtr.Zero)
					id_setTable_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTable", "(Ljava/util/List;)V");
				// The list becomes a local JNI reference, and the finally block deletes it even if
				// the Java setter throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::CN.Bmob.IM.Task.BTable>.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTable_Ljava_util_List_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTable", "(Ljava/util/List;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.IM.Task.BQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		static Delegate cb_setType_I;
#pragma warning disable 0169
		static Delegate GetSetType_IHandler ()
		{
			if (cb_setType_I == null)
				cb_setType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetType_I);
			return cb_setType_I;
		}

		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Bmob.IM.Task.BQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.IM.Task.BQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// Makes the same virtual versus non-virtual choice as Table, so a subclass that
				// overrides Type can read the base value without looping back through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setType", "(I)V", "GetSetType_IHandler")]
			set {
				if (id_setType_I == IntPtr.Zero)
					id_setType_I = JNIEnv.GetMethodID (class_ref, "setType", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setType_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Holds int constants that mirror the fields of the Java nested class BQuery$QueryType.
		/// They are compile-time constants, so reading them makes no JNI call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("cn/bmob/im/task/BQuery$QueryType")]
		public abstract class QueryType {

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='CONTAINS']"
			[Register ("CONTAINS")]
			public const int Contains = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='EQUALTO']"
			[Register ("EQUALTO")]
			public const int Equalto = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='NEAR']"
			[Register ("NEAR")]
			public const int Near = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='NOTCONTAINEDIN']"
			[Register ("NOTCONTAINEDIN")]
			public const int Notcontainedin = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='NOTEQUALTO']"
			[Register ("NOTEQUALTO")]
			public const int Notequalto = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='RELATEDTO']"
			[Register ("RELATEDTO")]
			public const int Relatedto = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.im.task']/class[@name='BQuery.QueryType']/field[@name='WITHINKILOMETERS']"
			[Register ("WITHINKILOMETERS")]
			public const int Withinkilometers = (int) 6;

			/// <summary>
			/// The constructor is internal on an abstract class, so code outside this assembly can
			/// neither instantiate nor subclass it. The class serves only as a holder for the
			/// constants.
			/// </summary>
			internal QueryType ()
			{
			}
		}

		/// <summary>
		/// Marked obsolete. The same constants stay reachable through this name because it derives
		/// from QueryType, and the private constructor blocks instances and further subclasses.
		/// </summary>
		[global::System.ObsoleteAttribute ("Use the 'QueryType' type. This type will be removed in Mono for Android 5.0.")]
		public abstract class QueryTypeConsts : global::CN.Bmob.IM.Task.BQuery.QueryType {

			private QueryTypeConsts ()
			{
			}
		}
	}
}
