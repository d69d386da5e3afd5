/*
 * Wraps a Java RelativeLayout subclass and its nested SnsViewPair type so that managed code can
 * create them, read and write the Java field mCurtain, and call their Java methods through JNI.
 * Each Java field, constructor and method is reached by an ID that is looked up on first use and
 * then kept in a static field, and class_ref resolves the Java class itself. Managed callers go
 * through the virtual wrapper methods. Java calls to overridable methods come in through the
 * static n_ callbacks, whose delegates the Get...Handler methods supply under the names given in
 * each Register attribute. A managed subclass that overrides a wrapper and calls base still
 * reaches the Java body, because the wrappers switch to a nonvirtual call for any runtime type
 * other than UCenterView.
 */
using System;
using Android.Runtime;
using Android.Views;


namespace Com.Umeng.Socialize.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']"
	[global::Android.Runtime.Register ("com/umeng/socialize/view/UCenterView", DoNotGenerateAcw=true)]
	public class UCenterView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// JNI field ID of mCurtain, zero until the getter or setter first looks it up. Field IDs
		/// belong to the class rather than to an object, so every instance shares it afterwards.
		/// </summary>
		static IntPtr mCurtain_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/field[@name='mCurtain']"
		[Register ("mCurtain")]
		public unsafe global::Android.Views.View MCurtain {
			// The "Landroid/view/View;" signature means the Java field holds an android.view.View,
			// so the getter returns an Android.Views.View wrapper for it.
			get {
				if (mCurtain_jfieldId == IntPtr.Zero)
					mCurtain_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurtain", "Landroid/view/View;");
				// GetObjectField returns a new JNI local reference, or zero when the Java field is
				// null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCurtain_jfieldId);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// becomes responsible for it, so this getter must not delete __ret itself.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mCurtain_jfieldId == IntPtr.Zero)
					mCurtain_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurtain", "Landroid/view/View;");
			// The value becomes a local reference only for the SetField call; the Java field then
			// holds the object through its own reference.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetField (Handle, mCurtain_jfieldId, native_value);
				// Deleting the local reference right after the store keeps repeated sets from
				// filling the JNI local reference table, and the stored field is unaffected.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Cache passed by reference to FindClass, so the lookup of the Java class by name is done
		/// once and then reused by every field, constructor and method lookup in UCenterView.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/UCenterView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's own class ends. When the
		/// runtime type differs from ThresholdType, the object is a managed subclass, and the
		/// wrappers then use nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UCenterView); }
		}

		/// <summary>
		/// The runtime uses this when a Java object already exists and needs a managed wrapper, for
		/// example when an n_ callback meets a Java instance. transfer says whether the wrapper
		/// takes over javaReference.
		/// </summary>
		protected UCenterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_umeng_socialize_view_controller_UserCenterController_I;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/constructor[@name='UCenterView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.view.controller.UserCenterController'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/umeng/socialize/view/controller/UserCenterController;I)V", "")]
		public UCenterView (global::Android.Content.Context p0, global::Com.Umeng.Socialize.View.Controller.UserCenterController p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object was created first and is already bound to
			// this wrapper. Creating another Java instance here would produce a second, unrelated
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: it takes a Context, a UserCenterController
			// and an int, in the order of p0, p1 and p2, and returns void (V).
			const string __id = "(Landroid/content/Context;Lcom/umeng/socialize/view/controller/UserCenterController;I)V";
			// For a managed subclass, the instance is created from GetType(). The Java object is
			// then of the subclass's own Java class rather than plain UCenterView, so Java can
			// reach the managed overrides.
			if (GetType () != typeof (UCenterView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			// The constructor ID is cached only when UCenterView itself is built directly; the
			// subclass path above never fills or reads it.
			if (id_ctor_Landroid_content_Context_Lcom_umeng_socialize_view_controller_UserCenterController_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_umeng_socialize_view_controller_UserCenterController_I = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_umeng_socialize_view_controller_UserCenterController_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor, with the same three arguments, on
			// the object allocated by StartCreateInstance. This must come after SetHandle has
			// bound that object's handle to the wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_umeng_socialize_view_controller_UserCenterController_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// cb_changePlatformsStatus holds the delegate Java calls, and id_changePlatformsStatus the
		/// Java method ID. Both are created lazily and shared by all instances.
		/// </summary>
		static Delegate cb_changePlatformsStatus;
		static IntPtr id_changePlatformsStatus;
		/// <summary>
		/// Named in the Register attribute on ChangePlatformsStatus, so the runtime asks for it
		/// when registering a subclass that overrides the method. Keeping the delegate in a static
		/// field holds it alive while Java can still call it.
		/// </summary>
		static Delegate GetChangePlatformsStatusHandler ()
		{
			if (cb_changePlatformsStatus == null)
				cb_changePlatformsStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ChangePlatformsStatus);
			return cb_changePlatformsStatus;
		}

		/// <summary>
		/// Runs when Java calls changePlatformsStatus on an object whose managed type overrides it.
		/// It finds the managed wrapper for native__this and dispatches virtually, which reaches
		/// the override.
		/// </summary>
		static void n_ChangePlatformsStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// wrapper must not release it.
			global::Com.Umeng.Socialize.View.UCenterView __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.UCenterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangePlatformsStatus ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/method[@name='changePlatformsStatus' and count(parameter)=0]"
		[Register ("changePlatformsStatus", "()V", "GetChangePlatformsStatusHandler")]
		protected virtual unsafe void ChangePlatformsStatus ()
		{
			// changePlatformsStatus is protected, but JNI lookups and calls are not limited by
			// Java access modifiers, so the call goes through.
			if (id_changePlatformsStatus == IntPtr.Zero)
				id_changePlatformsStatus = JNIEnv.GetMethodID (class_ref, "changePlatformsStatus", "()V");
			// Example: a subclass MyView overrides ChangePlatformsStatus and calls base. GetType()
			// is MyView, not UCenterView, so the nonvirtual call runs UCenterView's Java body. A
			// virtual call would go to MyView's Java class, back into the override, and recurse
			// without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_changePlatformsStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changePlatformsStatus", "()V"));
		}

		static Delegate cb_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_;
		static IntPtr id_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_;
		static Delegate GetFillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_Handler ()
		{
			if (cb_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_ == null)
				cb_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_);
			return cb_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_;
		}

		/// <summary>
		/// Same pattern as n_ChangePlatformsStatus, with one Java argument to wrap before dispatch.
		/// </summary>
		static void n_FillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.UCenterView __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.UCenterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SnsAccount argument is also wrapped with DoNotTransfer, because Java still owns
			// that reference for the length of the callback.
			global::Com.Umeng.Socialize.Bean.SnsAccount p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsAccount> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FillLoginInfo (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/method[@name='fillLoginInfo' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.SnsAccount']]"
		[Register ("fillLoginInfo", "(Lcom/umeng/socialize/bean/SnsAccount;)V", "GetFillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_Handler")]
		protected virtual unsafe void FillLoginInfo (global::Com.Umeng.Socialize.Bean.SnsAccount p0)
		{
			if (id_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_ == IntPtr.Zero)
				id_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_ = JNIEnv.GetMethodID (class_ref, "fillLoginInfo", "(Lcom/umeng/socialize/bean/SnsAccount;)V");
			// Same choice as in ChangePlatformsStatus. The exact type uses the cached ID and a
			// virtual call, while a subclass looks the method up on ThresholdClass and calls it
			// nonvirtually so that Java's own fillLoginInfo runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fillLoginInfo_Lcom_umeng_socialize_bean_SnsAccount_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillLoginInfo", "(Lcom/umeng/socialize/bean/SnsAccount;)V"), new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView.SnsViewPair']"
		[global::Android.Runtime.Register ("com/umeng/socialize/view/UCenterView$SnsViewPair", DoNotGenerateAcw=true)]
		public class SnsViewPair : global::Java.Lang.Object {
			/// <summary>
			/// Separate class cache for the nested Java class, whose JNI name joins the outer and
			/// inner names with a dollar sign. It is distinct from UCenterView's java_class_handle
			/// even though both fields share a name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/umeng/socialize/view/UCenterView$SnsViewPair", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SnsViewPair); }
			}

			/// <summary>
			/// Wraps an existing Java SnsViewPair; transfer decides whether this wrapper takes over
			/// javaReference.
			/// </summary>
			protected SnsViewPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_umeng_socialize_view_SwitchImageView_Landroid_widget_TextView_Landroid_widget_ImageView_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView.SnsViewPair']/constructor[@name='UCenterView.SnsViewPair' and count(parameter)=3 and parameter[1][@type='com.umeng.socialize.view.SwitchImageView'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='android.widget.ImageView']]"
			[Register (".ctor", "(Lcom/umeng/socialize/view/SwitchImageView;Landroid/widget/TextView;Landroid/widget/ImageView;)V", "")]
			public SnsViewPair (global::Com.Umeng.Socialize.View.SwitchImageView p0, global::Android.Widget.TextView p1, global::Android.Widget.ImageView p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in UCenterView's constructor: an already bound handle means the
				// Java object exists and must not be created twice.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/umeng/socialize/view/SwitchImageView;Landroid/widget/TextView;Landroid/widget/ImageView;)V";
				// Same two creation paths as in UCenterView's constructor. The Java signature
				// takes a SwitchImageView, a TextView and an ImageView and returns void, and only
				// the direct path caches its constructor ID.
				if (GetType () != typeof (SnsViewPair)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (p2));
					return;
				}

				if (id_ctor_Lcom_umeng_socialize_view_SwitchImageView_Landroid_widget_TextView_Landroid_widget_ImageView_ == IntPtr.Zero)
					id_ctor_Lcom_umeng_socialize_view_SwitchImageView_Landroid_widget_TextView_Landroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_umeng_socialize_view_SwitchImageView_Landroid_widget_TextView_Landroid_widget_ImageView_, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_umeng_socialize_view_SwitchImageView_Landroid_widget_TextView_Landroid_widget_ImageView_, new JValue (p0), new JValue (p1), new JValue (p2));
			}

		}

		/// <summary>
		/// Lazily filled delegate and method ID for initPlatforms, following the same scheme as the
		/// other methods.
		/// </summary>
		static Delegate cb_initPlatforms;
		static IntPtr id_initPlatforms;
		static Delegate GetInitPlatformsHandler ()
		{
			if (cb_initPlatforms == null)
				cb_initPlatforms = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitPlatforms);
			return cb_initPlatforms;
		}

		/// <summary>
		/// Java calls this for an object whose managed type overrides InitPlatforms, so the
		/// override runs instead of the Java body.
		/// </summary>
		static void n_InitPlatforms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.View.UCenterView __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.UCenterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitPlatforms ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/method[@name='initPlatforms' and count(parameter)=0]"
		[Register ("initPlatforms", "()V", "GetInitPlatformsHandler")]
		public virtual unsafe void InitPlatforms ()
		{
			if (id_initPlatforms == IntPtr.Zero)
				id_initPlatforms = JNIEnv.GetMethodID (class_ref, "initPlatforms", "()V");
			// As in the other wrappers, only an exact UCenterView makes a virtual call; any
			// subclass calls Java's initPlatforms nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initPlatforms);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initPlatforms", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for setBackClickListener, filled on first use and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_setBackClickListener_Landroid_view_View_OnClickListener_;
		static IntPtr id_setBackClickListener_Landroid_view_View_OnClickListener_;
		static Delegate GetSetBackClickListener_Landroid_view_View_OnClickListener_Handler ()
		{
			if (cb_setBackClickListener_Landroid_view_View_OnClickListener_ == null)
				cb_setBackClickListener_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackClickListener_Landroid_view_View_OnClickListener_);
			return cb_setBackClickListener_Landroid_view_View_OnClickListener_;
		}

		static void n_SetBackClickListener_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.UCenterView __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.UCenterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each n_ callback wraps its raw handles before dispatch, so the managed override
			// receives an IOnClickListener rather than an IntPtr.
			global::Android.Views.View.IOnClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBackClickListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/method[@name='setBackClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("setBackClickListener", "(Landroid/view/View$OnClickListener;)V", "GetSetBackClickListener_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void SetBackClickListener (global::Android.Views.View.IOnClickListener p0)
		{
			if (id_setBackClickListener_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
				id_setBackClickListener_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setBackClickListener", "(Landroid/view/View$OnClickListener;)V");
			// JValue passes the listener through its Java handle. IOnClickListener extends
			// IJavaObject, so any listener handed in must be backed by a Java object.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBackClickListener_Landroid_view_View_OnClickListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackClickListener", "(Landroid/view/View$OnClickListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate and method ID for the parameterless setPlatformClickable, created lazily.
		/// </summary>
		static Delegate cb_setPlatformClickable;
		static IntPtr id_setPlatformClickable;
		static Delegate GetSetPlatformClickableHandler ()
		{
			if (cb_setPlatformClickable == null)
				cb_setPlatformClickable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetPlatformClickable);
			return cb_setPlatformClickable;
		}

		/// <summary>
		/// Java calls this for subclasses that override SetPlatformClickable, and it forwards to
		/// that managed override.
		/// </summary>
		static void n_SetPlatformClickable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.View.UCenterView __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.UCenterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlatformClickable ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/method[@name='setPlatformClickable' and count(parameter)=0]"
		[Register ("setPlatformClickable", "()V", "GetSetPlatformClickableHandler")]
		public virtual unsafe void SetPlatformClickable ()
		{
			if (id_setPlatformClickable == IntPtr.Zero)
				id_setPlatformClickable = JNIEnv.GetMethodID (class_ref, "setPlatformClickable", "()V");
			// A subclass gets the nonvirtual call, which keeps base calls from looping back into
			// its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPlatformClickable);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatformClickable", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for work, created on first use and shared by all instances.
		/// </summary>
		static Delegate cb_work;
		static IntPtr id_work;
		static Delegate GetWorkHandler ()
		{
			if (cb_work == null)
				cb_work = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Work);
			return cb_work;
		}

		/// <summary>
		/// Java-side entry for overrides of Work; the wrapper lookup borrows native__this without
		/// taking it over.
		/// </summary>
		static void n_Work (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.View.UCenterView __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.UCenterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Work ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view']/class[@name='UCenterView']/method[@name='work' and count(parameter)=0]"
		[Register ("work", "()V", "GetWorkHandler")]
		public virtual unsafe void Work ()
		{
			if (id_work == IntPtr.Zero)
				id_work = JNIEnv.GetMethodID (class_ref, "work", "()V");
			// For UCenterView itself, the cached ID serves a virtual call. A subclass looks work
			// up on ThresholdClass each time and calls it nonvirtually, so base.Work() in an
			// override reaches the Java body.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_work);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "work", "()V"));
		}

	}
}
