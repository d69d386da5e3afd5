/*
 * Wraps a Java real-time data listener class so managed code can open a connection to the cloud
 * and subscribe to, or unsubscribe from, update and delete events on a whole table or on one row.
 * Every public member follows the same path: it resolves and caches a JNI method ID the first time
 * it is used, converts its arguments to JNI values, and then calls the Java method. The call is
 * virtual when the object is exactly this class and non-virtual on the Java base class when it is
 * a managed subclass. Each static n_ method is the reverse route, which Java uses to reach a
 * managed override. Its delegate is built once by the matching Get...Handler, and that handler is
 * the one named in the Register attribute. All cached IDs, delegates and the class handle are
 * static, so every instance shares them.
 */
using System;
using Android.Content;
using Android.Runtime;

using CN.Bmob.V3.Listener;

namespace CN.Bmob.V3
{
	// 监听云端数据的改变：整张表或某一条数据的更新与删除操作。
	[Register ("cn/bmob/v3/BmobRealTimeData", DoNotGenerateAcw = true)]
	public class BmobRealTimeData : Java.Lang.Object
	{
		/// <summary>
		/// The action-name constants mirror the Java static fields named in their Register
		/// attributes, and they carry the literal values, so reading them needs no JNI call.
		/// </summary>
		[Register ("ACTION_DELETEROW")]
		public const string ActionDeleterow = "deleteRow";

		[Register ("ACTION_DELETETABLE")]
		public const string ActionDeletetable = "deleteTable";

		[Register ("ACTION_UPDATEROW")]
		public const string ActionUpdaterow = "updateRow";

		[Register ("ACTION_UPDATETABLE")]
		public const string ActionUpdatetable = "updateTable";

		/// <summary>
		/// Filled in by JNIEnv.FindClass the first time class_ref is read, and shared by all
		/// instances afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The constructor's method ID is resolved only when the exact type is constructed, then
		/// kept for later constructions.
		/// </summary>
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("cn/bmob/v3/BmobRealTimeData", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together set the boundary between this wrapper and
		/// managed subclasses, and every method compares GetType() with ThresholdType to pick its
		/// call style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BmobRealTimeData); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base class whether
		/// this wrapper takes over the given JNI reference or leaves it alone.
		/// </summary>
		protected BmobRealTimeData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Makes a new Java object and binds it to this managed instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public BmobRealTimeData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type. That lets Java calls reach the managed overrides, which the plain registered
			// class could not do.
			if (GetType () != typeof (BmobRealTimeData))
			{
				// StartCreateInstance allocates the Java object and SetHandle takes ownership of
				// the local reference it returns. FinishCreateInstance then runs the Java
				// constructor against that handle.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Lazy lookup: the first construction pays for GetMethodID and later ones reuse
			// id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over, and later release, the local reference
			// returned by the create call.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		#region 连接状态
		/// <summary>
		/// Holds the managed delegate that Java calls for isConnected. It stays null until
		/// GetIsConnectedHandler first runs.
		/// </summary>
		static Delegate cb_isConnected;
		static IntPtr id_isConnected;

		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate, so every later
		/// registration gets the same instance.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of the reference, then reads the virtual property so a subclass override runs.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		/// <summary>
		/// Reports the value of the Java object's isConnected() as a bool.
		/// </summary>
		public virtual bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");

				// When the object is exactly this class, an ordinary virtual call is enough. For a
				// subclass, a virtual call would go back into the managed override through
				// n_IsConnected, so a base call made from inside the override would loop forever.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
				// This non-virtual path looks up the method ID on ThresholdClass each time instead
				// of using the cached id_isConnected.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
			}
		}
		#endregion

		#region 开始监听
		/// <summary>
		/// The cached delegate and method ID for start(Context, ValueEventListener). Like the other
		/// pairs here, both are filled lazily and shared by all instances.
		/// </summary>
		static Delegate cb_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_;
		static IntPtr id_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_;

		static Delegate GetStart_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_Handler ()
		{
			if (cb_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_ == null)
				cb_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_);
			return cb_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for start. It wraps the receiver, the context and the listener
		/// without taking ownership, then dispatches to the virtual Start.
		/// </summary>
		static void n_Start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_listener)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The listener is looked up as the IValueEventListener interface, so whatever managed
			// object Java passes in is seen through that interface.
			IValueEventListener listener = Java.Lang.Object.GetObject<IValueEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Start (context, listener);
		}

		/**
		 * 开始监听云端数据的改变。
		 *
		 * @param context
		 * @param listener
		 */
		[Register ("start", "(Landroid/content/Context;Lcn/bmob/v3/listener/ValueEventListener;)V", "GetStart_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_Handler")]
		public virtual void Start (Context context, CN.Bmob.V3.Listener.IValueEventListener listener)
		{
			// The start method ID is resolved only once and then reused by every instance.
			if (id_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_ == IntPtr.Zero)
				id_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;Lcn/bmob/v3/listener/ValueEventListener;)V");

			// Context and listener are Java objects already, so JValue passes their handles
			// directly. No new local references are made here, so none need to be deleted
			// afterwards, unlike the string-taking methods.
			JValue[] args = new JValue[] { new JValue (context), new JValue (listener) };
			// Same virtual versus non-virtual choice as in IsConnected. It keeps a managed
			// subclass that overrides Start and calls base from recursing through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_start_Landroid_content_Context_Lcn_bmob_v3_listener_ValueEventListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "start", "(Landroid/content/Context;Lcn/bmob/v3/listener/ValueEventListener;)V"), args);
		}
		#endregion

		#region 添加数据表监听
		/// <summary>
		/// The cached delegate and method ID for subRowDelete(String, String).
		/// </summary>
		static Delegate cb_subRowDelete_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_subRowDelete_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetSubRowDelete_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_subRowDelete_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_subRowDelete_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubRowDelete_Ljava_lang_String_Ljava_lang_String_);
			return cb_subRowDelete_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge. The two Java strings are copied into managed strings before the
		/// possibly overridden SubRowDelete is called.
		/// </summary>
		static void n_SubRowDelete_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_objectId)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			__this.SubRowDelete (table, objectId);
		}

		/**
		 * 订阅指定表的指定一条数据的删除操作
		 * @param table  需要监听的表
		 * @param objectId  需要监听的表中的某一条数据的Id
		 */
		[Register ("subRowDelete", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSubRowDelete_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SubRowDelete (string table, string objectId)
		{
			// The ID is resolved against class_ref, the registered Java class, not the subclass,
			// so it stays valid for the virtual call below.
			if (id_subRowDelete_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_subRowDelete_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subRowDelete", "(Ljava/lang/String;Ljava/lang/String;)V");

			// NewString makes a Java string for each argument and returns a local reference. Both
			// must be released after the call.
			IntPtr native_table = JNIEnv.NewString (table);
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			// The argument order, table then objectId, must match the Java signature (String,
			// String).
			JValue[] args = new JValue[] { new JValue (native_table), new JValue (native_objectId) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_subRowDelete_Ljava_lang_String_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "subRowDelete", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
			// The local references are released only after the Java call has returned, because
			// Java reads the strings during the call. Freeing them keeps repeated subscriptions
			// from filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_table);
			JNIEnv.DeleteLocalRef (native_objectId);
		}

		/// <summary>
		/// The cached delegate and method ID for subRowUpdate(String, String).
		/// </summary>
		static Delegate cb_subRowUpdate_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_subRowUpdate_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetSubRowUpdate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_subRowUpdate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_subRowUpdate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubRowUpdate_Ljava_lang_String_Ljava_lang_String_);
			return cb_subRowUpdate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for subRowUpdate. It copies both strings, then calls the virtual
		/// method.
		/// </summary>
		static void n_SubRowUpdate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_objectId)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			__this.SubRowUpdate (table, objectId);
		}

		/**
		 * 订阅指定表的指定一条数据的更新操作
		 * @param table  需要监听的表
		 * @param objectId  需要监听的表中的某一条数据的Id
		 */
		[Register ("subRowUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSubRowUpdate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SubRowUpdate (string table, string objectId)
		{
			// Resolved once and shared. The non-virtual branch below resolves its own ID on
			// ThresholdClass instead.
			if (id_subRowUpdate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_subRowUpdate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subRowUpdate", "(Ljava/lang/String;Ljava/lang/String;)V");

			// Same string marshalling as SubRowDelete: two local references, created here and
			// freed after the call.
			IntPtr native_table = JNIEnv.NewString (table);
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			JValue[] args = new JValue[] { new JValue (native_table), new JValue (native_objectId) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_subRowUpdate_Ljava_lang_String_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "subRowUpdate", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
			// Both references are freed in the same order they were created. Each must be freed
			// exactly once.
			JNIEnv.DeleteLocalRef (native_table);
			JNIEnv.DeleteLocalRef (native_objectId);
		}

		/// <summary>
		/// The cached delegate and method ID for subTableDelete(String), which takes only the table
		/// name.
		/// </summary>
		static Delegate cb_subTableDelete_Ljava_lang_String_;
		static IntPtr id_subTableDelete_Ljava_lang_String_;

		static Delegate GetSubTableDelete_Ljava_lang_String_Handler ()
		{
			if (cb_subTableDelete_Ljava_lang_String_ == null)
				cb_subTableDelete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubTableDelete_Ljava_lang_String_);
			return cb_subTableDelete_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge with a single string argument. The receiver and the table are wrapped without
		/// taking ownership.
		/// </summary>
		static void n_SubTableDelete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			__this.SubTableDelete (table);
		}

		/**
		 * 订阅指定表的所有删除操作
		 * @param table  需要监听的表
		 */
		[Register ("subTableDelete", "(Ljava/lang/String;)V", "GetSubTableDelete_Ljava_lang_String_Handler")]
		public virtual void SubTableDelete (string table)
		{
			// Lazy lookup of the subTableDelete ID, shared by all instances.
			if (id_subTableDelete_Ljava_lang_String_ == IntPtr.Zero)
				id_subTableDelete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subTableDelete", "(Ljava/lang/String;)V");

			// Only one local reference is needed here, because whole-table subscriptions carry no
			// objectId.
			IntPtr native_table = JNIEnv.NewString (table);
			JValue[] args = new JValue[] { new JValue (native_table) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_subTableDelete_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "subTableDelete", "(Ljava/lang/String;)V"), args);
			// Frees the table name's local reference after Java has used it.
			JNIEnv.DeleteLocalRef (native_table);
		}

		/// <summary>
		/// The cached delegate and method ID for subTableUpdate(String).
		/// </summary>
		static Delegate cb_subTableUpdate_Ljava_lang_String_;
		static IntPtr id_subTableUpdate_Ljava_lang_String_;

		static Delegate GetSubTableUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_subTableUpdate_Ljava_lang_String_ == null)
				cb_subTableUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubTableUpdate_Ljava_lang_String_);
			return cb_subTableUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the table name and dispatches to the virtual SubTableUpdate, so an override sees
		/// the call from Java.
		/// </summary>
		static void n_SubTableUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			__this.SubTableUpdate (table);
		}

		/**
		 * 订阅指定表的所有Update操作
		 * @param table  需要监听的表
		 */
		[Register ("subTableUpdate", "(Ljava/lang/String;)V", "GetSubTableUpdate_Ljava_lang_String_Handler")]
		public virtual void SubTableUpdate (string table)
		{
			// Resolved once and then kept in id_subTableUpdate_Ljava_lang_String_.
			if (id_subTableUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_subTableUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subTableUpdate", "(Ljava/lang/String;)V");

			// The table name becomes a Java string. Its local reference lives until the
			// DeleteLocalRef after the call.
			IntPtr native_table = JNIEnv.NewString (table);
			JValue[] args = new JValue[] { new JValue (native_table) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_subTableUpdate_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "subTableUpdate", "(Ljava/lang/String;)V"), args);
			// Frees the one local reference that this method created.
			JNIEnv.DeleteLocalRef (native_table);
		}
		#endregion

		#region 取消数据表监听
		/// <summary>
		/// The cached delegate and method ID for unsubRowDelete(String, String). It is the
		/// counterpart of subRowDelete and takes the same two arguments.
		/// </summary>
		static Delegate cb_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetUnsubRowDelete_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnsubRowDelete_Ljava_lang_String_Ljava_lang_String_);
			return cb_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java. It copies the table and objectId into managed strings and then calls
		/// UnsubRowDelete.
		/// </summary>
		static void n_UnsubRowDelete_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_objectId)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			__this.UnsubRowDelete (table, objectId);
		}

		/**
		 * 取消订阅指定表的指定一条数据的删除操作
		 *
		 * @param table  需要监听的表
		 * @param objectId  需要监听的表中的某一条数据的Id
		 */
		[Register ("unsubRowDelete", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUnsubRowDelete_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void UnsubRowDelete (string table, string objectId)
		{
			// The ID is looked up by name and signature on class_ref the first time this method is
			// used.
			if (id_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubRowDelete", "(Ljava/lang/String;Ljava/lang/String;)V");

			// The two local string references are built in the same way as in SubRowDelete, so the
			// same table and objectId values address the same row.
			IntPtr native_table = JNIEnv.NewString (table);
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			JValue[] args = new JValue[] { new JValue (native_table), new JValue (native_objectId) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unsubRowDelete_Ljava_lang_String_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "unsubRowDelete", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
			// Both local references are released after the Java call has finished.
			JNIEnv.DeleteLocalRef (native_table);
			JNIEnv.DeleteLocalRef (native_objectId);
		}

		/// <summary>
		/// The cached delegate and method ID for unsubRowUpdate(String, String).
		/// </summary>
		static Delegate cb_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetUnsubRowUpdate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnsubRowUpdate_Ljava_lang_String_Ljava_lang_String_);
			return cb_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to the virtual UnsubRowUpdate, with both strings copied in and neither
		/// reference owned.
		/// </summary>
		static void n_UnsubRowUpdate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_objectId)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString (native_objectId, JniHandleOwnership.DoNotTransfer);
			__this.UnsubRowUpdate (table, objectId);
		}

		/**
		 * 取消订阅指定表的指定一条数据的Update操作
		 *
		 * @param table   需要监听的表
		 * @param objectId   需要监听的表中的某一条数据的Id
		 */
		[Register ("unsubRowUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUnsubRowUpdate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void UnsubRowUpdate (string table, string objectId)
		{
			// Lazy and shared, like every other method ID in this class.
			if (id_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubRowUpdate", "(Ljava/lang/String;Ljava/lang/String;)V");

			// Same marshalling as SubRowUpdate: the table first, then objectId, each as a new
			// local reference.
			IntPtr native_table = JNIEnv.NewString (table);
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			JValue[] args = new JValue[] { new JValue (native_table), new JValue (native_objectId) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unsubRowUpdate_Ljava_lang_String_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "unsubRowUpdate", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
			// Releases the two references made above, now that Java no longer needs them.
			JNIEnv.DeleteLocalRef (native_table);
			JNIEnv.DeleteLocalRef (native_objectId);
		}

		/// <summary>
		/// The cached delegate and method ID for unsubTableDelete(String).
		/// </summary>
		static Delegate cb_unsubTableDelete_Ljava_lang_String_;
		static IntPtr id_unsubTableDelete_Ljava_lang_String_;

		static Delegate GetUnsubTableDelete_Ljava_lang_String_Handler ()
		{
			if (cb_unsubTableDelete_Ljava_lang_String_ == null)
				cb_unsubTableDelete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsubTableDelete_Ljava_lang_String_);
			return cb_unsubTableDelete_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge with one string argument that dispatches to the virtual UnsubTableDelete.
		/// </summary>
		static void n_UnsubTableDelete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			__this.UnsubTableDelete (table);
		}

		/**
		 * 取消订阅指定表的所有删除操作
		 *
		 * @param table  需要监听的表
		 */
		[Register ("unsubTableDelete", "(Ljava/lang/String;)V", "GetUnsubTableDelete_Ljava_lang_String_Handler")]
		public virtual void UnsubTableDelete (string table)
		{
			// Resolved on first use and then reused.
			if (id_unsubTableDelete_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubTableDelete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubTableDelete", "(Ljava/lang/String;)V");

			// One local reference for the table name, released after the call.
			IntPtr native_table = JNIEnv.NewString (table);
			JValue[] args = new JValue[] { new JValue (native_table) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unsubTableDelete_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "unsubTableDelete", "(Ljava/lang/String;)V"), args);
			// Frees the only local reference made in this method.
			JNIEnv.DeleteLocalRef (native_table);
		}

		/// <summary>
		/// The cached delegate and method ID for unsubTableUpdate(String), the last of the eight
		/// subscription calls.
		/// </summary>
		static Delegate cb_unsubTableUpdate_Ljava_lang_String_;
		static IntPtr id_unsubTableUpdate_Ljava_lang_String_;

		static Delegate GetUnsubTableUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_unsubTableUpdate_Ljava_lang_String_ == null)
				cb_unsubTableUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsubTableUpdate_Ljava_lang_String_);
			return cb_unsubTableUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the table name from Java and calls the virtual UnsubTableUpdate.
		/// </summary>
		static void n_UnsubTableUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table)
		{
			BmobRealTimeData __this = Java.Lang.Object.GetObject<BmobRealTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string table = JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer);
			__this.UnsubTableUpdate (table);
		}

		/**
		 * 取消订阅指定表的所有Update操作
		 *
		 * @param table  需要监听的表
		 */
		[Register ("unsubTableUpdate", "(Ljava/lang/String;)V", "GetUnsubTableUpdate_Ljava_lang_String_Handler")]
		public virtual void UnsubTableUpdate (string table)
		{
			// Lazily resolved ID for unsubTableUpdate, stored in a static field shared by all
			// instances.
			if (id_unsubTableUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubTableUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubTableUpdate", "(Ljava/lang/String;)V");

			// Marshals the table name exactly as SubTableUpdate does, so the same string
			// identifies the same table.
			IntPtr native_table = JNIEnv.NewString (table);
			JValue[] args = new JValue[] { new JValue (native_table) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unsubTableUpdate_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "unsubTableUpdate", "(Ljava/lang/String;)V"), args);
			// Releases the table name's local reference once the Java call returns.
			JNIEnv.DeleteLocalRef (native_table);
		}
		#endregion
	}
}
