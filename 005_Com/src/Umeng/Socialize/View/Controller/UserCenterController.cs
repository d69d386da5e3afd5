/*
 * Binds a Java controller class so C# code can construct it, read its login account and platform
 * list, and call its void operations. Each call goes through JNI using a class handle looked up
 * once and method IDs cached on first use. Calls coming from Java land in static n_ callbacks,
 * which find the managed object and call the same public member, so a managed subclass can
 * override any of them. Each nested listener interface gets an invoker, which wraps a Java
 * implementation, and an implementor, which turns Java callbacks into C# handler calls. A nested
 * enum wrapper reads its constants from Java and forwards its valueOf and values methods.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.View.Controller {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']"
	[global::Android.Runtime.Register ("com/umeng/socialize/view/controller/UserCenterController", DoNotGenerateAcw=true)]
	public class UserCenterController : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java class, filled by the first read of class_ref and zero until
		/// then. Every instance and every method ID lookup below shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass gets the cached field by reference, so the class is looked up on the first
		/// read only; later reads return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/view/controller/UserCenterController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types this wrapper binds.
		/// Every method compares GetType() with ThresholdType to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass still reports this type here, so GetType() differs from it only for
		/// subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserCenterController); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells the base
		/// class whether to take over the passed reference or leave it with the caller.
		/// </summary>
		protected UserCenterController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the (Context, String) signature. Only the exact-type path
		/// fills and reuses it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe UserCenterController (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and the runtime is now building
			// its managed peer. Starting a second Java instance at that point would leave one
			// wrapper with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a JNI local reference. Both paths below free it once the Java
			// constructor has run.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass has its own Java peer class. Its instance is therefore created
			// from the subclass type and the constructor signature, not from the cached ID of this
			// class.
			if (GetType () != typeof (UserCenterController)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it before
				// FinishCreateInstance runs the Java constructor. A call the constructor makes
				// back into an overridden method therefore already finds this managed instance.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1));
				// The subclass path returns here, so it frees the string itself and does not fall
				// through to the exact-type path.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Exact type: the constructor ID is looked up once, then an instance of this class
			// itself is created.
			if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Same order as the subclass path: allocate, bind with TransferLocalRef so the wrapper
			// owns the new reference, then construct.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// Callback delegate for getLoginAccount. It stays null until the runtime first asks for
		/// the handler, then the same delegate is returned and kept reachable.
		/// </summary>
		static Delegate cb_getLoginAccount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third string in the Register attribute on LoginAccount. When a managed
		/// subclass is bound to Java, this delegate routes Java calls to getLoginAccount into
		/// n_GetLoginAccount.
		/// </summary>
		static Delegate GetGetLoginAccountHandler ()
		{
			if (cb_getLoginAccount == null)
				cb_getLoginAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginAccount);
			return cb_getLoginAccount;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for native__this without taking
		/// ownership of that reference, then reads the possibly overridden LoginAccount.
		/// </summary>
		static IntPtr n_GetLoginAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the result as a new local reference, which becomes the return value of
			// the Java method.
			return JNIEnv.ToLocalJniHandle (__this.LoginAccount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID resolved against this class. Only the exact-type branch of the getter uses it.
		/// </summary>
		static IntPtr id_getLoginAccount;
		public virtual unsafe global::Com.Umeng.Socialize.Bean.SnsAccount LoginAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='getLoginAccount' and count(parameter)=0]"
			[Register ("getLoginAccount", "()Lcom/umeng/socialize/bean/SnsAccount;", "GetGetLoginAccountHandler")]
			get {
				// Looked up on the first read and reused after.
				if (id_getLoginAccount == IntPtr.Zero)
					id_getLoginAccount = JNIEnv.GetMethodID (class_ref, "getLoginAccount", "()Lcom/umeng/socialize/bean/SnsAccount;");
				// On the exact type, a normal virtual call. Otherwise the object is a managed
				// subclass, whose Java override would call back into the C# override; if that
				// override used base.LoginAccount it would recurse without end. The non-virtual
				// call runs this class's Java body instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsAccount> (JNIEnv.CallObjectMethod  (Handle, id_getLoginAccount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsAccount> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginAccount", "()Lcom/umeng/socialize/bean/SnsAccount;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getSnsPlatforms, built and cached the same way as the one for
		/// getLoginAccount.
		/// </summary>
		static Delegate cb_getSnsPlatforms;
#pragma warning disable 0169
		static Delegate GetGetSnsPlatformsHandler ()
		{
			if (cb_getSnsPlatforms == null)
				cb_getSnsPlatforms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnsPlatforms);
			return cb_getSnsPlatforms;
		}

		/// <summary>
		/// Java-side entry for getSnsPlatforms on a managed subclass. JavaList converts the managed
		/// IList from SnsPlatforms into a java.util.List local reference before returning it.
		/// </summary>
		static IntPtr n_GetSnsPlatforms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass may return any IList of SnsPlatform; JavaList handles the conversion to a
			// Java list.
			return global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.SnsPlatform>.ToLocalJniHandle (__this.SnsPlatforms);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSnsPlatforms, used only by the exact-type branch.
		/// </summary>
		static IntPtr id_getSnsPlatforms;
		/// <summary>
		/// Exposes the Java list as an IList of SnsPlatform through JavaList. TransferLocalRef
		/// hands the returned reference to the wrapper, so no explicit delete is needed here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Umeng.Socialize.Bean.SnsPlatform> SnsPlatforms {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='getSnsPlatforms' and count(parameter)=0]"
			[Register ("getSnsPlatforms", "()Ljava/util/List;", "GetGetSnsPlatformsHandler")]
			get {
				if (id_getSnsPlatforms == IntPtr.Zero)
					id_getSnsPlatforms = JNIEnv.GetMethodID (class_ref, "getSnsPlatforms", "()Ljava/util/List;");
				// Same virtual or non-virtual choice as LoginAccount. Both branches wrap the
				// result with FromJniHandle, so callers get the same IList type either way.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.SnsPlatform>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSnsPlatforms), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Umeng.Socialize.Bean.SnsPlatform>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSnsPlatforms", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for changeOauth callbacks. The Action takes four IntPtr parameters: the JNI
		/// environment and target object (2), plus the two object arguments (2).
		/// </summary>
		static Delegate cb_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
#pragma warning disable 0169
		static Delegate GetChangeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler ()
		{
			if (cb_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == null)
				cb_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ChangeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_);
			return cb_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		}

		/// <summary>
		/// Converts all three incoming references to managed objects without taking ownership,
		/// because JNI frees them when the native call returns. It then calls the possibly
		/// overridden ChangeOauth.
		/// </summary>
		static void n_ChangeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A Java listener that has no managed peer is wrapped here by IASYNCListenerInvoker,
			// the type named in the Register attribute of IASYNCListener.
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ChangeOauth (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for changeOauth, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='changeOauth' and count(parameter)=2 and parameter[1][@type='com.umeng.socialize.bean.SnsPlatform'] and parameter[2][@type='com.umeng.socialize.view.controller.UserCenterController.ASYNCListener']]"
		[Register ("changeOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V", "GetChangeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler")]
		public virtual unsafe void ChangeOauth (global::Com.Umeng.Socialize.Bean.SnsPlatform p0, global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p1)
		{
			// Each argument goes to Java as an object reference wrapped in a JValue. A managed
			// listener travels as the handle of its Java peer.
			if (id_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == IntPtr.Zero)
				id_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNIEnv.GetMethodID (class_ref, "changeOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V");
			// Same exact-type test as LoginAccount, so a subclass that overrides ChangeOauth can
			// call base without looping back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_changeOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for changeStatus. Three IntPtr parameters: environment, target object and the
		/// single enum argument.
		/// </summary>
		static Delegate cb_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_;
#pragma warning disable 0169
		static Delegate GetChangeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_Handler ()
		{
			if (cb_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ == null)
				cb_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChangeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_);
			return cb_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_;
		}

		/// <summary>
		/// Wraps the incoming enum reference as a USTATUS without owning it and forwards it to
		/// ChangeStatus.
		/// </summary>
		static void n_ChangeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for changeStatus, keyed to the USTATUS parameter signature.
		/// </summary>
		static IntPtr id_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='changeStatus' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.view.controller.UserCenterController.USTATUS']]"
		[Register ("changeStatus", "(Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;)V", "GetChangeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_Handler")]
		public virtual unsafe void ChangeStatus (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0)
		{
			// The enum argument is passed as its Java object reference, as read from the USTATUS
			// accessors or from Values.
			if (id_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ == IntPtr.Zero)
				id_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ = JNIEnv.GetMethodID (class_ref, "changeStatus", "(Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_changeStatus_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeStatus", "(Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for login. One listener argument, so three IntPtr parameters.
		/// </summary>
		static Delegate cb_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
#pragma warning disable 0169
		static Delegate GetLogin_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler ()
		{
			if (cb_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == null)
				cb_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_);
			return cb_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		}

		/// <summary>
		/// A Java call to login on a managed subclass lands here. The listener is wrapped as
		/// IASYNCListener and handed to Login.
		/// </summary>
		static void n_Login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0);
		}
#pragma warning restore 0169

		static IntPtr id_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='login' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.view.controller.UserCenterController.ASYNCListener']]"
		[Register ("login", "(Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V", "GetLogin_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler")]
		public virtual unsafe void Login (global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p0)
		{
			// Login, SyncUserInfo and the three OAuth methods all take the same ASYNCListener
			// type. Each still keeps its own method ID because the Java method names differ.
			if (id_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == IntPtr.Zero)
				id_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V");
			// Exact-type test as above; the subclass branch looks up login on ThresholdClass each
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_login_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for oauth, with the same shape as the changeOauth delegate: four IntPtr
		/// parameters.
		/// </summary>
		static Delegate cb_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
#pragma warning disable 0169
		static Delegate GetOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler ()
		{
			if (cb_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == null)
				cb_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_);
			return cb_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		}

		/// <summary>
		/// Mirrors the changeOauth entry point but forwards to Oauth.
		/// </summary>
		static void n_Oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Oauth (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='oauth' and count(parameter)=2 and parameter[1][@type='com.umeng.socialize.bean.SnsPlatform'] and parameter[2][@type='com.umeng.socialize.view.controller.UserCenterController.ASYNCListener']]"
		[Register ("oauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V", "GetOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler")]
		public virtual unsafe void Oauth (global::Com.Umeng.Socialize.Bean.SnsPlatform p0, global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p1)
		{
			// Although oauth, changeOauth and unOauth share one signature, this ID comes from the
			// name oauth, so the three IDs are never interchangeable.
			if (id_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == IntPtr.Zero)
				id_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNIEnv.GetMethodID (class_ref, "oauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V");
			// Virtual call for the exact type; a non-virtual call on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_oauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "oauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for registerOB, taking one OBListener argument.
		/// </summary>
		static Delegate cb_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_;
#pragma warning disable 0169
		static Delegate GetRegisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_Handler ()
		{
			if (cb_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ == null)
				cb_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_);
			return cb_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_;
		}

		/// <summary>
		/// Wraps the incoming OBListener. A Java-only implementation is wrapped by
		/// IOBListenerInvoker, as named in the Register attribute of IOBListener.
		/// </summary>
		static void n_RegisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterOB (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerOB, used only on the exact type.
		/// </summary>
		static IntPtr id_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='registerOB' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.view.controller.UserCenterController.OBListener']]"
		[Register ("registerOB", "(Lcom/umeng/socialize/view/controller/UserCenterController$OBListener;)V", "GetRegisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_Handler")]
		public virtual unsafe void RegisterOB (global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener p0)
		{
			// A managed listener keeps the same Handle while it is alive. Passing the same object
			// to UnregisterOB therefore sends the same Java reference that RegisterOB sent.
			if (id_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ == IntPtr.Zero)
				id_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ = JNIEnv.GetMethodID (class_ref, "registerOB", "(Lcom/umeng/socialize/view/controller/UserCenterController$OBListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerOB", "(Lcom/umeng/socialize/view/controller/UserCenterController$OBListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for syncUserInfo, which takes one listener argument.
		/// </summary>
		static Delegate cb_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
#pragma warning disable 0169
		static Delegate GetSyncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler ()
		{
			if (cb_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == null)
				cb_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_);
			return cb_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		}

		/// <summary>
		/// Forwards a Java syncUserInfo call to the possibly overridden SyncUserInfo.
		/// </summary>
		static void n_SyncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncUserInfo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='syncUserInfo' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.view.controller.UserCenterController.ASYNCListener']]"
		[Register ("syncUserInfo", "(Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V", "GetSyncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler")]
		public virtual unsafe void SyncUserInfo (global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p0)
		{
			// Lazy method ID lookup, followed by the same dispatch choice as the other void
			// methods.
			if (id_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == IntPtr.Zero)
				id_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNIEnv.GetMethodID (class_ref, "syncUserInfo", "(Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_syncUserInfo_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncUserInfo", "(Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for unOauth: environment, target, platform and listener, four IntPtr
		/// parameters.
		/// </summary>
		static Delegate cb_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
#pragma warning disable 0169
		static Delegate GetUnOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler ()
		{
			if (cb_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == null)
				cb_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_);
			return cb_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		}

		/// <summary>
		/// Converts the platform and listener references without owning them and calls UnOauth.
		/// </summary>
		static void n_UnOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.Bean.SnsPlatform p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SnsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnOauth (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='unOauth' and count(parameter)=2 and parameter[1][@type='com.umeng.socialize.bean.SnsPlatform'] and parameter[2][@type='com.umeng.socialize.view.controller.UserCenterController.ASYNCListener']]"
		[Register ("unOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V", "GetUnOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_Handler")]
		public virtual unsafe void UnOauth (global::Com.Umeng.Socialize.Bean.SnsPlatform p0, global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener p1)
		{
			// Method ID for unOauth, kept apart from the IDs for oauth and changeOauth.
			if (id_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ == IntPtr.Zero)
				id_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_ = JNIEnv.GetMethodID (class_ref, "unOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unOauth_Lcom_umeng_socialize_bean_SnsPlatform_Lcom_umeng_socialize_view_controller_UserCenterController_ASYNCListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unOauth", "(Lcom/umeng/socialize/bean/SnsPlatform;Lcom/umeng/socialize/view/controller/UserCenterController$ASYNCListener;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for unregisterOB, which takes one listener argument.
		/// </summary>
		static Delegate cb_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_Handler ()
		{
			if (cb_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ == null)
				cb_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_);
			return cb_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_;
		}

		/// <summary>
		/// Forwards a Java unregisterOB call to the possibly overridden UnregisterOB.
		/// </summary>
		static void n_UnregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.View.Controller.UserCenterController __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterOB (p0);
		}
#pragma warning restore 0169

		static IntPtr id_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController']/method[@name='unregisterOB' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.view.controller.UserCenterController.OBListener']]"
		[Register ("unregisterOB", "(Lcom/umeng/socialize/view/controller/UserCenterController$OBListener;)V", "GetUnregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_Handler")]
		public virtual unsafe void UnregisterOB (global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener p0)
		{
			// Same lazy ID lookup and exact-type dispatch as RegisterOB.
			if (id_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ == IntPtr.Zero)
				id_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_ = JNIEnv.GetMethodID (class_ref, "unregisterOB", "(Lcom/umeng/socialize/view/controller/UserCenterController$OBListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unregisterOB_Lcom_umeng_socialize_view_controller_UserCenterController_OBListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterOB", "(Lcom/umeng/socialize/view/controller/UserCenterController$OBListener;)V"), new JValue (p0));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.view.controller']/interface[@name='UserCenterController.ASYNCListener']"
		[Register ("com/umeng/socialize/view/controller/UserCenterController$ASYNCListener", "", "Com.Umeng.Socialize.View.Controller.UserCenterController/IASYNCListenerInvoker")]
		public interface IASYNCListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/interface[@name='UserCenterController.ASYNCListener']/method[@name='onEnd' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.net.utils.UResponse.STATUS']]"
			[Register ("onEnd", "(Lcom/umeng/socialize/net/utils/UResponse$STATUS;)V", "GetOnEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_Handler:Com.Umeng.Socialize.View.Controller.UserCenterController/IASYNCListenerInvoker, umeng")]
			void OnEnd (global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/interface[@name='UserCenterController.ASYNCListener']/method[@name='onStart' and count(parameter)=0]"
			[Register ("onStart", "()V", "GetOnStartHandler:Com.Umeng.Socialize.View.Controller.UserCenterController/IASYNCListenerInvoker, umeng")]
			void OnStart ();

		}

		/// <summary>
		/// Wraps a Java object that implements ASYNCListener but has no managed peer.
		/// DoNotGenerateAcw means no new Java class is made for it; it binds to the existing Java
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/umeng/socialize/view/controller/UserCenterController$ASYNCListener", DoNotGenerateAcw=true)]
		internal class IASYNCListenerInvoker : global::Java.Lang.Object, IASYNCListener {

			/// <summary>
			/// Interface class, looked up once when the invoker type is first used. Validate tests
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/view/controller/UserCenterController$ASYNCListener");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. This instance owns it,
			/// and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegates to the runtime lookup, which reuses an existing managed peer or builds an
			/// invoker for the handle.
			/// </summary>
			public static IASYNCListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IASYNCListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor argument list. A handle whose object does not
			/// implement the interface therefore throws InvalidCastException, naming its actual
			/// class, before the wrapper is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.view.controller.UserCenterController.ASYNCListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference, then zeros it, so a second Dispose skips the delete and
			/// never frees the same global reference twice. The base class then releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes the class of the object itself rather than the interface, so method IDs
			/// resolve on the implementing class. The local reference from GetObjectClass is
			/// promoted to a global one and then freed.
			/// </summary>
			public IASYNCListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns this instance's class, because each wrapped object may have a different
			/// implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IASYNCListenerInvoker); }
			}

			/// <summary>
			/// Handler delegate named in the onEnd Register attribute of IASYNCListener. It is used
			/// when a managed type implementing the interface is exposed to Java.
			/// </summary>
			static Delegate cb_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_;
#pragma warning disable 0169
			static Delegate GetOnEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_Handler ()
			{
				if (cb_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_ == null)
					cb_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_);
				return cb_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_;
			}

			/// <summary>
			/// Finds the managed listener behind native__this and calls its OnEnd with the STATUS
			/// argument wrapped without ownership.
			/// </summary>
			static void n_OnEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEnd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance, not static, because it is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_;
			public unsafe void OnEnd (global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS p0)
			{
				if (id_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_ == IntPtr.Zero)
					id_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_ = JNIEnv.GetMethodID (class_ref, "onEnd", "(Lcom/umeng/socialize/net/utils/UResponse$STATUS;)V");
				// No threshold test here: the invoker always makes a virtual call, so Java
				// dispatches to the wrapped object's own implementation.
				JNIEnv.CallVoidMethod  (Handle, id_onEnd_Lcom_umeng_socialize_net_utils_UResponse_STATUS_, new JValue (p0));
			}

			static Delegate cb_onStart;
#pragma warning disable 0169
			/// <summary>
			/// Handler for onStart, which takes no arguments, so its Action needs only the
			/// environment and target pointers.
			/// </summary>
			static Delegate GetOnStartHandler ()
			{
				if (cb_onStart == null)
					cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
				return cb_onStart;
			}

			/// <summary>
			/// Finds the managed listener and calls OnStart; no arguments need conversion.
			/// </summary>
			static void n_OnStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IASYNCListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onStart, resolved on first call against this instance's class.
			/// </summary>
			IntPtr id_onStart;
			public unsafe void OnStart ()
			{
				if (id_onStart == IntPtr.Zero)
					id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onStart);
			}

		}

		/// <summary>
		/// Carries the STATUS passed to OnEnd to the handlers in
		/// IASYNCListenerImplementor.OnEndHandler. The constructor sets P0 once, and it is
		/// read-only after that.
		/// </summary>
		public class EndEventArgs : global::System.EventArgs {

			public EndEventArgs (global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS p0)
			{
				this.p0 = p0;
			}

			global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS p0;
			public global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed implementation of the listener with its own Java peer class under the mono/
		/// package. Java calls to onStart and onEnd arrive here and go to whatever handlers are
		/// set.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/umeng/socialize/view/controller/UserCenterController_ASYNCListenerImplementor")]
		internal sealed class IASYNCListenerImplementor : global::Java.Lang.Object, IASYNCListener {

			/// <summary>
			/// Passed as the sender of every handler call. It is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor. TransferLocalRef gives
			/// the new reference to this wrapper, and the Java constructor runs only after the
			/// handle is bound.
			/// </summary>
			public IASYNCListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/view/controller/UserCenterController_ASYNCListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}


			/// <summary>
			/// A public field, not an event, so any code with access can assign or combine it
			/// directly.
			/// </summary>
			public EventHandler<EndEventArgs> OnEndHandler;
		
			public void OnEnd (global::Com.Umeng.Socialize.Net.Utils.UResponse.STATUS p0)
			{
				// Copied to a local before the null test, so the delegate that is invoked is the
				// one that was checked, even if the field is cleared in between.
				var __h = OnEndHandler;
				if (__h != null)
					__h (sender, new EndEventArgs (p0));
			}


			/// <summary>
			/// Handler for onStart. It receives a fresh empty EventArgs on each call.
			/// </summary>
			public EventHandler OnStartHandler;
		
			public void OnStart ()
			{
				// Same local-copy pattern as OnEnd. With no handler set the call does nothing.
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null, which means the object forwards
			/// nothing.
			/// </summary>
			internal static bool __IsEmpty (IASYNCListenerImplementor value)
			{
				return value.OnEndHandler == null && value.OnStartHandler == null;
			}
		}


			// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.view.controller']/interface[@name='UserCenterController.OBListener']"
			[Register ("com/umeng/socialize/view/controller/UserCenterController$OBListener", "", "Com.Umeng.Socialize.View.Controller.UserCenterController/IOBListenerInvoker")]
			public interface IOBListener : IJavaObject {

				// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/interface[@name='UserCenterController.OBListener']/method[@name='onStatusChange' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.view.controller.UserCenterController.USTATUS']]"
				[Register ("onStatusChange", "(Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;)V", "GetOnStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_Handler:Com.Umeng.Socialize.View.Controller.UserCenterController/IOBListenerInvoker, umeng")]
				void OnStatusChange (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0);

			}

			/// <summary>
			/// Wraps a Java OBListener that has no managed peer, binding to the existing Java
			/// interface instead of making a new class.
			/// </summary>
			[global::Android.Runtime.Register ("com/umeng/socialize/view/controller/UserCenterController$OBListener", DoNotGenerateAcw=true)]
			internal class IOBListenerInvoker : global::Java.Lang.Object, IOBListener {

				/// <summary>
				/// OBListener interface class, looked up once when this type is first used.
				/// Validate checks handles against it.
				/// </summary>
				static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/view/controller/UserCenterController$OBListener");

				/// <summary>
				/// Global reference to the wrapped object's own class. This instance owns it, and
				/// Dispose frees it.
				/// </summary>
				IntPtr class_ref;

				public static IOBListener GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<IOBListener> (handle, transfer);
				}

				/// <summary>
				/// Called inside the base constructor arguments, so a handle to an object that is
				/// not an OBListener throws before the wrapper is built.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
									JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.view.controller.UserCenterController.OBListener"));
					return handle;
				}

				/// <summary>
				/// Frees and zeros class_ref before base disposal, so repeated calls never delete
				/// the reference twice.
				/// </summary>
				protected override void Dispose (bool disposing)
				{
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}

				/// <summary>
				/// Resolves the object's runtime class and holds it as a global reference. The
				/// temporary local reference is freed right after.
				/// </summary>
				public IOBListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}

				/// <summary>
				/// Per-instance class, used by the base type for dispatch and by the method ID
				/// lookup.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return this.class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (IOBListenerInvoker); }
				}

				static Delegate cb_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_;
	#pragma warning disable 0169
				/// <summary>
				/// Handler delegate named in the onStatusChange Register attribute. It is used when
				/// a managed OBListener is exposed to Java.
				/// </summary>
				static Delegate GetOnStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_Handler ()
				{
					if (cb_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ == null)
						cb_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_);
					return cb_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_;
				}

				/// <summary>
				/// Wraps the target and the USTATUS argument without ownership, then calls the
				/// managed OnStatusChange.
				/// </summary>
				static void n_OnStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.IOBListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS> (native_p0, JniHandleOwnership.DoNotTransfer);
					__this.OnStatusChange (p0);
				}
	#pragma warning restore 0169

				/// <summary>
				/// Instance field, because it is resolved against this invoker's own class_ref.
				/// </summary>
				IntPtr id_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_;
				public unsafe void OnStatusChange (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0)
				{
					if (id_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ == IntPtr.Zero)
						id_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_ = JNIEnv.GetMethodID (class_ref, "onStatusChange", "(Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;)V");
					// Always a virtual call, so Java dispatches to the wrapped object's
					// implementation.
					JNIEnv.CallVoidMethod  (Handle, id_onStatusChange_Lcom_umeng_socialize_view_controller_UserCenterController_USTATUS_, new JValue (p0));
				}

			}

			/// <summary>
			/// Carries the USTATUS from OnStatusChange to IOBListenerImplementor.Handler. The value
			/// is fixed at construction.
			/// </summary>
			public class OBEventArgs : global::System.EventArgs {

				public OBEventArgs (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0)
				{
					this.p0 = p0;
				}

				global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0;
				public global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS P0 {
					get { return p0; }
				}
			}

			/// <summary>
			/// Managed OBListener with its own Java peer class under the mono/ package. It forwards
			/// onStatusChange to a C# handler.
			/// </summary>
			[global::Android.Runtime.Register ("mono/com/umeng/socialize/view/controller/UserCenterController_OBListenerImplementor")]
			internal sealed class IOBListenerImplementor : global::Java.Lang.Object, IOBListener {

				/// <summary>
				/// Sender passed to the handler, set once in the constructor.
				/// </summary>
				object sender;

				/// <summary>
				/// Creates the Java peer with its no-argument constructor and takes ownership of
				/// the new reference before the constructor body finishes it.
				/// </summary>
				public IOBListenerImplementor (object sender)
					: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/socialize/view/controller/UserCenterController_OBListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
				{
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					this.sender = sender;
				}
				

				/// <summary>
				/// Single handler field. Combining or removing delegates is done on the field
				/// directly.
				/// </summary>
				public EventHandler<OBEventArgs> Handler;
		
				public void OnStatusChange (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS p0)
				{
					// Local copy guards against the field changing between the null test and the
					// call.
					var __h = Handler;
					if (__h != null)
						__h (sender, new OBEventArgs (p0));
				}

				/// <summary>
				/// True when no handler is attached, since Handler is the only thing this object
				/// forwards to.
				/// </summary>
				internal static bool __IsEmpty (IOBListenerImplementor value)
				{
					return value.Handler == null;
				}
		}


		// Metadata.xml XPath enum reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController.USTATUS']"
		[global::Android.Runtime.RegisterAttribute ("com/umeng/socialize/view/controller/UserCenterController$USTATUS", DoNotGenerateAcw=true)]
		public sealed class USTATUS : global::Java.Lang.Enum {
			/// <summary>
			/// Class cache for the enum type, kept apart from the outer class's cache.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// FindClass by reference again, so the enum class is looked up on the first read only.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/umeng/socialize/view/controller/UserCenterController$USTATUS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Field ID for the STABLE constant, shared by getter and setter; whichever runs first
			/// fills it.
			/// </summary>
			static IntPtr STABLE_jfieldId;
			[global::Android.Runtime.Register ("STABLE")]
			public static global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS Stable {
				get {
					if (STABLE_jfieldId == IntPtr.Zero)
						STABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STABLE", "Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;");
					// Each read fetches the static field again from Java. GetObject takes over the
					// returned local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (STABLE_jfieldId == IntPtr.Zero)
						STABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STABLE", "Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;");
					// The setter writes the Java static field through a temporary local reference,
					// freed right after the write.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, STABLE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Field ID for SYNC, filled lazily by its getter or setter like STABLE's.
			/// </summary>
			static IntPtr SYNC_jfieldId;
			[global::Android.Runtime.Register ("SYNC")]
			public static global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS Sync {
				get {
					if (SYNC_jfieldId == IntPtr.Zero)
						SYNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYNC", "Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;");
					// Read anew from Java on every access, with the local reference owned by the
					// returned wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SYNC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SYNC_jfieldId == IntPtr.Zero)
						SYNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYNC", "Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;");
					// Temporary local reference for the new value, freed once the static field
					// holds it.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SYNC_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The enum has no managed subclasses, so this pair only identifies the bound Java and
			/// managed types.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (USTATUS); }
			}

			/// <summary>
			/// Internal: instances come only from wrapping Java enum objects, such as those
			/// returned by the accessors, ValueOf and Values.
			/// </summary>
			internal USTATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for valueOf, looked up once on the enum class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController.USTATUS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;", "")]
			public static unsafe global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;");
				// The name goes to Java as a temporary local string, freed after valueOf returns.
				// The result reference belongs to the returned wrapper.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Static method ID for values, cached after its first lookup.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.view.controller']/class[@name='UserCenterController.USTATUS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;", "")]
			public static unsafe global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/umeng/socialize/view/controller/UserCenterController$USTATUS;");
				// GetArray takes over the returned Java array reference and builds a managed
				// USTATUS array from its elements.
				return (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Umeng.Socialize.View.Controller.UserCenterController.USTATUS));
			}

		}

	}
}
