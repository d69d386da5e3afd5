/*
 * Exposes a Java ViewFlow widget, an AdapterView subclass, to managed code: managed calls reach
 * its Java methods through JNI, and managed subclasses can override them. Each bound member
 * follows one pattern. A managed call looks up the Java method ID once and caches it in a static
 * field. It then calls virtually for an exact ViewFlow, or nonvirtually into ViewFlow's own Java
 * body for a managed subclass. In the other direction, Java reaches overridden members through
 * n_-prefixed static callbacks, which the runtime binds using the handler name in each Register
 * attribute. The two listener interfaces are offered both as setter methods and as .NET events,
 * each event backed by one lazily created Java-side implementor object.
 */
using System;
using Android.Runtime;

namespace Org.Seldetro.Android.Widget {
	/// <java-name>
	/// org/seldetro/android/widget/ViewFlow
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("org/seldetro/android/widget/ViewFlow", DoNotGenerateAcw=true)]
	public class ViewFlow : global::Android.Widget.AdapterView {
		/// <summary>
		/// Cached reference to the Java ViewFlow class, filled by JNIEnv.FindClass the first time
		/// class_ref is read and reused after that. IntPtr.Zero means the class has not been looked
		/// up yet.
		/// </summary>
		internal   static   IntPtr java_class_handle;
		/// <summary>
		/// Constructor IDs, one per Java constructor overload. Each is resolved lazily, and only
		/// when an exact ViewFlow (not a managed subclass) is built with that overload.
		/// </summary>
		static   IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static   IntPtr id_ctor_Landroid_content_Context_I;
		static   IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Cached callback delegate for getAdapter, created once so every request for the connector
		/// returns the same delegate.
		/// </summary>
		static  Delegate cb_getAdapter;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the Adapter getter. The runtime calls it
		/// when a managed subclass overrides Adapter, so Java calls to getAdapter on that object
		/// are routed to n_GetAdapter.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdapter);
			return cb_getAdapter;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is the Java object
		/// the call arrived on. GetObject with DoNotTransfer finds or creates the managed peer
		/// without taking ownership, because the reference still belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Adapter property, so a managed override supplies the
			// result. The result is returned as a fresh local reference that Java can use once the
			// callback returns.
			return JNIEnv.ToLocalJniHandle (__this.Adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the one-argument setAdapter, kept apart from the getter's
		/// because the signatures differ.
		/// </summary>
		static  Delegate cb_setAdapter_Landroid_widget_Adapter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Adapter setter; used only when a managed subclass overrides that
		/// property.
		/// </summary>
		static Delegate GetSetAdapter_Landroid_widget_Adapter_Handler ()
		{
			if (cb_setAdapter_Landroid_widget_Adapter_ == null)
				cb_setAdapter_Landroid_widget_Adapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Landroid_widget_Adapter_);
			return cb_setAdapter_Landroid_widget_Adapter_;
		}

		/// <summary>
		/// native_p0 is the Java adapter handed over by the caller. It is wrapped as IAdapter
		/// without taking ownership, then assigned through the virtual property so any managed
		/// override runs.
		/// </summary>
		static void n_SetAdapter_Landroid_widget_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.IAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.IAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Adapter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for calls from managed code into Java, separate from the callback delegates
		/// that carry calls the other way.
		/// </summary>
		static IntPtr id_getAdapter;
		static IntPtr id_setAdapter_Landroid_widget_Adapter_;
		/// <summary>
		/// Maps the Java getAdapter/setAdapter pair onto one property; both accessors share the
		/// class_ref lookup and the ThresholdType dispatch rule.
		/// </summary>
		public virtual unsafe global::Android.Widget.IAdapter Adapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='getAdapter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdapter", "()Landroid/widget/Adapter;", "GetGetAdapterHandler")]
			get {
				// The ID is resolved against ViewFlow's own class, so one cached value serves
				// every instance, subclasses included.
				if (id_getAdapter == IntPtr.Zero)
					id_getAdapter = JNIEnv.GetMethodID (class_ref, "getAdapter", "()Landroid/widget/Adapter;");
				// Dispatch rule used by every bound member here. For a plain ViewFlow, GetType()
				// equals typeof(ViewFlow) and the call is virtual, so a Java-side override still
				// runs. For a managed subclass, for example MyFlow overriding Adapter and calling
				// base.Adapter, the call goes nonvirtually to ViewFlow's Java getAdapter. A
				// virtual call would instead land in MyFlow's Java wrapper, come back into
				// MyFlow.Adapter and recurse without end. The nonvirtual branch looks up its
				// method ID on every call. TransferLocalRef lets the returned wrapper own and
				// release the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.IAdapter> (JNIEnv.CallObjectMethod (Handle, id_getAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.IAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdapter", "()Landroid/widget/Adapter;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='android.widget.Adapter']]"
			[global::Android.Runtime.Register ("setAdapter", "(Landroid/widget/Adapter;)V", "GetSetAdapter_Landroid_widget_Adapter_Handler")]
			set {
				// Same lazy lookup as the getter, but for the one-argument setAdapter descriptor.
				if (id_setAdapter_Landroid_widget_Adapter_ == IntPtr.Zero)
					id_setAdapter_Landroid_widget_Adapter_ = JNIEnv.GetMethodID (class_ref, "setAdapter", "(Landroid/widget/Adapter;)V");
				// The JValue passes the adapter's Java handle as the single argument; the virtual
				// versus nonvirtual choice is the same as in the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setAdapter_Landroid_widget_Adapter_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdapter", "(Landroid/widget/Adapter;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// new hides the base class's class_ref, so lookups in this type resolve against ViewFlow's
		/// Java class rather than AdapterView's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/seldetro/android/widget/ViewFlow", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation the nonvirtual branches call into.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to tell an exact ViewFlow from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ViewFlow); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// reference in javaReference.
		/// </summary>
		protected   ViewFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/constructor[@name='ViewFlow' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public   unsafe ViewFlow (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves Handle empty. A non-zero Handle here means the
			// runtime has already bound this peer to an existing Java instance, and creating
			// another would give one managed view two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance is given the managed type, so the Java
			// class registered for that subclass is instantiated rather than plain ViewFlow. Its
			// Java overrides then route back to managed code. Allocation and construction are
			// split: the object is allocated, bound by SetHandle, and only then constructed. Any
			// overridden method the Java constructor calls therefore already finds this managed
			// instance.
			if (GetType () != typeof (ViewFlow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor by signature string; nothing is cached here, because
				// the class differs for each subclass.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Exact ViewFlow: the constructor ID on ViewFlow's class is looked up once and reused.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// Allocates the Java object and binds it as this peer's Handle before its constructor
			// runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			// Finishes with the cached ID. If the Java constructor throws, Handle stays bound to
			// an object that was allocated but never constructed.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/constructor[@name='ViewFlow' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;I)V", "")]
		public   unsafe ViewFlow (global::Android.Content.Context p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclass path for the (Context, int) overload: the Java class comes from
			// GetType().
			if (GetType () != typeof (ViewFlow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Exact ViewFlow path, with its own cached constructor ID, separate from the other
			// overloads.
			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/constructor[@name='ViewFlow' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public   unsafe ViewFlow (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Single-argument overload; an already bound Handle again stops a second Java object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclass path, creating an instance of the subclass's registered Java class.
			if (GetType () != typeof (ViewFlow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// Exact ViewFlow path, using the cached ID of the (Context) constructor.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Method ID plus callback delegate for getChildHeight; the ID serves managed-to-Java calls
		/// and the delegate serves Java-to-managed ones.
		/// </summary>
		static IntPtr id_getChildHeight;
		static  Delegate cb_getChildHeight;
#pragma warning disable 0169
		/// <summary>
		/// Connector used only when a managed subclass overrides ChildHeight.
		/// </summary>
		static Delegate GetGetChildHeightHandler ()
		{
			if (cb_getChildHeight == null)
				cb_getChildHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChildHeight);
			return cb_getChildHeight;
		}

		/// <summary>
		/// Returns the int directly; primitives need no handle conversion across JNI.
		/// </summary>
		static int n_GetChildHeight (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChildHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getChildHeight is bound, so there is no setter to override.
		/// </summary>
		public virtual unsafe int ChildHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='getChildHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChildHeight", "()I", "GetGetChildHeightHandler")]
			get {
				// The "()I" descriptor marks a method with no parameters that returns int.
				if (id_getChildHeight == IntPtr.Zero)
					id_getChildHeight = JNIEnv.GetMethodID (class_ref, "getChildHeight", "()I");
				// Virtual for an exact ViewFlow, nonvirtual into ViewFlow's Java body for a
				// managed subclass, as in Adapter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getChildHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildHeight", "()I"));
			}
		}

		/// <summary>
		/// Same arrangement as ChildHeight, but for getChildWidth.
		/// </summary>
		static IntPtr id_getChildWidth;
		static  Delegate cb_getChildWidth;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of ChildWidth.
		/// </summary>
		static Delegate GetGetChildWidthHandler ()
		{
			if (cb_getChildWidth == null)
				cb_getChildWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChildWidth);
			return cb_getChildWidth;
		}

		/// <summary>
		/// Forwards to the possibly overridden ChildWidth and hands the int back to Java.
		/// </summary>
		static int n_GetChildWidth (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChildWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, mirroring ChildHeight.
		/// </summary>
		public virtual unsafe int ChildWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='getChildWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChildWidth", "()I", "GetGetChildWidthHandler")]
			get {
				// Lazy lookup of getChildWidth on ViewFlow's class.
				if (id_getChildWidth == IntPtr.Zero)
					id_getChildWidth = JNIEnv.GetMethodID (class_ref, "getChildWidth", "()I");
				// Dispatch chosen by whether the runtime type is exactly ViewFlow.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getChildWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildWidth", "()I"));
			}
		}

		/// <summary>
		/// ID and delegate for the protected getRecycledView.
		/// </summary>
		static IntPtr id_getRecycledView;
		static  Delegate cb_getRecycledView;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of RecycledView.
		/// </summary>
		static Delegate GetGetRecycledViewHandler ()
		{
			if (cb_getRecycledView == null)
				cb_getRecycledView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecycledView);
			return cb_getRecycledView;
		}

		/// <summary>
		/// Returns the view as a new local reference so Java keeps a usable handle after the
		/// callback returns.
		/// </summary>
		static IntPtr n_GetRecycledView (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecycledView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses, managed or Java, can read it.
		/// </summary>
		protected virtual unsafe global::Android.Views.View RecycledView {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='getRecycledView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecycledView", "()Landroid/view/View;", "GetGetRecycledViewHandler")]
			get {
				// Lazy lookup of the getRecycledView descriptor.
				if (id_getRecycledView == IntPtr.Zero)
					id_getRecycledView = JNIEnv.GetMethodID (class_ref, "getRecycledView", "()Landroid/view/View;");
				// The returned local reference is owned by the wrapper that GetObject produces.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getRecycledView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecycledView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID and delegate for getSelectedView.
		/// </summary>
		static IntPtr id_getSelectedView;
		static  Delegate cb_getSelectedView;
#pragma warning disable 0169
		/// <summary>
		/// Connector used when a managed subclass overrides SelectedView.
		/// </summary>
		static Delegate GetGetSelectedViewHandler ()
		{
			if (cb_getSelectedView == null)
				cb_getSelectedView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedView);
			return cb_getSelectedView;
		}

		/// <summary>
		/// Forwards to the virtual SelectedView so a managed override answers Java.
		/// </summary>
		static IntPtr n_GetSelectedView (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides AdapterView's SelectedView, so the base class's member is served by ViewFlow's
		/// own Java getSelectedView.
		/// </summary>
		public override unsafe global::Android.Views.View SelectedView {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='getSelectedView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedView", "()Landroid/view/View;", "GetGetSelectedViewHandler")]
			get {
				// Resolved against ViewFlow's class, not AdapterView's, because class_ref is
				// hidden in this type.
				if (id_getSelectedView == IntPtr.Zero)
					id_getSelectedView = JNIEnv.GetMethodID (class_ref, "getSelectedView", "()Landroid/view/View;");
				// Same two-way dispatch as the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getSelectedView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID and delegate for getViewsCount.
		/// </summary>
		static IntPtr id_getViewsCount;
		static  Delegate cb_getViewsCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of ViewsCount.
		/// </summary>
		static Delegate GetGetViewsCountHandler ()
		{
			if (cb_getViewsCount == null)
				cb_getViewsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewsCount);
			return cb_getViewsCount;
		}

		/// <summary>
		/// Returns the int unchanged to the Java caller.
		/// </summary>
		static int n_GetViewsCount (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only count taken from Java on every read; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe int ViewsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='getViewsCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewsCount", "()I", "GetGetViewsCountHandler")]
			get {
				// Lazy lookup of getViewsCount.
				if (id_getViewsCount == IntPtr.Zero)
					id_getViewsCount = JNIEnv.GetMethodID (class_ref, "getViewsCount", "()I");
				// Virtual or nonvirtual call chosen as in Adapter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getViewsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewsCount", "()I"));
			}
		}

		/// <summary>
		/// ID and delegate for onConfigurationChanged.
		/// </summary>
		static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		static  Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of OnConfigurationChanged.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// The Configuration argument is wrapped without taking ownership; the reference stays with
		/// the Java caller.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			// Lazy lookup of onConfigurationChanged with its one Configuration parameter.
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			// For a managed subclass calling base.OnConfigurationChanged, the nonvirtual branch
			// runs ViewFlow's Java body rather than re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for the protected recycleView.
		/// </summary>
		static IntPtr id_recycleView_Landroid_view_View_;
		static  Delegate cb_recycleView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of RecycleView.
		/// </summary>
		static Delegate GetRecycleView_Landroid_view_View_Handler ()
		{
			if (cb_recycleView_Landroid_view_View_ == null)
				cb_recycleView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecycleView_Landroid_view_View_);
			return cb_recycleView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the passed Java view and hands it to the virtual RecycleView.
		/// </summary>
		static void n_RecycleView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecycleView (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='recycleView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("recycleView", "(Landroid/view/View;)V", "GetRecycleView_Landroid_view_View_Handler")]
		protected virtual unsafe void RecycleView (global::Android.Views.View p0)
		{
			// Lazy lookup of recycleView, which takes one View and returns nothing.
			if (id_recycleView_Landroid_view_View_ == IntPtr.Zero)
				id_recycleView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "recycleView", "(Landroid/view/View;)V");
			// Same dispatch rule as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_recycleView_Landroid_view_View_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycleView", "(Landroid/view/View;)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for the parameterless recycleViews.
		/// </summary>
		static IntPtr id_recycleViews;
		static  Delegate cb_recycleViews;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of RecycleViews.
		/// </summary>
		static Delegate GetRecycleViewsHandler ()
		{
			if (cb_recycleViews == null)
				cb_recycleViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecycleViews);
			return cb_recycleViews;
		}

		/// <summary>
		/// No arguments to convert; the callback only finds the peer and forwards the call.
		/// </summary>
		static void n_RecycleViews (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecycleViews ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='recycleViews' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recycleViews", "()V", "GetRecycleViewsHandler")]
		protected virtual unsafe void RecycleViews ()
		{
			// Lazy lookup of recycleViews.
			if (id_recycleViews == IntPtr.Zero)
				id_recycleViews = JNIEnv.GetMethodID (class_ref, "recycleViews", "()V");
			// Nonvirtual for managed subclasses, so base.RecycleViews does not loop back through
			// Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_recycleViews);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycleViews", "()V"));
		}

		/// <summary>
		/// The two-argument setAdapter gets its own ID and delegate, separate from the property
		/// setter, because JNI tells overloads apart by descriptor: "(Landroid/widget/Adapter;I)V"
		/// here versus "(Landroid/widget/Adapter;)V".
		/// </summary>
		static IntPtr id_setAdapter_Landroid_widget_Adapter_I;
		static  Delegate cb_setAdapter_Landroid_widget_Adapter_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetAdapter(IAdapter, int).
		/// </summary>
		static Delegate GetSetAdapter_Landroid_widget_Adapter_IHandler ()
		{
			if (cb_setAdapter_Landroid_widget_Adapter_I == null)
				cb_setAdapter_Landroid_widget_Adapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetAdapter_Landroid_widget_Adapter_I);
			return cb_setAdapter_Landroid_widget_Adapter_I;
		}

		/// <summary>
		/// Wraps the adapter without taking ownership and passes p1 through unchanged.
		/// </summary>
		static void n_SetAdapter_Landroid_widget_Adapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.IAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.IAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapter (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setAdapter' and count(parameter)=2 and parameter[1][@type='android.widget.Adapter'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setAdapter", "(Landroid/widget/Adapter;I)V", "GetSetAdapter_Landroid_widget_Adapter_IHandler")]
		public virtual unsafe void SetAdapter (global::Android.Widget.IAdapter p0, int p1)
		{
			// Lazy lookup of the two-argument setAdapter.
			if (id_setAdapter_Landroid_widget_Adapter_I == IntPtr.Zero)
				id_setAdapter_Landroid_widget_Adapter_I = JNIEnv.GetMethodID (class_ref, "setAdapter", "(Landroid/widget/Adapter;I)V");
			// Passes both arguments as JValues in the same order as the descriptor.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setAdapter_Landroid_widget_Adapter_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdapter", "(Landroid/widget/Adapter;I)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// ID and delegate for setFlowIndicator.
		/// </summary>
		static IntPtr id_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_;
		static  Delegate cb_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetFlowIndicator.
		/// </summary>
		static Delegate GetSetFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_Handler ()
		{
			if (cb_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_ == null)
				cb_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_);
			return cb_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_;
		}

		/// <summary>
		/// The Java argument is wrapped as IFlowIndicator; the runtime picks the wrapper type
		/// registered for that interface.
		/// </summary>
		static void n_SetFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Seldetro.Android.Widget.IFlowIndicator p0 = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.IFlowIndicator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFlowIndicator (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setFlowIndicator' and count(parameter)=1 and parameter[1][@type='org.seldetro.android.widget.FlowIndicator']]"
		[global::Android.Runtime.Register ("setFlowIndicator", "(Lorg/seldetro/android/widget/FlowIndicator;)V", "GetSetFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_Handler")]
		public virtual unsafe void SetFlowIndicator (global::Org.Seldetro.Android.Widget.IFlowIndicator p0)
		{
			// Lazy lookup using the FlowIndicator descriptor.
			if (id_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_ == IntPtr.Zero)
				id_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_ = JNIEnv.GetMethodID (class_ref, "setFlowIndicator", "(Lorg/seldetro/android/widget/FlowIndicator;)V");
			// Same dispatch rule as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setFlowIndicator_Lorg_seldetro_android_widget_FlowIndicator_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlowIndicator", "(Lorg/seldetro/android/widget/FlowIndicator;)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for setOnViewLazyInitializeListener.
		/// </summary>
		static IntPtr id_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_;
		static  Delegate cb_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetOnViewLazyInitializeListener.
		/// </summary>
		static Delegate GetSetOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_Handler ()
		{
			if (cb_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_ == null)
				cb_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_);
			return cb_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IViewLazyInitializeListener. A Java object with no managed
		/// peer becomes an IViewLazyInitializeListenerInvoker.
		/// </summary>
		static void n_SetOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener p0 = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnViewLazyInitializeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setOnViewLazyInitializeListener' and count(parameter)=1 and parameter[1][@type='org.seldetro.android.widget.ViewFlow.ViewLazyInitializeListener']]"
		[global::Android.Runtime.Register ("setOnViewLazyInitializeListener", "(Lorg/seldetro/android/widget/ViewFlow$ViewLazyInitializeListener;)V", "GetSetOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_Handler")]
		public virtual unsafe void SetOnViewLazyInitializeListener (global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener p0)
		{
			// The ViewLazyInitialize event also goes through this method: it registers its
			// implementor here and passes null once its last handler is removed.
			if (id_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_ == IntPtr.Zero)
				id_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_ = JNIEnv.GetMethodID (class_ref, "setOnViewLazyInitializeListener", "(Lorg/seldetro/android/widget/ViewFlow$ViewLazyInitializeListener;)V");
			// Virtual or nonvirtual call into Java's setOnViewLazyInitializeListener.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setOnViewLazyInitializeListener_Lorg_seldetro_android_widget_ViewFlow_ViewLazyInitializeListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnViewLazyInitializeListener", "(Lorg/seldetro/android/widget/ViewFlow$ViewLazyInitializeListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for setOnViewSwitchListener.
		/// </summary>
		static IntPtr id_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_;
		static  Delegate cb_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetOnViewSwitchListener.
		/// </summary>
		static Delegate GetSetOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_Handler ()
		{
			if (cb_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_ == null)
				cb_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_);
			return cb_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IViewSwitchListener, using IViewSwitchListenerInvoker when no
		/// managed peer exists.
		/// </summary>
		static void n_SetOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener p0 = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnViewSwitchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setOnViewSwitchListener' and count(parameter)=1 and parameter[1][@type='org.seldetro.android.widget.ViewFlow.ViewSwitchListener']]"
		[global::Android.Runtime.Register ("setOnViewSwitchListener", "(Lorg/seldetro/android/widget/ViewFlow$ViewSwitchListener;)V", "GetSetOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_Handler")]
		public virtual unsafe void SetOnViewSwitchListener (global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener p0)
		{
			// The ViewSwitch event registers through this method and clears it with null when
			// empty.
			if (id_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_ == IntPtr.Zero)
				id_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_ = JNIEnv.GetMethodID (class_ref, "setOnViewSwitchListener", "(Lorg/seldetro/android/widget/ViewFlow$ViewSwitchListener;)V");
			// Same dispatch rule as the other setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setOnViewSwitchListener_Lorg_seldetro_android_widget_ViewFlow_ViewSwitchListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnViewSwitchListener", "(Lorg/seldetro/android/widget/ViewFlow$ViewSwitchListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for setSelection.
		/// </summary>
		static IntPtr id_setSelection_I;
		static  Delegate cb_setSelection_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetSelection.
		/// </summary>
		static Delegate GetSetSelection_IHandler ()
		{
			if (cb_setSelection_I == null)
				cb_setSelection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelection_I);
			return cb_setSelection_I;
		}

		/// <summary>
		/// The int position argument crosses JNI as is.
		/// </summary>
		static void n_SetSelection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setSelection", "(I)V", "GetSetSelection_IHandler")]
		public override unsafe void SetSelection (int p0)
		{
			// Resolved on ViewFlow's class, so this override reaches ViewFlow's setSelection
			// rather than AdapterView's.
			if (id_setSelection_I == IntPtr.Zero)
				id_setSelection_I = JNIEnv.GetMethodID (class_ref, "setSelection", "(I)V");
			// Nonvirtual for managed subclasses, so base.SetSelection reaches ViewFlow's Java
			// body.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setSelection_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelection", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for setTimeSpan. J is the JNI code for long, so the callback takes a
		/// 64-bit value.
		/// </summary>
		static IntPtr id_setTimeSpan_J;
		static  Delegate cb_setTimeSpan_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetTimeSpan.
		/// </summary>
		static Delegate GetSetTimeSpan_JHandler ()
		{
			if (cb_setTimeSpan_J == null)
				cb_setTimeSpan_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimeSpan_J);
			return cb_setTimeSpan_J;
		}

		/// <summary>
		/// Forwards the long unchanged.
		/// </summary>
		static void n_SetTimeSpan_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeSpan (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setTimeSpan' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setTimeSpan", "(J)V", "GetSetTimeSpan_JHandler")]
		public virtual unsafe void SetTimeSpan (long p0)
		{
			// Lazy lookup of setTimeSpan with descriptor "(J)V".
			if (id_setTimeSpan_J == IntPtr.Zero)
				id_setTimeSpan_J = JNIEnv.GetMethodID (class_ref, "setTimeSpan", "(J)V");
			// The long is wrapped in a JValue, keeping its full 64-bit width.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setTimeSpan_J, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeSpan", "(J)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for setmSideBuffer, named as in Java.
		/// </summary>
		static IntPtr id_setmSideBuffer_I;
		static  Delegate cb_setmSideBuffer_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of SetmSideBuffer.
		/// </summary>
		static Delegate GetSetmSideBuffer_IHandler ()
		{
			if (cb_setmSideBuffer_I == null)
				cb_setmSideBuffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetmSideBuffer_I);
			return cb_setmSideBuffer_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_SetmSideBuffer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetmSideBuffer (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='setmSideBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setmSideBuffer", "(I)V", "GetSetmSideBuffer_IHandler")]
		public virtual unsafe void SetmSideBuffer (int p0)
		{
			// Lazy lookup of setmSideBuffer.
			if (id_setmSideBuffer_I == IntPtr.Zero)
				id_setmSideBuffer_I = JNIEnv.GetMethodID (class_ref, "setmSideBuffer", "(I)V");
			// Same dispatch rule as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_setmSideBuffer_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setmSideBuffer", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// ID and delegate for startAutoFlowTimer.
		/// </summary>
		static IntPtr id_startAutoFlowTimer;
		static  Delegate cb_startAutoFlowTimer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of StartAutoFlowTimer.
		/// </summary>
		static Delegate GetStartAutoFlowTimerHandler ()
		{
			if (cb_startAutoFlowTimer == null)
				cb_startAutoFlowTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartAutoFlowTimer);
			return cb_startAutoFlowTimer;
		}

		/// <summary>
		/// Parameterless callback; it finds the peer and forwards.
		/// </summary>
		static void n_StartAutoFlowTimer (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAutoFlowTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='startAutoFlowTimer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startAutoFlowTimer", "()V", "GetStartAutoFlowTimerHandler")]
		public virtual unsafe void StartAutoFlowTimer ()
		{
			// Lazy lookup of startAutoFlowTimer.
			if (id_startAutoFlowTimer == IntPtr.Zero)
				id_startAutoFlowTimer = JNIEnv.GetMethodID (class_ref, "startAutoFlowTimer", "()V");
			// Virtual or nonvirtual call, chosen as in the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_startAutoFlowTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startAutoFlowTimer", "()V"));
		}

		/// <summary>
		/// ID and delegate for stopAutoFlowTimer, the counterpart of startAutoFlowTimer.
		/// </summary>
		static IntPtr id_stopAutoFlowTimer;
		static  Delegate cb_stopAutoFlowTimer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of StopAutoFlowTimer.
		/// </summary>
		static Delegate GetStopAutoFlowTimerHandler ()
		{
			if (cb_stopAutoFlowTimer == null)
				cb_stopAutoFlowTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAutoFlowTimer);
			return cb_stopAutoFlowTimer;
		}

		/// <summary>
		/// Parameterless callback that forwards to StopAutoFlowTimer.
		/// </summary>
		static void n_StopAutoFlowTimer (IntPtr jnienv, IntPtr native__this)
		{
			Org.Seldetro.Android.Widget.ViewFlow __this = global::Java.Lang.Object.GetObject<Org.Seldetro.Android.Widget.ViewFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAutoFlowTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow']/method[@name='stopAutoFlowTimer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAutoFlowTimer", "()V", "GetStopAutoFlowTimerHandler")]
		public virtual unsafe void StopAutoFlowTimer ()
		{
			// Lazy lookup of stopAutoFlowTimer.
			if (id_stopAutoFlowTimer == IntPtr.Zero)
				id_stopAutoFlowTimer = JNIEnv.GetMethodID (class_ref, "stopAutoFlowTimer", "()V");
			// Same dispatch rule as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (  Handle, id_stopAutoFlowTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAutoFlowTimer", "()V"));
		}

		/// <summary>
		/// Weak reference to the implementor currently registered in Java for the
		/// ViewLazyInitialize event. Being weak, this field alone does not keep the implementor
		/// alive; once the target is gone, the next add creates and registers a fresh one.
		/// </summary>
		WeakReference weak_implementor_SetOnViewLazyInitializeListener;

		/// <summary>
		/// Adapts the Java listener to a .NET event: any number of handlers share one implementor,
		/// which is the single listener passed to Java.
		/// </summary>
		public event global::System.EventHandler<ViewLazyInitializeEventArgs> ViewLazyInitialize {
			add {
				// If the weak reference still holds an implementor, the handler is added to it.
				// Otherwise __CreateIViewLazyInitializeListenerImplementor builds one,
				// SetOnViewLazyInitializeListener registers it, and the handler is then appended.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener, global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListenerImplementor>(
						ref weak_implementor_SetOnViewLazyInitializeListener,
						__CreateIViewLazyInitializeListenerImplementor,
						SetOnViewLazyInitializeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the live implementor. If __IsEmpty then reports no
				// handlers left, the Java listener is cleared with
				// SetOnViewLazyInitializeListener(null). Example: add two handlers and remove one,
				// and the implementor stays registered; remove the second and Java's listener is
				// set to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener, global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListenerImplementor>(
						ref weak_implementor_SetOnViewLazyInitializeListener,
						global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListenerImplementor.__IsEmpty,
						__v => SetOnViewLazyInitializeListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as sender, so every handler receives the ViewFlow that raised the
		/// callback.
		/// </summary>
		private global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListenerImplementor __CreateIViewLazyInitializeListenerImplementor ()
		{
			return new IViewLazyInitializeListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the implementor registered for the ViewSwitch event, following the
		/// same rule as the lazy-initialize one.
		/// </summary>
		WeakReference weak_implementor_SetOnViewSwitchListener;

		/// <summary>
		/// .NET event over setOnViewSwitchListener; all handlers share one Java-side implementor.
		/// </summary>
		public event global::System.EventHandler<ViewSwitchEventArgs> ViewSwitch {
			add {
				// Reuses the live implementor, or creates and registers a new one, then appends
				// the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener, global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListenerImplementor>(
						ref weak_implementor_SetOnViewSwitchListener,
						__CreateIViewSwitchListenerImplementor,
						SetOnViewSwitchListener,
						__h => __h.Handler += value);
			}
			remove {
				// Subtracts the handler and clears the Java listener once no handlers remain.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener, global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListenerImplementor>(
						ref weak_implementor_SetOnViewSwitchListener,
						global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListenerImplementor.__IsEmpty,
						__v => SetOnViewSwitchListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Sender for ViewSwitch handlers is this ViewFlow.
		/// </summary>
		private global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListenerImplementor __CreateIViewSwitchListenerImplementor ()
		{
			return new IViewSwitchListenerImplementor (this);
		}

		/// <summary>
		/// Wraps the Java nested class ViewFlow$AdapterDataSetObserver. Its only constructor takes
		/// an existing Java handle, so managed instances come from wrapping Java objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/seldetro/android/widget/ViewFlow$AdapterDataSetObserver", DoNotGenerateAcw=true)]
		public class AdapterDataSetObserver : global::Android.Database.DataSetObserver {

			/// <summary>
			/// Activation constructor; transfer decides whether the wrapper owns javaReference.
			/// </summary>
			protected AdapterDataSetObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wraps the Java enum ViewFlow$LazyInit. Its two constants are read from Java static
		/// fields on each access rather than stored in managed code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/seldetro/android/widget/ViewFlow$LazyInit", DoNotGenerateAcw=true)]
		public sealed class LazyInit : global::Java.Lang.Enum {
			/// <summary>
			/// Class reference for the nested enum, cached separately from ViewFlow's own.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Field ID for RIGHT, looked up on the first access.
			/// </summary>
			static IntPtr RIGHT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow.LazyInit']/field[@name='RIGHT']"
			[global::Android.Runtime.Register ("RIGHT")]
			public static global::Org.Seldetro.Android.Widget.ViewFlow.LazyInit Right {
				// Each read fetches the static field afresh, and TransferLocalRef hands the local
				// reference to the returned wrapper.
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lorg/seldetro/android/widget/ViewFlow$LazyInit;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow.LazyInit> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Write path for the same static field.
				set {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lorg/seldetro/android/widget/ViewFlow$LazyInit;");

					// The value is turned into a temporary local reference for the JNI call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, RIGHT_jfieldId, native_value);
					// Once stored, the static field holds its own reference to the object, so the
					// temporary local one is released at once.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for LEFT, looked up on the first access.
			/// </summary>
			static IntPtr LEFT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.seldetro.android.widget']/class[@name='ViewFlow.LazyInit']/field[@name='LEFT']"
			[global::Android.Runtime.Register ("LEFT")]
			public static global::Org.Seldetro.Android.Widget.ViewFlow.LazyInit Left {
				// Reads LEFT the same way as Right: a fresh fetch on every access.
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lorg/seldetro/android/widget/ViewFlow$LazyInit;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow.LazyInit> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes LEFT through a temporary local reference.
				set {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lorg/seldetro/android/widget/ViewFlow$LazyInit;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, LEFT_jfieldId, native_value);
					// Releases the temporary reference after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Uses the binary name with $ for the nested class, which is the form FindClass
			/// expects.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/seldetro/android/widget/ViewFlow$LazyInit", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual target class for LazyInit calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Type compared against GetType(); the class is sealed, so the two always match.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LazyInit); }
			}

			/// <summary>
			/// Internal activation constructor: only this assembly and the runtime can wrap a
			/// LazyInit handle.
			/// </summary>
			internal LazyInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Wraps a Java object that implements ViewFlow$ViewLazyInitializeListener so managed code
		/// can call it. The interface's Register attribute names this class, so GetObject on such a
		/// handle with no managed peer produces one of these.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("org/seldetro/android/widget/ViewFlow$ViewLazyInitializeListener", DoNotGenerateAcw=true)]
		internal class IViewLazyInitializeListenerInvoker : global::Java.Lang.Object, global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener {

			/// <summary>
			/// Interface class looked up once at type initialization; only Validate uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/seldetro/android/widget/ViewFlow$ViewLazyInitializeListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class, held for the wrapper's
			/// lifetime.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Convenience lookup returning the interface view of a Java handle.
			/// </summary>
			public static global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener> (handle, transfer);
			}

			/// <summary>
			/// Called from the base constructor initializer, so a handle of the wrong type throws
			/// InvalidCastException before any wrapper is built. The message names the object's
			/// actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.seldetro.android.widget.ViewFlow.ViewLazyInitializeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference. Zeroing it afterwards turns a second Dispose
			/// into a no-op for this field.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid for the current native
			/// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			/// local one is dropped immediately.
			/// </summary>
			public IViewLazyInitializeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Type compared against GetType() when deciding how to dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IViewLazyInitializeListenerInvoker); }
			}

			/// <summary>
			/// Cached delegate for onViewLazyInitialize, used when a managed type implements the
			/// interface.
			/// </summary>
			static Delegate cb_onViewLazyInitialize_Landroid_view_View_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named, together with its type and assembly, in the interface method's
			/// Register attribute.
			/// </summary>
			static Delegate GetOnViewLazyInitialize_Landroid_view_View_IHandler ()
			{
				if (cb_onViewLazyInitialize_Landroid_view_View_I == null)
					cb_onViewLazyInitialize_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnViewLazyInitialize_Landroid_view_View_I);
				return cb_onViewLazyInitialize_Landroid_view_View_I;
			}

			/// <summary>
			/// Runs when Java calls onViewLazyInitialize on a managed implementation. It finds the
			/// peer, wraps the view without ownership and forwards both arguments.
			/// </summary>
			static void n_OnViewLazyInitialize_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow.IViewLazyInitializeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnViewLazyInitialize (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because the ID is resolved against this
			/// instance's class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onViewLazyInitialize_Landroid_view_View_I;
			public unsafe void OnViewLazyInitialize (global::Android.Views.View p0, int p1)
			{
				if (id_onViewLazyInitialize_Landroid_view_View_I == IntPtr.Zero)
					id_onViewLazyInitialize_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onViewLazyInitialize", "(Landroid/view/View;I)V");
				// Always a virtual call: the target is an interface method on a foreign Java
				// object, with no managed base body to protect from recursion.
				JNIEnv.CallVoidMethod (  Handle, id_onViewLazyInitialize_Landroid_view_View_I, new JValue (p0), new JValue (p1));
			}

		}

		/// <summary>
		/// Carries the two callback arguments, unchanged, to event handlers as P0 and P1.
		/// </summary>
		public class ViewLazyInitializeEventArgs : global::System.EventArgs {
			public ViewLazyInitializeEventArgs (global::Android.Views.View p0, int p1)
			{
				// Stores both values; the args object is read-only afterwards.
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Android.Views.View p0;
			public global::Android.Views.View P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed side of a Java class with the registered mono/ name. Each instance is a Java
		/// object whose onViewLazyInitialize calls back into this class.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/seldetro/android/widget/ViewFlow_ViewLazyInitializeListenerImplementor")]
		internal sealed class IViewLazyInitializeListenerImplementor : global::Java.Lang.Object, IViewLazyInitializeListener {
			/// <summary>
			/// The ViewFlow handed in on creation, passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the event's add and remove paths modify with += and -=.
			/// </summary>
			public EventHandler<ViewLazyInitializeEventArgs> Handler;

			/// <summary>
			/// The base initializer allocates the Java object; the body then runs its no-argument
			/// constructor once the handle is bound.
			/// </summary>
			public IViewLazyInitializeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/seldetro/android/widget/ViewFlow_ViewLazyInitializeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


#pragma warning disable 0169
			/// <summary>
			/// Runs when Java fires the listener. Handler is copied to __h first, so a handler
			/// removed on another thread between the check and the call cannot cause a
			/// NullReferenceException. With no handlers the callback does nothing.
			/// </summary>
			public void OnViewLazyInitialize (global::Android.Views.View p0, int p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ViewLazyInitializeEventArgs (p0, p1));
			}

#pragma warning restore 0169

			/// <summary>
			/// Used by the event's remove path: true once the last handler has been removed, which
			/// triggers clearing the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IViewLazyInitializeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps a Java object implementing ViewFlow$ViewSwitchListener, mirroring the
		/// lazy-initialize invoker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("org/seldetro/android/widget/ViewFlow$ViewSwitchListener", DoNotGenerateAcw=true)]
		internal class IViewSwitchListenerInvoker : global::Java.Lang.Object, global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener {

			/// <summary>
			/// Interface class, used only to validate handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/seldetro/android/widget/ViewFlow$ViewSwitchListener");

			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the interface view of a Java handle.
			/// </summary>
			public static global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that do not implement ViewSwitchListener before the base constructor
			/// stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.seldetro.android.widget.ViewFlow.ViewSwitchListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes it so it cannot be released twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and drops the temporary local one.
			/// </summary>
			public IViewSwitchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Concrete class of the wrapped listener.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Type used in the dispatch check.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IViewSwitchListenerInvoker); }
			}

			/// <summary>
			/// Cached delegate for onSwitched.
			/// </summary>
			static Delegate cb_onSwitched_Landroid_view_View_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in IViewSwitchListener.OnSwitched's Register attribute.
			/// </summary>
			static Delegate GetOnSwitched_Landroid_view_View_IHandler ()
			{
				if (cb_onSwitched_Landroid_view_View_I == null)
					cb_onSwitched_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSwitched_Landroid_view_View_I);
				return cb_onSwitched_Landroid_view_View_I;
			}

			/// <summary>
			/// Java-to-managed path for a managed IViewSwitchListener implementation.
			/// </summary>
			static void n_OnSwitched_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener __this = global::Java.Lang.Object.GetObject<global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSwitched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, because class_ref differs between wrapped objects.
			/// </summary>
			IntPtr id_onSwitched_Landroid_view_View_I;
			public unsafe void OnSwitched (global::Android.Views.View p0, int p1)
			{
				if (id_onSwitched_Landroid_view_View_I == IntPtr.Zero)
					id_onSwitched_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onSwitched", "(Landroid/view/View;I)V");
				// Virtual call into the wrapped Java listener with the view and the int.
				JNIEnv.CallVoidMethod (  Handle, id_onSwitched_Landroid_view_View_I, new JValue (p0), new JValue (p1));
			}

		}

		/// <summary>
		/// Event arguments for ViewSwitch, exposing the callback's two arguments as P0 and P1.
		/// </summary>
		public class ViewSwitchEventArgs : global::System.EventArgs {
			public ViewSwitchEventArgs (global::Android.Views.View p0, int p1)
			{
				// Values are stored once and exposed only through getters.
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Android.Views.View p0;
			public global::Android.Views.View P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed side of the Java implementor class for ViewSwitchListener. Java calls its
		/// onSwitched, and the call is forwarded to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/seldetro/android/widget/ViewFlow_ViewSwitchListenerImplementor")]
		internal sealed class IViewSwitchListenerImplementor : global::Java.Lang.Object, IViewSwitchListener {
			/// <summary>
			/// The ViewFlow passed as sender to handlers.
			/// </summary>
			object sender;

			/// <summary>
			/// Handlers added and removed by the ViewSwitch event.
			/// </summary>
			public EventHandler<ViewSwitchEventArgs> Handler;

			/// <summary>
			/// Allocates the Java object in the base initializer and constructs it after the handle
			/// is bound.
			/// </summary>
			public IViewSwitchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/seldetro/android/widget/ViewFlow_ViewSwitchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


#pragma warning disable 0169
			/// <summary>
			/// Copies Handler before testing it, so a concurrent removal cannot null it out between
			/// the check and the call. With no handlers nothing is raised.
			/// </summary>
			public void OnSwitched (global::Android.Views.View p0, int p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ViewSwitchEventArgs (p0, p1));
			}

#pragma warning restore 0169

			/// <summary>
			/// True once the last handler is gone; the event then clears the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IViewSwitchListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.seldetro.android.widget']/interface[@name='ViewFlow.ViewLazyInitializeListener']"
		[global::Android.Runtime.RegisterAttribute ("org/seldetro/android/widget/ViewFlow$ViewLazyInitializeListener", "", "Org.Seldetro.Android.Widget.ViewFlow/IViewLazyInitializeListenerInvoker")]
		public interface IViewLazyInitializeListener : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// The connector string includes the invoker type and the assembly, so the runtime can
			/// locate n_OnViewLazyInitialize_Landroid_view_View_I for managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onViewLazyInitialize", "(Landroid/view/View;I)V", "GetOnViewLazyInitialize_Landroid_view_View_IHandler:Org.Seldetro.Android.Widget.ViewFlow/IViewLazyInitializeListenerInvoker, viewflow")]
			void OnViewLazyInitialize (global::Android.Views.View p0, int p1);

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.seldetro.android.widget']/interface[@name='ViewFlow.ViewSwitchListener']"
		[global::Android.Runtime.RegisterAttribute ("org/seldetro/android/widget/ViewFlow$ViewSwitchListener", "", "Org.Seldetro.Android.Widget.ViewFlow/IViewSwitchListenerInvoker")]
		public interface IViewSwitchListener : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// Same connector arrangement for onSwitched, pointing at IViewSwitchListenerInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("onSwitched", "(Landroid/view/View;I)V", "GetOnSwitched_Landroid_view_View_IHandler:Org.Seldetro.Android.Widget.ViewFlow/IViewSwitchListenerInvoker, viewflow")]
			void OnSwitched (global::Android.Views.View p0, int p1);

		}

		/// <summary>
		/// The base AdapterView reaches the adapter through this untyped property, so it is routed
		/// through the typed Adapter property. The getter accepts any IAdapter. The setter converts
		/// the incoming object to IAdapter before assigning it.
		/// </summary>
		protected override global::Java.Lang.Object RawAdapter {
			// Reads through the virtual Adapter property, so a managed override of Adapter is what
			// the base class sees.
			get { return Adapter.JavaCast<global::Java.Lang.Object> (); }
			// Assignment goes through Adapter, and so reaches Java setAdapter under the same
			// dispatch rule.
			set { Adapter = value.JavaCast<global::Android.Widget.IAdapter> (); }
		}
	}
}
