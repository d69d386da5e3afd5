/*
 * Wraps a Java push-manager object so C# code can call its query property and eight push overloads
 * through JNI. It also lets Java call back into C# overrides of those same members. Every outgoing
 * call first resolves a JNI method ID against the class handle and caches it. It then makes a
 * virtual call when the object is exactly this type, or a nonvirtual call on the Java class when
 * it is a C# subclass. Incoming calls go through a lazily built delegate per member, which finds
 * the managed wrapper for the Java receiver, converts the raw arguments and invokes the virtual C#
 * member. The static class-handle, method-ID and delegate fields are shared by all instances.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace CN.Bmob.V3 {
	/// <summary>
	/// <para>Push manager to send Push messages</para>
	/// </summary>
	/// <java-name>cn/bmob/v3/BmobPushManager</java-name>
	[global::Android.Runtime.Register ("cn/bmob/v3/BmobPushManager", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']"
	public class BmobPushManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; it starts as IntPtr.Zero, is filled by the first FindClass
		/// call made through class_ref, and is reused by later lookups.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class once and returns the same handle afterward; every method ID in
		/// this class is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/BmobPushManager", ref java_class_handle); 
			}
		}

		/// <summary>
		/// Returns this binding's own Java class, so a member running on a C# subclass can call the
		/// Java implementation of this class directly instead of going through virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Paired with ThresholdClass: when GetType() equals this value, the members below use
		/// ordinary virtual JNI calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (BmobPushManager);
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java instance; transfer
		/// decides whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected BmobPushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/constructor[@name='BmobPushManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public BmobPushManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means the Java peer exists, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java instance of its own registered peer class rather than of
			// this class, so creation is keyed on GetType() and the constructor signature instead
			// of on the cached constructor ID.
			if (GetType () != typeof (BmobPushManager)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// The constructor method ID is fetched the first time the exact base type is built and
			// kept for later instances.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// StartCreateInstance allocates the Java object and TransferLocalRef makes the wrapper
			// own that reference; FinishCreateInstance then runs the Java constructor with the
			// context, so the handle is bound to this wrapper before the Java constructor code
			// runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}
		/// <summary>
		/// Shared by all instances; it stays zero until the exact base type is first constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegates for the Java-to-C# route of the query accessors; each is built on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getQuery;
		static Delegate cb_setQuery_Lcn_bmob_v3_BmobQuery_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// JNI method IDs for getQuery and setQuery, resolved lazily by the property accessors.
		/// </summary>
		static IntPtr id_getQuery;
		static IntPtr id_setQuery_Lcn_bmob_v3_BmobQuery_;
		/// <summary>
		/// Named in the getter's Register attribute; it returns the single cached delegate that
		/// routes a Java getQuery call to n_GetQuery.
		/// </summary>
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed wrapper for native__this without taking
		/// over Java's reference, then reads the virtual Query so a C# override is honored. It
		/// returns a new local JNI reference to the result for Java to use.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query);
		}

		/// <summary>
		/// Same lazy caching as GetGetQueryHandler, for the setter route to
		/// n_SetQuery_Lcn_bmob_v3_BmobQuery_.
		/// </summary>
		static Delegate GetSetQuery_Lcn_bmob_v3_BmobQuery_Handler ()
		{
			if (cb_setQuery_Lcn_bmob_v3_BmobQuery_ == null)
				cb_setQuery_Lcn_bmob_v3_BmobQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Lcn_bmob_v3_BmobQuery_);
			return cb_setQuery_Lcn_bmob_v3_BmobQuery_;
		}

		/// <summary>
		/// Converts both the receiver and the query argument to wrappers without taking over Java's
		/// references, then assigns through the virtual setter.
		/// </summary>
		static void n_SetQuery_Lcn_bmob_v3_BmobQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Query = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the query held by the Java object; each accessor forwards to the
		/// matching Java getter or setter.
		/// </summary>
		public virtual unsafe global::CN.Bmob.V3.BmobQuery Query {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='getQuery' and count(parameter)=0]"
			[Register ("getQuery", "()Lcn/bmob/v3/BmobQuery;", "GetGetQueryHandler")]
			get {
				// The ID is resolved once and kept in the static field, so later reads skip the
				// lookup.
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Lcn/bmob/v3/BmobQuery;");
				// For the exact type this is an ordinary virtual call. For a subclass it is a
				// nonvirtual call on ThresholdClass, so a C# override that calls base.Query
				// reaches Java's own getQuery rather than dispatching back into the override
				// without end; that branch looks up the method ID on every call. The returned
				// local reference goes to GetObject with TransferLocalRef, so the wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuery", "()Lcn/bmob/v3/BmobQuery;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.BmobQuery']]"
			[Register ("setQuery", "(Lcn/bmob/v3/BmobQuery;)V", "GetSetQuery_Lcn_bmob_v3_BmobQuery_Handler")]
			set {
				// The setter ID is cached the same way as the getter's.
				if (id_setQuery_Lcn_bmob_v3_BmobQuery_ == IntPtr.Zero)
					id_setQuery_Lcn_bmob_v3_BmobQuery_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Lcn/bmob/v3/BmobQuery;)V");
				// Same dispatch choice as the getter. The value travels as a JValue carrying its
				// Java handle, and no local reference is created here, so nothing needs deleting
				// afterward.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQuery_Lcn_bmob_v3_BmobQuery_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuery", "(Lcn/bmob/v3/BmobQuery;)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessage(String), made on first request by the handler
		/// getter below.
		/// </summary>
		static Delegate cb_pushMessage_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Method ID for pushMessage(String); shared by every instance and zero until first use.
		/// </summary>
		static IntPtr id_pushMessage_Ljava_lang_String_;
		static Delegate GetPushMessage_Ljava_lang_String_Handler ()
		{
			if (cb_pushMessage_Ljava_lang_String_ == null)
				cb_pushMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushMessage_Ljava_lang_String_);
			return cb_pushMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string without taking over Java's reference, then
		/// calls the virtual PushMessage(string) so a C# override runs.
		/// </summary>
		static void n_PushMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushMessage", "(Ljava/lang/String;)V", "GetPushMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void PushMessage (string p0)
		{
			// Looks up the pushMessage(String) ID the first time only.
			if (id_pushMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_pushMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pushMessage", "(Ljava/lang/String;)V");
			// The managed string must be copied into a new Java string before JNI can pass it;
			// this creates a local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Virtual call for the exact type, nonvirtual call on ThresholdClass for a subclass,
			// for the same reason as in Query.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessage_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessage", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the local string reference once Java has received it; local references
			// otherwise accumulate until the JNI frame ends, so each call releases its own.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to the two-argument pushMessage(String, PushListener) overload.
		/// </summary>
		static Delegate cb_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		/// <summary>
		/// Created lazily and cached, as for the one-argument overload.
		/// </summary>
		static Delegate GetPushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_);
			return cb_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Copies the string by value and wraps the listener as IPushListener, both without taking
		/// ownership, then calls the virtual two-argument PushMessage.
		/// </summary>
		static void n_PushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushMessage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.PushListener']]"
		[Register ("pushMessage", "(Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V", "GetPushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void PushMessage (string p0, CN.Bmob.V3.Listener.IPushListener p1)
		{
			// The JNI signature differs from the one-argument form, so each overload needs its own
			// cached ID field.
			if (id_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "pushMessage", "(Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V");
			// Only the string needs a fresh Java object; the listener is passed by its existing
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessage_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessage", "(Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (native_p0), new JValue (p1));
			// Frees the string reference made above; the listener's reference belongs to the
			// caller and is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessage(JSONObject).
		/// </summary>
		static Delegate cb_pushMessage_Lorg_json_JSONObject_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessage_Lorg_json_JSONObject_;
		static Delegate GetPushMessage_Lorg_json_JSONObject_Handler ()
		{
			if (cb_pushMessage_Lorg_json_JSONObject_ == null)
				cb_pushMessage_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushMessage_Lorg_json_JSONObject_);
			return cb_pushMessage_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSONObject argument without taking over Java's reference and passes it to the
		/// virtual PushMessage(JSONObject).
		/// </summary>
		static void n_PushMessage_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessage' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("pushMessage", "(Lorg/json/JSONObject;)V", "GetPushMessage_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void PushMessage (global::Org.Json.JSONObject p0)
		{
			// The JSON overloads pass the JSONObject's own handle, so unlike the string forms they
			// create and delete no local reference.
			if (id_pushMessage_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_pushMessage_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "pushMessage", "(Lorg/json/JSONObject;)V");
			// Dispatch rule matches the other members: virtual for this exact type, nonvirtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessage_Lorg_json_JSONObject_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessage", "(Lorg/json/JSONObject;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessage(JSONObject, PushListener).
		/// </summary>
		static Delegate cb_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_;
		/// <summary>
		/// Returns the cached delegate, building it on the first request.
		/// </summary>
		static Delegate GetPushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_);
			return cb_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Both arguments are wrapped as existing Java objects without ownership transfer before
		/// the virtual two-argument call.
		/// </summary>
		static void n_PushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushMessage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessage' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='cn.bmob.v3.listener.PushListener']]"
		[Register ("pushMessage", "(Lorg/json/JSONObject;Lcn/bmob/v3/listener/PushListener;)V", "GetPushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void PushMessage (global::Org.Json.JSONObject p0, CN.Bmob.V3.Listener.IPushListener p1)
		{
			// Resolved once; after that, each call only chooses the dispatch branch and makes the
			// call.
			if (id_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "pushMessage", "(Lorg/json/JSONObject;Lcn/bmob/v3/listener/PushListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessage_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessage", "(Lorg/json/JSONObject;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessageAll(String). The four pushMessageAll overloads
		/// take the same argument shapes as the pushMessage ones and handle them the same way.
		/// </summary>
		static Delegate cb_pushMessageAll_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessageAll_Ljava_lang_String_;
		/// <summary>
		/// Same create-once pattern as the other handler getters.
		/// </summary>
		static Delegate GetPushMessageAll_Ljava_lang_String_Handler ()
		{
			if (cb_pushMessageAll_Ljava_lang_String_ == null)
				cb_pushMessageAll_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushMessageAll_Ljava_lang_String_);
			return cb_pushMessageAll_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument and calls the virtual PushMessageAll(string).
		/// </summary>
		static void n_PushMessageAll_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushMessageAll (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessageAll' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushMessageAll", "(Ljava/lang/String;)V", "GetPushMessageAll_Ljava_lang_String_Handler")]
		public virtual unsafe void PushMessageAll (string p0)
		{
			// The pushMessageAll IDs are kept apart from the pushMessage ones because the Java
			// method names differ.
			if (id_pushMessageAll_Ljava_lang_String_ == IntPtr.Zero)
				id_pushMessageAll_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pushMessageAll", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessageAll_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessageAll", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Releases the temporary Java string after the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessageAll(String, PushListener).
		/// </summary>
		static Delegate cb_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		static Delegate GetPushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_);
			return cb_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Copies the string and wraps the listener without ownership transfer, then calls the
		/// virtual two-argument method so an override runs.
		/// </summary>
		static void n_PushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushMessageAll (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessageAll' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.listener.PushListener']]"
		[Register ("pushMessageAll", "(Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V", "GetPushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void PushMessageAll (string p0, CN.Bmob.V3.Listener.IPushListener p1)
		{
			if (id_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "pushMessageAll", "(Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V");
			// The string becomes a local Java reference that is deleted after the call; the
			// listener goes through as its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessageAll_Ljava_lang_String_Lcn_bmob_v3_listener_PushListener_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessageAll", "(Ljava/lang/String;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessageAll(JSONObject).
		/// </summary>
		static Delegate cb_pushMessageAll_Lorg_json_JSONObject_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessageAll_Lorg_json_JSONObject_;
		static Delegate GetPushMessageAll_Lorg_json_JSONObject_Handler ()
		{
			if (cb_pushMessageAll_Lorg_json_JSONObject_ == null)
				cb_pushMessageAll_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushMessageAll_Lorg_json_JSONObject_);
			return cb_pushMessageAll_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSONObject and calls the virtual PushMessageAll(JSONObject).
		/// </summary>
		static void n_PushMessageAll_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushMessageAll (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessageAll' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("pushMessageAll", "(Lorg/json/JSONObject;)V", "GetPushMessageAll_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void PushMessageAll (global::Org.Json.JSONObject p0)
		{
			// There is no local reference to manage here: the JSONObject is passed by its existing
			// handle.
			if (id_pushMessageAll_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_pushMessageAll_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "pushMessageAll", "(Lorg/json/JSONObject;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessageAll_Lorg_json_JSONObject_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessageAll", "(Lorg/json/JSONObject;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to pushMessageAll(JSONObject, PushListener).
		/// </summary>
		static Delegate cb_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_;
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_;
		static Delegate GetPushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_Handler ()
		{
			if (cb_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ == null)
				cb_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_);
			return cb_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_;
		}

		/// <summary>
		/// Wraps both Java arguments without ownership transfer and calls the virtual method.
		/// </summary>
		static void n_PushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobPushManager __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IPushListener p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IPushListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushMessageAll (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobPushManager']/method[@name='pushMessageAll' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='cn.bmob.v3.listener.PushListener']]"
		[Register ("pushMessageAll", "(Lorg/json/JSONObject;Lcn/bmob/v3/listener/PushListener;)V", "GetPushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_Handler")]
		public virtual unsafe void PushMessageAll (global::Org.Json.JSONObject p0, CN.Bmob.V3.Listener.IPushListener p1)
		{
			if (id_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ == IntPtr.Zero)
				id_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_ = JNIEnv.GetMethodID (class_ref, "pushMessageAll", "(Lorg/json/JSONObject;Lcn/bmob/v3/listener/PushListener;)V");
			// Same virtual/nonvirtual split as every other member; neither argument needs cleanup
			// afterward.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pushMessageAll_Lorg_json_JSONObject_Lcn_bmob_v3_listener_PushListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushMessageAll", "(Lorg/json/JSONObject;Lcn/bmob/v3/listener/PushListener;)V"), new JValue (p0), new JValue (p1));
		}

	}
}
