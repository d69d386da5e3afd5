// Binding of com.bmob.im.demo.adapter.base.BaseListAdapter, written from its callers (BaseListAdapterInvoker, the app's MessageChatAdapter and ChatActivity)
using System;

using Java.Lang;
using Android.Views;
using Android.Content;
using Android.Runtime;
using Android.Widget;
namespace Com.Bmob.IM.Demo.Adapter.Base 
{
		/// <summary>
		/// List adapter of the chat demo: keeps a list of items and a context, inflater and
		/// per-view click listeners for its rows. Subclasses make each row in BindView.
		/// </summary>
		[Android.Runtime.Register ("com/bmob/im/demo/adapter/base/BaseListAdapter", DoNotGenerateAcw = true)]
		public abstract class BaseListAdapter : global::Android.Widget.BaseAdapter
		{
			/// <summary>
			/// Global reference to the Java class BaseListAdapter, found by JNIEnv.FindClass on the
			/// first use of class_ref and then reused; the method and field IDs below are looked up
			/// on it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/bmob/im/demo/adapter/base/BaseListAdapter", ref java_class_handle); }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this binding
			/// calls directly; the members below compare GetType() with ThresholdType to choose
			/// between a virtual and a non-virtual Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (BaseListAdapter); }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java instance that exists already,
			/// taking the handle with the given ownership.
			/// </summary>
			protected BaseListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of the Java constructor, looked up the first time it is needed and kept for later
			/// constructions.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_Ljava_util_List_;
			[Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/util/List;)V", "")]
			public BaseListAdapter (Context p0, System.Collections.IList p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when this managed object is being made for an existing
				// Java instance; then no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The list is handed over as a java.util.List; a list that is already a Java one
				// keeps its handle, so later changes made on either side are seen by both.
				IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
				try {
					// A managed subclass (such as the app's chat adapter) is created from its own
					// type, so calls from Java reach its overrides, above all BindView.
					if (GetType () != typeof (BaseListAdapter)) {
						// StartCreateInstance makes the Java object of the subclass's Java type
						// and returns a local reference that SetHandle takes over;
						// FinishCreateInstance then runs the Java constructor with the same
						// context and list, so the handle is tied to this managed object before
						// that constructor runs and any overridden method it calls can find it.
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/List;)V", new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/util/List;)V", new JValue (p0), new JValue (native_p1));
						// A return inside try still runs the finally, so the list's local
						// reference is freed on this path too.
						return;
					}

					if (id_ctor_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/List;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_util_List_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
				} finally {
					// Deleting this local reference does not take the list from the Java object;
					// anything the Java constructor stored holds its own reference.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Field ID of the Java field mContext, looked up on the first read and then reused.
			/// </summary>
			static IntPtr mContext_jfieldId;

			/// <summary>
			/// Read-only from managed code: there is no setter, so only the Java side changes this
			/// field.
			/// </summary>
			[Android.Runtime.Register ("mContext")]
			protected Context MContext {
				get {
					if (mContext_jfieldId == IntPtr.Zero)
						mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
					// Read afresh from the Java field on every get; GetObjectField returns a local
					// reference that TransferLocalRef hands to the returned wrapper, which frees
					// it.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mContext_jfieldId);
					return global::Java.Lang.Object.GetObject<Context> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr mInflater_jfieldId;

			[Android.Runtime.Register ("mInflater")]
			protected LayoutInflater MInflater {
				get {
					if (mInflater_jfieldId == IntPtr.Zero)
						mInflater_jfieldId = JNIEnv.GetFieldID (class_ref, "mInflater", "Landroid/view/LayoutInflater;");
					// As MContext: read from the Java field each time, the local reference owned
					// by the returned wrapper.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mInflater_jfieldId);
					return global::Java.Lang.Object.GetObject<LayoutInflater> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for Java's getCount, made once by GetGetCountHandler; Count's Register
			/// attribute names that handler, and the runtime uses it when it binds the Java type of
			/// a managed subclass.
			/// </summary>
			static Delegate cb_getCount;
#pragma warning disable 0169
			static Delegate GetGetCountHandler ()
			{
				if (cb_getCount == null)
					cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
				return cb_getCount;
			}

			/// <summary>
			/// Runs when Java calls getCount on a managed subclass: the Java this handle is only
			/// borrowed for the call (DoNotTransfer), and the managed Count, which a subclass may
			/// override, gives the answer.
			/// </summary>
			static int n_GetCount (IntPtr jnienv, IntPtr native__this)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Count;
			}
#pragma warning restore 0169

			static IntPtr id_getCount;
			public override int Count {
				// The size of the adapter's list.
				[Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
				get {
					if (id_getCount == IntPtr.Zero)
						id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
					// On an object of exactly the binding type a virtual Java call is made;
					// otherwise the call is non-virtual on ThresholdClass, looking up the ID there
					// on every call, so base.Count from an override reaches Java's getCount
					// instead of coming back to the override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
				}
			}

			/// <summary>
			/// Callback pair for getItem, made the same way as for getCount.
			/// </summary>
			static Delegate cb_getItem_I;
#pragma warning disable 0169
			static Delegate GetGetItem_IHandler ()
			{
				if (cb_getItem_I == null)
					cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
				return cb_getItem_I;
			}

			static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed item goes back to Java as a new local reference, which Java's caller
				// gets as the return value.
				return JNIEnv.ToLocalJniHandle (__this.GetItem (p0));
			}
#pragma warning restore 0169

			static IntPtr id_getItem_I;
			[Android.Runtime.Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
			public override global::Java.Lang.Object GetItem (int p0)
			{
				if (id_getItem_I == IntPtr.Zero)
					id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Ljava/lang/Object;");
				// The Java result comes back as a local reference that the returned wrapper takes
				// over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getItem_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItem", "(I)Ljava/lang/Object;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback pair for getItemId, built like the others.
			/// </summary>
			static Delegate cb_getItemId_I;
#pragma warning disable 0169
			static Delegate GetGetItemId_IHandler ()
			{
				if (cb_getItemId_I == null)
					cb_getItemId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetItemId_I);
				return cb_getItemId_I;
			}

			/// <summary>
			/// Ids are plain longs, so only the this handle needs converting.
			/// </summary>
			static long n_GetItemId_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetItemId (p0);
			}
#pragma warning restore 0169

			static IntPtr id_getItemId_I;
			[Android.Runtime.Register ("getItemId", "(I)J", "GetGetItemId_IHandler")]
			public override long GetItemId (int p0)
			{
				if (id_getItemId_I == IntPtr.Zero)
					id_getItemId_I = JNIEnv.GetMethodID (class_ref, "getItemId", "(I)J");
				// Same choice of virtual or non-virtual call as in Count.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getItemId_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemId", "(I)J"), new JValue (p0));
			}

			/// <summary>
			/// Callback for getView, through which Java reaches a managed override of GetView.
			/// </summary>
			static Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
#pragma warning disable 0169
			static Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
					cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_);
				return cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
			}

			static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				// All three handles belong to the Java call and are only borrowed; p1 is the row
				// Android offers for reuse, which can be absent.
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				View p1 = global::Java.Lang.Object.GetObject<View> (native_p1, JniHandleOwnership.DoNotTransfer);
				ViewGroup p2 = global::Java.Lang.Object.GetObject<ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The row is handed back as a new local reference for Java's caller.
				return JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1, p2));
			}
#pragma warning restore 0169

			static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
			/// <summary>
			/// Makes the row through BindView, then hooks the row's click listeners set with
			/// SetOnInViewClickListener to the views of the row that carry those ids.
			/// </summary>
			[Android.Runtime.Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
			public override View GetView (int p0, View p1, ViewGroup p2)
			{
				if (id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
				// The non-virtual branch is what a subclass's base.GetView reaches: the Java
				// getView, and from there bindView on the managed subclass through n_BindView.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (Handle, id_getView_ILandroid_view_View_Landroid_view_ViewGroup_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback for getList, so Java reading the list of a managed subclass gets its List
			/// property.
			/// </summary>
			static Delegate cb_getList;
#pragma warning disable 0169
			static Delegate GetGetListHandler ()
			{
				if (cb_getList == null)
					cb_getList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetList);
				return cb_getList;
			}

			static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same conversion as in the constructor, here to return the list to Java.
				return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.List);
			}
#pragma warning restore 0169

			/// <summary>
			/// Callback for setList, so Java setting the list of a managed subclass runs its List
			/// setter.
			/// </summary>
			static Delegate cb_setList_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetList_Ljava_util_List_Handler ()
			{
				if (cb_setList_Ljava_util_List_ == null)
					cb_setList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetList_Ljava_util_List_);
				return cb_setList_Ljava_util_List_;
			}

			static void n_SetList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming java.util.List is wrapped as an IList over the borrowed handle
				// before it goes to the setter.
				System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.List = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// getList and setList are bound as one property, and each accessor keeps its own
			/// method ID.
			/// </summary>
			static IntPtr id_getList;
			static IntPtr id_setList_Ljava_util_List_;
			/// <summary>
			/// The adapter's items. Setting a new list refreshes the views that show it.
			/// </summary>
			public virtual System.Collections.IList List {
				[Android.Runtime.Register ("getList", "()Ljava/util/List;", "GetGetListHandler")]
				get {
					if (id_getList == IntPtr.Zero)
						id_getList = JNIEnv.GetMethodID (class_ref, "getList", "()Ljava/util/List;");
					// The list handle from Java comes back as an IList that owns the local
					// reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
				[Android.Runtime.Register ("setList", "(Ljava/util/List;)V", "GetSetList_Ljava_util_List_Handler")]
				set {
					if (id_setList_Ljava_util_List_ == IntPtr.Zero)
						id_setList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setList", "(Ljava/util/List;)V");
					// The value becomes a local java.util.List handle for the call; the finally
					// deletes it even if the Java call throws.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setList_Ljava_util_List_, new JValue (native_value));
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setList", "(Ljava/util/List;)V"), new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Callback for add, so Java adding to a managed subclass runs its Add.
			/// </summary>
			static Delegate cb_add_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_Object_Handler ()
			{
				if (cb_add_Ljava_lang_Object_ == null)
					cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_Object_);
				return cb_add_Ljava_lang_Object_;
			}

			static void n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The item is borrowed from the Java call, like the this handle.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Add (p0);
			}
#pragma warning restore 0169

			static IntPtr id_add_Ljava_lang_Object_;
			/// <summary>
			/// Appends one item to the list and refreshes the views that show it.
			/// </summary>
			[Android.Runtime.Register ("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler")]
			public virtual void Add (global::Java.Lang.Object p0)
			{
				if (id_add_Ljava_lang_Object_ == IntPtr.Zero)
					id_add_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;)V");
				// Same virtual or non-virtual choice as the other bound members; the item passes
				// as its Java handle.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_Ljava_lang_Object_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/Object;)V"), new JValue (p0));
			}

			/// <summary>
			/// Callback for setOnInViewClickListener, reaching a managed override.
			/// </summary>
			static Delegate cb_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_;
#pragma warning disable 0169
			static Delegate GetSetOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_Handler ()
			{
				if (cb_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_ == null)
					cb_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_);
				return cb_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_;
			}

			static void n_SetOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The id comes as a boxed java.lang.Integer, and the listener as whatever Java
				// object implements the interface; GetObject wraps it in
				// IOnInternalClickListenerInvoker when no managed implementation stands behind it.
				Integer p0 = global::Java.Lang.Object.GetObject<Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				BaseListAdapter.IOnInternalClickListener p1 = global::Java.Lang.Object.GetObject<BaseListAdapter.IOnInternalClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Runs the managed SetOnInViewClickListener, which a subclass may override.
				__this.SetOnInViewClickListener (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_;
			/// <summary>
			/// Sets the listener told when the view with id p0 inside a row is clicked; it gets
			/// the row, the clicked view, the row's position and its item.
			/// </summary>
			[Android.Runtime.Register ("setOnInViewClickListener", "(Ljava/lang/Integer;Lcom/bmob/im/demo/adapter/base/BaseListAdapter$OnInternalClickListener;)V", "GetSetOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_Handler")]
			public virtual void SetOnInViewClickListener (Integer p0, BaseListAdapter.IOnInternalClickListener p1)
			{
				if (id_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_ == IntPtr.Zero)
					id_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnInViewClickListener", "(Ljava/lang/Integer;Lcom/bmob/im/demo/adapter/base/BaseListAdapter$OnInternalClickListener;)V");
				// The view id goes boxed as a java.lang.Integer and the listener as its Java
				// handle, both through the same virtual or non-virtual choice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnInViewClickListener_Ljava_lang_Integer_Lcom_bmob_im_demo_adapter_base_BaseListAdapter_OnInternalClickListener_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnInViewClickListener", "(Ljava/lang/Integer;Lcom/bmob/im/demo/adapter/base/BaseListAdapter$OnInternalClickListener;)V"), new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Callback for bindView; BindView's Register attribute names its handler.
			/// </summary>
			static Delegate cb_bindView_ILandroid_view_View_Landroid_view_ViewGroup_;
#pragma warning disable 0169
			static Delegate GetBindView_ILandroid_view_View_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_bindView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
					cb_bindView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_BindView_ILandroid_view_View_Landroid_view_ViewGroup_);
				return cb_bindView_ILandroid_view_View_Landroid_view_ViewGroup_;
			}

			/// <summary>
			/// Java's getView calls bindView; this passes the call on to the managed subclass's
			/// BindView, which makes and fills the row.
			/// </summary>
			static IntPtr n_BindView_ILandroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				BaseListAdapter __this = global::Java.Lang.Object.GetObject<BaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				View p1 = global::Java.Lang.Object.GetObject<View> (native_p1, JniHandleOwnership.DoNotTransfer);
				ViewGroup p2 = global::Java.Lang.Object.GetObject<ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The row the subclass returns goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.BindView (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// No body: nothing on the Java side is called from this member, so what the row is
			/// depends only on the subclass.
			/// </summary>
			[Android.Runtime.Register ("bindView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetBindView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
			public abstract View BindView (int p0, View p1, ViewGroup p2);

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.bmob.im.demo.adapter.base']/interface[@name='BaseListAdapter.OnInternalClickListener']"
			[Android.Runtime.Register ("com/bmob/im/demo/adapter/base/BaseListAdapter$OnInternalClickListener", "", "Com.Bmob.IM.Demo.Adapter.Base.BaseListAdapter/IOnInternalClickListenerInvoker")]
			public interface IOnInternalClickListener : IJavaObject, IDisposable
			{
				/// <summary>
				/// The connector names IOnInternalClickListenerInvoker, whose handler gives the
				/// runtime the callback used when Java calls onClickListener on a managed
				/// implementation.
				/// </summary>
				[Android.Runtime.Register ("onClickListener", "(Landroid/view/View;Landroid/view/View;Ljava/lang/Integer;Ljava/lang/Object;)V", "GetOnClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_Handler:Com.Bmob.IM.Demo.Adapter.Base.BaseListAdapter/IOnInternalClickListenerInvoker, viewflow")]
				void OnClickListener (View p0, View p1, Integer p2, global::Java.Lang.Object p3);
			}

			/// <summary>
			/// Managed face of a Java object that implements OnInternalClickListener with no
			/// managed implementation behind it; calls on it go to that Java object.
			/// </summary>
			[Android.Runtime.Register ("com/bmob/im/demo/adapter/base/BaseListAdapter$OnInternalClickListener", DoNotGenerateAcw = true)]
			internal class IOnInternalClickListenerInvoker : global::Java.Lang.Object, IOnInternalClickListener
			{
				/// <summary>
				/// The interface's Java class, found once when the invoker type is first used;
				/// Validate tests handles against it.
				/// </summary>
				static IntPtr java_class_ref = JNIEnv.FindClass ("com/bmob/im/demo/adapter/base/BaseListAdapter$OnInternalClickListener");

				IntPtr class_ref;

				public static IOnInternalClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					// Returns the managed implementation when the handle belongs to one, else an
					// invoker around the Java object.
					return global::Java.Lang.Object.GetObject<IOnInternalClickListener> (handle, transfer);
				}

				static IntPtr Validate (IntPtr handle)
				{
					// A handle that is not an instance of the interface is refused before the base
					// constructor takes it, with the actual Java class name in the message.
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
									JNIEnv.GetClassNameFromInstance (handle), "com.bmob.im.demo.adapter.base.BaseListAdapter.OnInternalClickListener"));
					return handle;
				}

				protected override void Dispose (bool disposing)
				{
					// The global reference to the object's class is deleted once, then zeroed so a
					// second Dispose leaves it alone, before the base releases the object itself.
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}

				public IOnInternalClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// The object's own class, not the interface, is kept, because the method IDs
					// are looked up on it; the local reference becomes a global one so it lasts as
					// long as the invoker, and the local one is freed.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}

				/// <summary>
				/// Per instance, as each wrapped object can be of a different Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return this.class_ref; }
				}

				protected override System.Type ThresholdType {
					get { return typeof (IOnInternalClickListenerInvoker); }
				}

				/// <summary>
				/// Callback for onClickListener when the listener is implemented in managed code.
				/// </summary>
				static Delegate cb_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_;
#pragma warning disable 0169
				static Delegate GetOnClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_Handler ()
				{
					if (cb_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_ == null)
						cb_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_);
					return cb_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_;
				}

				/// <summary>
				/// The row, the clicked view, the position and the item are borrowed from Java for
				/// the length of the call.
				/// </summary>
				static void n_OnClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
				{
					// The target is found by the this handle: the managed object that implements
					// the interface.
					IOnInternalClickListener __this = global::Java.Lang.Object.GetObject<IOnInternalClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					View p0 = global::Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
					View p1 = global::Java.Lang.Object.GetObject<View> (native_p1, JniHandleOwnership.DoNotTransfer);
					Integer p2 = global::Java.Lang.Object.GetObject<Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
					__this.OnClickListener (p0, p1, p2, p3);
				}
#pragma warning restore 0169

				/// <summary>
				/// Not static: the ID is looked up on this instance's class_ref, which differs
				/// between wrapped objects.
				/// </summary>
				IntPtr id_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_;
				public void OnClickListener (View p0, View p1, Integer p2, global::Java.Lang.Object p3)
				{
					if (id_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_ == IntPtr.Zero)
						id_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onClickListener", "(Landroid/view/View;Landroid/view/View;Ljava/lang/Integer;Ljava/lang/Object;)V");
					// A virtual call on the wrapped Java object, passing the row, the clicked
					// view, the boxed position and the item as their handles.
					JNIEnv.CallVoidMethod (Handle, id_onClickListener_Landroid_view_View_Landroid_view_View_Ljava_lang_Integer_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				}
			}
		}
}
