/*
 * Wraps the Java class cn/bmob/v3/BmobQuery and its nested CachePolicy enum so C# code on Android
 * can build and run queries through JNI. Each instance member looks up its Java method ID on first
 * use and caches it. It then converts its arguments to JNI values and calls the Java method,
 * either virtually or, when the object is a managed subclass, nonvirtually on the Java base class.
 * Paired static n_ methods and cached delegates, named by the third Register argument, let Java
 * dispatch back into overridden managed members. Strings, collections and lists get temporary
 * local references that are deleted after each call, while returned objects are wrapped with
 * ownership of the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Bmob.V3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']"
	[global::Android.Runtime.Register ("cn/bmob/v3/BmobQuery", DoNotGenerateAcw=true)]
	public class BmobQuery : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. The new modifier hides the
		/// base class's field of the same name, so this type keeps its own cache for
		/// cn/bmob/v3/BmobQuery.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the cached handle afterwards,
		/// because FindClass receives java_class_handle by ref. Every method ID lookup and static
		/// call in this class goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/bmob/v3/BmobQuery", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementations the nonvirtual call paths invoke when the
		/// managed object is a subclass of this wrapper, so the base Java code runs instead of the
		/// subclass's Java override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value to decide whether it may call the Java
		/// method virtually. Since it returns BmobQuery, only exact BmobQuery instances take the
		/// virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BmobQuery); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from Java. The
		/// transfer value says whether the new peer takes over the reference it is given or leaves
		/// it to the caller.
		/// </summary>
		protected BmobQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the one-string Java constructor. It is filled on the first construction of
		/// an exact BmobQuery and reused after that.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/constructor[@name='BmobQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BmobQuery (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, as when Java
			// created the object and the runtime built the managed side around it. In that case
			// this constructor does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The string is converted to a Java string local reference before the branch because
			// both branches pass it to the Java constructor. It is released at the end of the
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A managed subclass needs an instance of its own Java counterpart class rather than
			// plain BmobQuery. Creation is therefore keyed on the runtime type and the JNI
			// signature string instead of the cached constructor ID.
			if (GetType () != typeof (BmobQuery)) {
				// SetHandle binds the new Java object before its constructor body runs in
				// FinishCreateInstance. TransferLocalRef lets the peer take over the local
				// reference that StartCreateInstance returned.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same string argument on the now-bound handle.
				// Because the peer is registered by this point, any call the constructor makes
				// back into managed overrides finds this object.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
			} else {
				// For an exact BmobQuery the constructor ID is cached once, so later constructions
				// skip the GetMethodID lookup. The subclass branch above does not use this cache.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				// Mirrors the subclass branch but passes class_ref and the cached ID explicitly,
				// so the object created is exactly cn/bmob/v3/BmobQuery.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
			}
			// Deleting the string here, after FinishCreateInstance in either branch, keeps local
			// references from piling up when many queries are built in one native frame. Deleting
			// it before the constructor ran would hand Java a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Method ID of the parameterless Java constructor. It is cached apart from the string
		/// overload because the signatures differ: ()V here versus (Ljava/lang/String;)V above.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/constructor[@name='BmobQuery' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BmobQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the string constructor: a peer that is already bound gets no new Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Subclass creation path with no arguments. Nothing needs releasing afterwards because
			// this constructor creates no argument references.
			if (GetType () != typeof (BmobQuery)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
			} else {
				// Lazily caches the ()V constructor ID the first time an exact BmobQuery is built
				// this way.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction on the bound handle. With no arguments to free, the
				// method ends right after this call.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Delegate that Java reaches when a Java-side subclass invokes getLimit. It is stored so
		/// JNINativeWrapper builds it only once per process.
		/// </summary>
		static Delegate cb_getLimit;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector method named in the getter's Register attribute. The runtime finds
		/// it by that name when registering native methods for a managed subclass, so no C# code
		/// calls it directly.
		/// </summary>
		static Delegate GetGetLimitHandler ()
		{
			// Created on first request by wrapping n_GetLimit in the runtime's JNI-callable
			// delegate. The Func shape (env, this, result int) matches the ()I Java signature.
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimit);
			return cb_getLimit;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership, since the reference belongs to the calling JNI frame, and then reads Limit,
		/// which runs any managed override.
		/// </summary>
		static int n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Limit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setLimit. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_setLimit_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setter's Register attribute, paired with GetGetLimitHandler for
		/// the getter.
		/// </summary>
		static Delegate GetSetLimit_IHandler ()
		{
			if (cb_setLimit_I == null)
				cb_setLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLimit_I);
			return cb_setLimit_I;
		}

		/// <summary>
		/// Receives the int as a plain value, so no conversion is needed before it is assigned
		/// through the managed setter, where an override may intercept it.
		/// </summary>
		static void n_SetLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Limit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLimit. The getter resolves it on its first use.
		/// </summary>
		static IntPtr id_getLimit;
		/// <summary>
		/// Method ID for setLimit. The setter resolves it independently of the getter's ID.
		/// </summary>
		static IntPtr id_setLimit_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getLimit' and count(parameter)=0]"
		public virtual unsafe int Limit {
			// Signature ()I: no arguments, returning a Java int that maps to the C# int.
			[Register ("getLimit", "()I", "GetGetLimitHandler")]
			get {
				if (id_getLimit == IntPtr.Zero)
					id_getLimit = JNIEnv.GetMethodID (class_ref, "getLimit", "()I");
				// Worked case: for a class MyQuery deriving from BmobQuery, GetType() is MyQuery
				// while ThresholdType is BmobQuery, so the else branch calls BmobQuery's Java
				// getLimit nonvirtually. If MyQuery overrides Limit, a virtual call would reach
				// its Java override, come back through n_GetLimit into the override, and loop. The
				// nonvirtual branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLimit);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLimit", "()I"));
			}
			// Signature (I)V: one int parameter and no result.
			[Register ("setLimit", "(I)V", "GetSetLimit_IHandler")]
			set {
				if (id_setLimit_I == IntPtr.Zero)
					id_setLimit_I = JNIEnv.GetMethodID (class_ref, "setLimit", "(I)V");
				// Uses the same virtual-or-nonvirtual choice as the getter. The value travels in a
				// JValue as a jint.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLimit_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLimit", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getMaxCacheAge. Its Func returns long because the Java method
		/// returns a 64-bit jlong.
		/// </summary>
		static Delegate cb_getMaxCacheAge;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the MaxCacheAge getter's Register attribute. It builds the delegate
		/// only on the first request.
		/// </summary>
		static Delegate GetGetMaxCacheAgeHandler ()
		{
			if (cb_getMaxCacheAge == null)
				cb_getMaxCacheAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxCacheAge);
			return cb_getMaxCacheAge;
		}

		/// <summary>
		/// Java-side entry for the getter. It finds the peer without taking ownership of
		/// native__this and returns the managed property value, so a subclass override is honoured.
		/// </summary>
		static long n_GetMaxCacheAge (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxCacheAge;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setMaxCacheAge. It takes the long as a value parameter.
		/// </summary>
		static Delegate cb_setMaxCacheAge_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter, built lazily like the others.
		/// </summary>
		static Delegate GetSetMaxCacheAge_JHandler ()
		{
			if (cb_setMaxCacheAge_J == null)
				cb_setMaxCacheAge_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxCacheAge_J);
			return cb_setMaxCacheAge_J;
		}

		/// <summary>
		/// Assigns the incoming long through the managed setter, where a subclass may intercept it
		/// before any base call reaches Java.
		/// </summary>
		static void n_SetMaxCacheAge_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxCacheAge = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMaxCacheAge, resolved on first read.
		/// </summary>
		static IntPtr id_getMaxCacheAge;
		/// <summary>
		/// Cached ID for setMaxCacheAge, resolved on first write.
		/// </summary>
		static IntPtr id_setMaxCacheAge_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getMaxCacheAge' and count(parameter)=0]"
		public virtual unsafe long MaxCacheAge {
			// ()J: J is JNI's code for a 64-bit long, which is why CallLongMethod and
			// CallNonvirtualLongMethod are used below.
			[Register ("getMaxCacheAge", "()J", "GetGetMaxCacheAgeHandler")]
			get {
				if (id_getMaxCacheAge == IntPtr.Zero)
					id_getMaxCacheAge = JNIEnv.GetMethodID (class_ref, "getMaxCacheAge", "()J");
				// Exact BmobQuery instances dispatch virtually. Subclasses call the base Java
				// method nonvirtually to avoid re-entering a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getMaxCacheAge);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxCacheAge", "()J"));
			}
			// (J)V takes one long. A value such as 3000000000 fits here but would overflow a
			// 32-bit int parameter.
			[Register ("setMaxCacheAge", "(J)V", "GetSetMaxCacheAge_JHandler")]
			set {
				if (id_setMaxCacheAge_J == IntPtr.Zero)
					id_setMaxCacheAge_J = JNIEnv.GetMethodID (class_ref, "setMaxCacheAge", "(J)V");
				// The JValue carries the full 64-bit value for both paths.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxCacheAge_J, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCacheAge", "(J)V"), new JValue (value));
			}
		}

		static Delegate cb_getSkip;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Skip getter's Register attribute.
		/// </summary>
		static Delegate GetGetSkipHandler ()
		{
			if (cb_getSkip == null)
				cb_getSkip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkip);
			return cb_getSkip;
		}

		/// <summary>
		/// Java-side entry that reads Skip through the managed property, so a subclass override is
		/// used.
		/// </summary>
		static int n_GetSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Skip;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setSkip, taking an int.
		/// </summary>
		static Delegate cb_setSkip_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Skip setter's Register attribute.
		/// </summary>
		static Delegate GetSetSkip_IHandler ()
		{
			if (cb_setSkip_I == null)
				cb_setSkip_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSkip_I);
			return cb_setSkip_I;
		}

		/// <summary>
		/// Forwards the Java int to the managed setter unchanged.
		/// </summary>
		static void n_SetSkip_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Skip = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSkip.
		/// </summary>
		static IntPtr id_getSkip;
		/// <summary>
		/// Cached ID for setSkip. The getter and setter IDs are filled independently, so reading
		/// never resolves the setter.
		/// </summary>
		static IntPtr id_setSkip_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getSkip' and count(parameter)=0]"
		public virtual unsafe int Skip {
			// ()I, read the same way as Limit.
			[Register ("getSkip", "()I", "GetGetSkipHandler")]
			get {
				if (id_getSkip == IntPtr.Zero)
					id_getSkip = JNIEnv.GetMethodID (class_ref, "getSkip", "()I");
				// Worked case: on an exact BmobQuery, GetType() equals ThresholdType and the
				// cached id_getSkip is used. On a subclass, a fresh ID is looked up on
				// ThresholdClass and called nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSkip);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkip", "()I"));
			}
			// (I)V setter for the same Java field pair.
			[Register ("setSkip", "(I)V", "GetSetSkip_IHandler")]
			set {
				if (id_setSkip_I == IntPtr.Zero)
					id_setSkip_I = JNIEnv.GetMethodID (class_ref, "setSkip", "(I)V");
				// The same branch rule as the getter decides between a virtual and a nonvirtual
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSkip_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSkip", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getWhere. Its Func returns IntPtr because the result crosses
		/// JNI as an object reference.
		/// </summary>
		static Delegate cb_getWhere;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Where getter's Register attribute.
		/// </summary>
		static Delegate GetGetWhereHandler ()
		{
			if (cb_getWhere == null)
				cb_getWhere = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWhere);
			return cb_getWhere;
		}

		/// <summary>
		/// Java-side entry for the getter. The managed value may come from a subclass override, so
		/// it is converted back to a handle here rather than passed through untouched.
		/// </summary>
		static IntPtr n_GetWhere (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result's Java
			// object, and the JNI frame releases it when the call returns.
			return JNIEnv.ToLocalJniHandle (__this.Where);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound. Where has no setter and is protected, so only subclasses can
		/// read it.
		/// </summary>
		static IntPtr id_getWhere;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getWhere' and count(parameter)=0]"
		protected virtual unsafe global::Org.Json.JSONObject Where {
			// Signature ()Lorg/json/JSONObject;: no arguments, returning an org.json.JSONObject
			// reference.
			[Register ("getWhere", "()Lorg/json/JSONObject;", "GetGetWhereHandler")]
			get {
				if (id_getWhere == IntPtr.Zero)
					id_getWhere = JNIEnv.GetMethodID (class_ref, "getWhere", "()Lorg/json/JSONObject;");
				// TransferLocalRef makes the JSONObject wrapper take over the local reference that
				// CallObjectMethod produced, so nothing here needs deleting afterwards.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getWhere), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWhere", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to addQueryKeys. It takes one object reference and returns one.
		/// </summary>
		static Delegate cb_addQueryKeys_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddQueryKeys's Register attribute.
		/// </summary>
		static Delegate GetAddQueryKeys_Ljava_lang_String_Handler ()
		{
			if (cb_addQueryKeys_Ljava_lang_String_ == null)
				cb_addQueryKeys_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQueryKeys_Ljava_lang_String_);
			return cb_addQueryKeys_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a C# string, calls the possibly overridden managed method,
		/// and returns the result's handle to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddQueryKeys_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference belongs to the calling JNI frame. Only
			// its characters are copied into the C# string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddQueryKeys (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addQueryKeys(String), cached after the first call.
		/// </summary>
		static IntPtr id_addQueryKeys_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addQueryKeys' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addQueryKeys", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddQueryKeys_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddQueryKeys (string p0)
		{
			// Filled on first call; later calls on exact instances reuse it.
			if (id_addQueryKeys_Ljava_lang_String_ == IntPtr.Zero)
				id_addQueryKeys_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addQueryKeys", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// The key string becomes a Java local reference that must stay alive through the call.
			// It is freed just before returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The Java method returns a BmobQuery reference, which GetObject wraps. If that Java
			// object already has a managed peer, the existing peer is returned.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addQueryKeys_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addQueryKeys", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Freed after the result is wrapped; the wrapper holds its own reference, so it stays
			// usable.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereContainedIn, which takes a string and a collection.
		/// </summary>
		static Delegate cb_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereContainedIn's Register attribute.
		/// </summary>
		static Delegate GetAddWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			if (cb_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_);
			return cb_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-side entry that converts both arguments into C# types before calling the managed
		/// method.
		/// </summary>
		static IntPtr n_AddWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer presents the incoming Java collection as an
			// ICollection without taking over the caller's reference.
			global::System.Collections.ICollection p1 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereContainedIn (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (String, Collection) overload.
		/// </summary>
		static IntPtr id_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereContainedIn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection']]"
		[Register ("addWhereContainedIn", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereContainedIn (string p0, global::System.Collections.ICollection p1)
		{
			// Looked up once against class_ref. The subclass path resolves its own ID on each
			// call.
			if (id_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_ == IntPtr.Zero)
				id_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addWhereContainedIn", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;");
			// Key string as a local reference, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JavaCollection.ToLocalJniHandle turns the C# ICollection into a Java collection
			// local reference. It needs its own DeleteLocalRef after the call.
			IntPtr native_p1 = JavaCollection.ToLocalJniHandle (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Both arguments are passed as JValues. The result is wrapped with ownership of the
			// returned reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereContainedIn_Ljava_lang_String_Ljava_util_Collection_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereContainedIn", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both local references are released after the call. The result wrapper owns its own
			// reference, so it stays valid after they go.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereContains, which takes two strings.
		/// </summary>
		static Delegate cb_addWhereContains_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereContains's Register attribute.
		/// </summary>
		static Delegate GetAddWhereContains_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addWhereContains_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addWhereContains_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereContains_Ljava_lang_String_Ljava_lang_String_);
			return cb_addWhereContains_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into C# strings and forwards them to the managed method.
		/// </summary>
		static IntPtr n_AddWhereContains_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereContains (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereContains(String, String).
		/// </summary>
		static IntPtr id_addWhereContains_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereContains' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addWhereContains", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereContains_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereContains (string p0, string p1)
		{
			// Resolved on the first call and reused afterwards for exact instances.
			if (id_addWhereContains_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addWhereContains_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addWhereContains", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// Both strings get their own local references; the two are freed separately after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The branch on GetType() works as in every other instance member: virtual for
			// BmobQuery itself, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereContains_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereContains", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the key and value strings; the returned wrapper is unaffected.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereContainsAll, which takes a string and a collection.
		/// </summary>
		static Delegate cb_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereContainsAll's Register attribute.
		/// </summary>
		static Delegate GetAddWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			if (cb_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_);
			return cb_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_;
		}

		/// <summary>
		/// Converts the key and collection the same way as the ContainedIn handler, then forwards
		/// them.
		/// </summary>
		static IntPtr n_AddWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p1 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereContainsAll (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereContainsAll(String, Collection).
		/// </summary>
		static IntPtr id_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereContainsAll' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection']]"
		[Register ("addWhereContainsAll", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereContainsAll (string p0, global::System.Collections.ICollection p1)
		{
			// Filled on the first call.
			if (id_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_ == IntPtr.Zero)
				id_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addWhereContainsAll", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;");
			// Key local reference, freed at the end.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Collection local reference built from the C# ICollection, freed at the end.
			IntPtr native_p1 = JavaCollection.ToLocalJniHandle (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Wraps the BmobQuery reference that Java returns, taking over that local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereContainsAll_Ljava_lang_String_Ljava_util_Collection_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereContainsAll", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Two local references were created above, so two deletes follow.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereDoesNotExists, which takes one string.
		/// </summary>
		static Delegate cb_addWhereDoesNotExists_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereDoesNotExists's Register attribute.
		/// </summary>
		static Delegate GetAddWhereDoesNotExists_Ljava_lang_String_Handler ()
		{
			if (cb_addWhereDoesNotExists_Ljava_lang_String_ == null)
				cb_addWhereDoesNotExists_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereDoesNotExists_Ljava_lang_String_);
			return cb_addWhereDoesNotExists_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the key into a C# string and returns the managed result to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_AddWhereDoesNotExists_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereDoesNotExists (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereDoesNotExists(String).
		/// </summary>
		static IntPtr id_addWhereDoesNotExists_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereDoesNotExists' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addWhereDoesNotExists", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereDoesNotExists_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereDoesNotExists (string p0)
		{
			// Looked up once on class_ref.
			if (id_addWhereDoesNotExists_Ljava_lang_String_ == IntPtr.Zero)
				id_addWhereDoesNotExists_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addWhereDoesNotExists", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// The only argument needing a local reference; it is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Exact instances use the cached ID. Subclasses resolve the ID on ThresholdClass and
			// call nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereDoesNotExists_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereDoesNotExists", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereDoesNotMatchQuery, which takes two strings and a
		/// nested query.
		/// </summary>
		static Delegate cb_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereDoesNotMatchQuery's Register attribute.
		/// </summary>
		static Delegate GetAddWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_Handler ()
		{
			if (cb_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ == null)
				cb_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_);
			return cb_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_;
		}

		/// <summary>
		/// Converts two strings and wraps the inner query before calling the managed method.
		/// </summary>
		static IntPtr n_AddWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The inner query is wrapped without ownership; if it already has a managed peer,
			// GetObject returns that peer.
			global::CN.Bmob.V3.BmobQuery p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereDoesNotMatchQuery (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument (String, String, BmobQuery) signature.
		/// </summary>
		static IntPtr id_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereDoesNotMatchQuery' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.bmob.v3.BmobQuery']]"
		[Register ("addWhereDoesNotMatchQuery", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/BmobQuery;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereDoesNotMatchQuery (string p0, string p1, global::CN.Bmob.V3.BmobQuery p2)
		{
			// Cached on first call.
			if (id_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ == IntPtr.Zero)
				id_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ = JNIEnv.GetMethodID (class_ref, "addWhereDoesNotMatchQuery", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/BmobQuery;)Lcn/bmob/v3/BmobQuery;");
			// The two strings get local references. The query argument needs none because it
			// already has a handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// p2 goes into its JValue straight from its existing handle. Unlike the two strings it
			// creates no local reference, so nothing extra is deleted below.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereDoesNotMatchQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereDoesNotMatchQuery", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/BmobQuery;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Only the two string references made above are freed.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereEndsWith, which takes two strings.
		/// </summary>
		static Delegate cb_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereEndsWith's Register attribute.
		/// </summary>
		static Delegate GetAddWhereEndsWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereEndsWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both strings and forwards them to the managed method.
		/// </summary>
		static IntPtr n_AddWhereEndsWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereEndsWith (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereEndsWith(String, String).
		/// </summary>
		static IntPtr id_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereEndsWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addWhereEndsWith", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereEndsWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereEndsWith (string p0, string p1)
		{
			// Resolved on the first call.
			if (id_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addWhereEndsWith", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// Each string argument becomes its own local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The result wrapper takes ownership of the returned reference on either branch.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereEndsWith_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereEndsWith", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both string references are released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereEqualTo, which takes a string and a general Java
		/// object.
		/// </summary>
		static Delegate cb_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereEqualTo's Register attribute.
		/// </summary>
		static Delegate GetAddWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for the string-and-object overload.
		/// </summary>
		static IntPtr n_AddWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject<Java.Lang.Object> wraps whatever Java object arrives, of any class, so
			// managed overrides see it as the general Java object type.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereEqualTo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereEqualTo(String, Object).
		/// </summary>
		static IntPtr id_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addWhereEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereEqualTo (string p0, global::Java.Lang.Object p1)
		{
			// Cached once; later calls on exact instances reuse it.
			if (id_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addWhereEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;");
			// Only the key needs a new local reference. p1 is already a Java object and goes in
			// through its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Passing a C# string would need wrapping as a Java object first, since p1 is typed
			// Java.Lang.Object.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// A single delete matches the single NewString above.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereExists, which takes one string.
		/// </summary>
		static Delegate cb_addWhereExists_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereExists's Register attribute.
		/// </summary>
		static Delegate GetAddWhereExists_Ljava_lang_String_Handler ()
		{
			if (cb_addWhereExists_Ljava_lang_String_ == null)
				cb_addWhereExists_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereExists_Ljava_lang_String_);
			return cb_addWhereExists_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the key and returns the managed result's handle to Java.
		/// </summary>
		static IntPtr n_AddWhereExists_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereExists (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereExists(String).
		/// </summary>
		static IntPtr id_addWhereExists_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereExists' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addWhereExists", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereExists_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereExists (string p0)
		{
			// Resolved on first call.
			if (id_addWhereExists_Ljava_lang_String_ == IntPtr.Zero)
				id_addWhereExists_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addWhereExists", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// Key local reference, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Same dispatch rule as the other one-string methods such as AddWhereDoesNotExists.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereExists_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereExists", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereGreaterThan, which takes a string and an object.
		/// </summary>
		static Delegate cb_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereGreaterThan's Register attribute.
		/// </summary>
		static Delegate GetAddWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the comparison value as a general Java object before forwarding it.
		/// </summary>
		static IntPtr n_AddWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereGreaterThan (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereGreaterThan(String, Object).
		/// </summary>
		static IntPtr id_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereGreaterThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addWhereGreaterThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereGreaterThan (string p0, global::Java.Lang.Object p1)
		{
			// Cached on first call.
			if (id_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addWhereGreaterThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;");
			// Only the key is converted. The comparison value passes through by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Wraps the returned BmobQuery reference with ownership.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereGreaterThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the key's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereGreaterThanOrEqualTo.
		/// </summary>
		static Delegate cb_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereGreaterThanOrEqualTo's Register attribute.
		/// </summary>
		static Delegate GetAddWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the key and value, then calls the managed method.
		/// </summary>
		static IntPtr n_AddWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereGreaterThanOrEqualTo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereGreaterThanOrEqualTo(String, Object).
		/// </summary>
		static IntPtr id_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereGreaterThanOrEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addWhereGreaterThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereGreaterThanOrEqualTo (string p0, global::Java.Lang.Object p1)
		{
			// Filled once.
			if (id_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addWhereGreaterThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;");
			// Key local reference; the value goes through by its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Exact instance: virtual call. Subclass: nonvirtual call to the base Java method.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereGreaterThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// One delete for the one string reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereLessThan.
		/// </summary>
		static Delegate cb_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereLessThan's Register attribute.
		/// </summary>
		static Delegate GetAddWhereLessThan_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereLessThan_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry that wraps the value without ownership and forwards it.
		/// </summary>
		static IntPtr n_AddWhereLessThan_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereLessThan (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereLessThan(String, Object).
		/// </summary>
		static IntPtr id_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereLessThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addWhereLessThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereLessThan_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereLessThan (string p0, global::Java.Lang.Object p1)
		{
			// Cached after the first lookup.
			if (id_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addWhereLessThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;");
			// Only the key needs a local reference here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The returned query reference is taken over by its wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereLessThan_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereLessThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Frees the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereLessThanOrEqualTo.
		/// </summary>
		static Delegate cb_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereLessThanOrEqualTo's Register attribute.
		/// </summary>
		static Delegate GetAddWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the incoming arguments and returns the managed result's handle.
		/// </summary>
		static IntPtr n_AddWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereLessThanOrEqualTo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereLessThanOrEqualTo(String, Object).
		/// </summary>
		static IntPtr id_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereLessThanOrEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addWhereLessThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereLessThanOrEqualTo (string p0, global::Java.Lang.Object p1)
		{
			// Resolved on first call.
			if (id_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addWhereLessThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;");
			// Key local reference, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Dispatch rule shared with the other comparison methods.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereLessThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the key string.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereMatches, which takes two strings.
		/// </summary>
		static Delegate cb_addWhereMatches_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereMatches's Register attribute.
		/// </summary>
		static Delegate GetAddWhereMatches_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addWhereMatches_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addWhereMatches_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereMatches_Ljava_lang_String_Ljava_lang_String_);
			return cb_addWhereMatches_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both strings before forwarding them to the managed method.
		/// </summary>
		static IntPtr n_AddWhereMatches_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereMatches (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereMatches(String, String).
		/// </summary>
		static IntPtr id_addWhereMatches_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereMatches' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addWhereMatches", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereMatches_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereMatches (string p0, string p1)
		{
			// Cached on first call.
			if (id_addWhereMatches_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addWhereMatches_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addWhereMatches", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// Both strings become local references; both are deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The result wrapper takes ownership of the returned reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereMatches_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereMatches", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Frees the first string reference.
			JNIEnv.DeleteLocalRef (native_p0);
			// Frees the second string reference.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereMatchesQuery, which takes two strings and an inner
		/// query.
		/// </summary>
		static Delegate cb_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereMatchesQuery's Register attribute.
		/// </summary>
		static Delegate GetAddWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_Handler ()
		{
			if (cb_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ == null)
				cb_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_);
			return cb_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_;
		}

		/// <summary>
		/// Java-side entry that wraps the inner query without ownership.
		/// </summary>
		static IntPtr n_AddWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// If Java passes a query already backed by a managed object, the existing peer is
			// returned.
			global::CN.Bmob.V3.BmobQuery p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereMatchesQuery (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereMatchesQuery(String, String, BmobQuery).
		/// </summary>
		static IntPtr id_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereMatchesQuery' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.bmob.v3.BmobQuery']]"
		[Register ("addWhereMatchesQuery", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/BmobQuery;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereMatchesQuery (string p0, string p1, global::CN.Bmob.V3.BmobQuery p2)
		{
			// Resolved once.
			if (id_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ == IntPtr.Zero)
				id_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_ = JNIEnv.GetMethodID (class_ref, "addWhereMatchesQuery", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/BmobQuery;)Lcn/bmob/v3/BmobQuery;");
			// String local references. The inner query is passed by its own handle, so the same
			// instance can be reused across calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Three JValues are passed in the declared order: key, second string, inner query.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereMatchesQuery_Ljava_lang_String_Ljava_lang_String_Lcn_bmob_v3_BmobQuery_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereMatchesQuery", "(Ljava/lang/String;Ljava/lang/String;Lcn/bmob/v3/BmobQuery;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Releases the two string references and leaves p2 untouched.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereNear, which takes a string and a geo point.
		/// </summary>
		static Delegate cb_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereNear's Register attribute.
		/// </summary>
		static Delegate GetAddWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Handler ()
		{
			if (cb_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_ == null)
				cb_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_);
			return cb_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_;
		}

		/// <summary>
		/// Wraps the incoming geo point without taking over the caller's reference.
		/// </summary>
		static IntPtr n_AddWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobGeoPoint p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobGeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereNear (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereNear(String, BmobGeoPoint).
		/// </summary>
		static IntPtr id_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereNear' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.datatype.BmobGeoPoint']]"
		[Register ("addWhereNear", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereNear (string p0, global::CN.Bmob.V3.Datatype.BmobGeoPoint p1)
		{
			// Cached after the first lookup.
			if (id_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_ == IntPtr.Zero)
				id_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_ = JNIEnv.GetMethodID (class_ref, "addWhereNear", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;)Lcn/bmob/v3/BmobQuery;");
			// Only the key needs conversion; p1 is passed by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The returned query is wrapped with ownership on either path.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereNear_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereNear", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereNotContainedIn, which takes a string and a
		/// collection.
		/// </summary>
		static Delegate cb_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereNotContainedIn's Register attribute.
		/// </summary>
		static Delegate GetAddWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			if (cb_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_);
			return cb_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_;
		}

		/// <summary>
		/// Converts the Java collection to an ICollection view without taking its reference.
		/// </summary>
		static IntPtr n_AddWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p1 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereNotContainedIn (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereNotContainedIn(String, Collection).
		/// </summary>
		static IntPtr id_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereNotContainedIn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection']]"
		[Register ("addWhereNotContainedIn", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereNotContainedIn (string p0, global::System.Collections.ICollection p1)
		{
			// Resolved on first call.
			if (id_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_ == IntPtr.Zero)
				id_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addWhereNotContainedIn", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;");
			// Key local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Collection local reference made from the C# ICollection; it is freed after the call
			// alongside the key.
			IntPtr native_p1 = JavaCollection.ToLocalJniHandle (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Same JValue pair and dispatch rule as AddWhereContainedIn.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereNotContainedIn_Ljava_lang_String_Ljava_util_Collection_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereNotContainedIn", "(Ljava/lang/String;Ljava/util/Collection;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Two deletes, one per local reference created above.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereNotEqualTo.
		/// </summary>
		static Delegate cb_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereNotEqualTo's Register attribute.
		/// </summary>
		static Delegate GetAddWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the value as a general Java object and forwards it with the key.
		/// </summary>
		static IntPtr n_AddWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereNotEqualTo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereNotEqualTo(String, Object).
		/// </summary>
		static IntPtr id_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereNotEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addWhereNotEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereNotEqualTo (string p0, global::Java.Lang.Object p1)
		{
			// Cached once.
			if (id_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addWhereNotEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;");
			// Key local reference; the value needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The returned query reference is owned by its wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereNotEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereRelatedTo, which takes a string and a pointer object.
		/// </summary>
		static Delegate cb_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereRelatedTo's Register attribute.
		/// </summary>
		static Delegate GetAddWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_Handler ()
		{
			if (cb_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_ == null)
				cb_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_);
			return cb_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_;
		}

		/// <summary>
		/// Wraps the incoming BmobPointer without ownership before forwarding it.
		/// </summary>
		static IntPtr n_AddWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobPointer p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobPointer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereRelatedTo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereRelatedTo(String, BmobPointer).
		/// </summary>
		static IntPtr id_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereRelatedTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.datatype.BmobPointer']]"
		[Register ("addWhereRelatedTo", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobPointer;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereRelatedTo (string p0, global::CN.Bmob.V3.Datatype.BmobPointer p1)
		{
			// Resolved on the first call.
			if (id_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_ == IntPtr.Zero)
				id_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_ = JNIEnv.GetMethodID (class_ref, "addWhereRelatedTo", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobPointer;)Lcn/bmob/v3/BmobQuery;");
			// Only the key becomes a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// p1 travels by its own handle; the result is wrapped with ownership.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereRelatedTo_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobPointer_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereRelatedTo", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobPointer;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereStartsWith, which takes two strings.
		/// </summary>
		static Delegate cb_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereStartsWith's Register attribute.
		/// </summary>
		static Delegate GetAddWhereStartsWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereStartsWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both strings from Java and forwards them.
		/// </summary>
		static IntPtr n_AddWhereStartsWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereStartsWith (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereStartsWith(String, String).
		/// </summary>
		static IntPtr id_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereStartsWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addWhereStartsWith", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereStartsWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereStartsWith (string p0, string p1)
		{
			// Cached after the first lookup.
			if (id_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addWhereStartsWith", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// First string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Second string local reference; both are freed below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Exact instances take the cached ID; subclasses call the base Java method
			// nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereStartsWith_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereStartsWith", "(Ljava/lang/String;Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases both strings after the wrapper already holds the result.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereWithinGeoBox, which takes a key and two geo points.
		/// </summary>
		static Delegate cb_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereWithinGeoBox's Register attribute.
		/// </summary>
		static Delegate GetAddWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_Handler ()
		{
			if (cb_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_ == null)
				cb_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_);
			return cb_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_;
		}

		/// <summary>
		/// Wraps both geo points without ownership, in argument order, before forwarding.
		/// </summary>
		static IntPtr n_AddWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobGeoPoint p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobGeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobGeoPoint p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobGeoPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereWithinGeoBox (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereWithinGeoBox(String, BmobGeoPoint, BmobGeoPoint).
		/// </summary>
		static IntPtr id_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereWithinGeoBox' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.datatype.BmobGeoPoint'] and parameter[3][@type='cn.bmob.v3.datatype.BmobGeoPoint']]"
		[Register ("addWhereWithinGeoBox", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;Lcn/bmob/v3/datatype/BmobGeoPoint;)Lcn/bmob/v3/BmobQuery;", "GetAddWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereWithinGeoBox (string p0, global::CN.Bmob.V3.Datatype.BmobGeoPoint p1, global::CN.Bmob.V3.Datatype.BmobGeoPoint p2)
		{
			// Resolved on first call.
			if (id_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_ == IntPtr.Zero)
				id_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_ = JNIEnv.GetMethodID (class_ref, "addWhereWithinGeoBox", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;Lcn/bmob/v3/datatype/BmobGeoPoint;)Lcn/bmob/v3/BmobQuery;");
			// Only the key is converted; the two points pass by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The JValues follow the signature order: key, then p1, then p2.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereWithinGeoBox_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_Lcn_bmob_v3_datatype_BmobGeoPoint_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereWithinGeoBox", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;Lcn/bmob/v3/datatype/BmobGeoPoint;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Frees the one string reference; the points are not freed because no reference was
			// made for them.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereWithinKilometers. The D in its name is JNI's code for
		/// a double argument.
		/// </summary>
		static Delegate cb_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereWithinKilometers's Register attribute.
		/// </summary>
		static Delegate GetAddWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_DHandler ()
		{
			if (cb_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D == null)
				cb_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, double, IntPtr>) n_AddWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D);
			return cb_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
		}

		/// <summary>
		/// p2 arrives as a plain double, so unlike the reference arguments it needs no conversion.
		/// </summary>
		static IntPtr n_AddWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobGeoPoint p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobGeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereWithinKilometers (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereWithinKilometers(String, BmobGeoPoint, double).
		/// </summary>
		static IntPtr id_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereWithinKilometers' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.datatype.BmobGeoPoint'] and parameter[3][@type='double']]"
		[Register ("addWhereWithinKilometers", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;", "GetAddWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_DHandler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereWithinKilometers (string p0, global::CN.Bmob.V3.Datatype.BmobGeoPoint p1, double p2)
		{
			// Cached after the first lookup.
			if (id_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D == IntPtr.Zero)
				id_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D = JNIEnv.GetMethodID (class_ref, "addWhereWithinKilometers", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;");
			// Key local reference, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The double is carried by value in its JValue, for example 2.5 passes as the jdouble
			// 2.5.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereWithinKilometers_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereWithinKilometers", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// One delete for the one string reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereWithinMiles, with the same shape as the kilometer
		/// variant.
		/// </summary>
		static Delegate cb_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereWithinMiles's Register attribute.
		/// </summary>
		static Delegate GetAddWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_DHandler ()
		{
			if (cb_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D == null)
				cb_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, double, IntPtr>) n_AddWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D);
			return cb_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
		}

		/// <summary>
		/// Wraps the point and passes the double straight through to the managed method.
		/// </summary>
		static IntPtr n_AddWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobGeoPoint p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobGeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereWithinMiles (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereWithinMiles(String, BmobGeoPoint, double).
		/// </summary>
		static IntPtr id_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereWithinMiles' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.datatype.BmobGeoPoint'] and parameter[3][@type='double']]"
		[Register ("addWhereWithinMiles", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;", "GetAddWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_DHandler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereWithinMiles (string p0, global::CN.Bmob.V3.Datatype.BmobGeoPoint p1, double p2)
		{
			// Resolved once.
			if (id_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D == IntPtr.Zero)
				id_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D = JNIEnv.GetMethodID (class_ref, "addWhereWithinMiles", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;");
			// Only the key becomes a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The returned query reference is owned by its wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereWithinMiles_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereWithinMiles", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Releases the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to addWhereWithinRadians, with the same shape as the other
		/// distance variants.
		/// </summary>
		static Delegate cb_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddWhereWithinRadians's Register attribute.
		/// </summary>
		static Delegate GetAddWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_DHandler ()
		{
			if (cb_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D == null)
				cb_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, double, IntPtr>) n_AddWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D);
			return cb_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
		}

		/// <summary>
		/// Java-side entry that wraps the point and forwards the double unchanged.
		/// </summary>
		static IntPtr n_AddWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Datatype.BmobGeoPoint p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Datatype.BmobGeoPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.AddWhereWithinRadians (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addWhereWithinRadians(String, BmobGeoPoint, double).
		/// </summary>
		static IntPtr id_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='addWhereWithinRadians' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.bmob.v3.datatype.BmobGeoPoint'] and parameter[3][@type='double']]"
		[Register ("addWhereWithinRadians", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;", "GetAddWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_DHandler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery AddWhereWithinRadians (string p0, global::CN.Bmob.V3.Datatype.BmobGeoPoint p1, double p2)
		{
			// Cached after the first call.
			if (id_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D == IntPtr.Zero)
				id_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D = JNIEnv.GetMethodID (class_ref, "addWhereWithinRadians", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;");
			// Key local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The JValue order is key, point, double, matching the signature.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_addWhereWithinRadians_Ljava_lang_String_Lcn_bmob_v3_datatype_BmobGeoPoint_D, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWhereWithinRadians", "(Ljava/lang/String;Lcn/bmob/v3/datatype/BmobGeoPoint;D)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Frees the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to and, which takes a java.util.List.
		/// </summary>
		static Delegate cb_and_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in And's Register attribute.
		/// </summary>
		static Delegate GetAnd_Ljava_util_List_Handler ()
		{
			if (cb_and_Ljava_util_List_ == null)
				cb_and_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_And_Ljava_util_List_);
			return cb_and_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry that presents the incoming Java list as an IList.
		/// </summary>
		static IntPtr n_And_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle with DoNotTransfer wraps the caller's list without taking its
			// reference.
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.And (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for and(List).
		/// </summary>
		static IntPtr id_and_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='and' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("and", "(Ljava/util/List;)Lcn/bmob/v3/BmobQuery;", "GetAnd_Ljava_util_List_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery And (global::System.Collections.IList p0)
		{
			// Resolved on first call.
			if (id_and_Ljava_util_List_ == IntPtr.Zero)
				id_and_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "and", "(Ljava/util/List;)Lcn/bmob/v3/BmobQuery;");
			// JavaList.ToLocalJniHandle turns the C# IList into a Java list local reference, which
			// is freed after the call.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The returned BmobQuery reference is wrapped with ownership.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_and_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "and", "(Ljava/util/List;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releases the list reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for the static clearAllCachedResults. It is resolved with GetStaticMethodID
		/// because the Java method belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_clearAllCachedResults_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='clearAllCachedResults' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearAllCachedResults", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearAllCachedResults (global::Android.Content.Context p0)
		{
			// Cached once per process.
			if (id_clearAllCachedResults_Landroid_content_Context_ == IntPtr.Zero)
				id_clearAllCachedResults_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "clearAllCachedResults", "(Landroid/content/Context;)V");
			// Static methods cannot be overridden, so there is no GetType() check and no
			// connector. The call goes straight through class_ref with the Context passed by
			// handle.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearAllCachedResults_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for Java calls to clearCachedResult, which takes a Context and returns void.
		/// </summary>
		static Delegate cb_clearCachedResult_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ClearCachedResult's Register attribute.
		/// </summary>
		static Delegate GetClearCachedResult_Landroid_content_Context_Handler ()
		{
			if (cb_clearCachedResult_Landroid_content_Context_ == null)
				cb_clearCachedResult_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearCachedResult_Landroid_content_Context_);
			return cb_clearCachedResult_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context without ownership and calls the managed method, which a subclass may
		/// override.
		/// </summary>
		static void n_ClearCachedResult_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearCachedResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearCachedResult(Context).
		/// </summary>
		static IntPtr id_clearCachedResult_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='clearCachedResult' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearCachedResult", "(Landroid/content/Context;)V", "GetClearCachedResult_Landroid_content_Context_Handler")]
		public virtual unsafe void ClearCachedResult (global::Android.Content.Context p0)
		{
			// Cached after the first lookup.
			if (id_clearCachedResult_Landroid_content_Context_ == IntPtr.Zero)
				id_clearCachedResult_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "clearCachedResult", "(Landroid/content/Context;)V");
			// Void result, so the only work is choosing a virtual or nonvirtual call; no local
			// references are created.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearCachedResult_Landroid_content_Context_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCachedResult", "(Landroid/content/Context;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for Java calls to count, which takes a Context, a Class and a CountListener.
		/// </summary>
		static Delegate cb_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Count's Register attribute.
		/// </summary>
		static Delegate GetCount_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_Handler ()
		{
			if (cb_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ == null)
				cb_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_);
			return cb_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_;
		}

		/// <summary>
		/// Wraps all three object arguments without ownership before forwarding them.
		/// </summary>
		static void n_Count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped as the ICountListener interface type, since that is how the
			// C# overload declares it.
			global::CN.Bmob.V3.Listener.ICountListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.ICountListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Count (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for count(Context, Class, CountListener).
		/// </summary>
		static IntPtr id_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='count' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='cn.bmob.v3.listener.CountListener']]"
		[Register ("count", "(Landroid/content/Context;Ljava/lang/Class;Lcn/bmob/v3/listener/CountListener;)V", "GetCount_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_Handler")]
		public virtual unsafe void Count (global::Android.Content.Context p0, global::Java.Lang.Class p1, global::CN.Bmob.V3.Listener.ICountListener p2)
		{
			// Resolved on first call.
			if (id_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ == IntPtr.Zero)
				id_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_ = JNIEnv.GetMethodID (class_ref, "count", "(Landroid/content/Context;Ljava/lang/Class;Lcn/bmob/v3/listener/CountListener;)V");
			// All three arguments already have handles, so none needs a local reference or a
			// delete; the method returns nothing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_count_Landroid_content_Context_Ljava_lang_Class_Lcn_bmob_v3_listener_CountListener_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "count", "(Landroid/content/Context;Ljava/lang/Class;Lcn/bmob/v3/listener/CountListener;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate for the FindCallback overload of findObjects.
		/// </summary>
		static Delegate cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the FindCallback overload's Register attribute. It is distinct from
		/// the FindListener connector below.
		/// </summary>
		static Delegate GetFindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_Handler ()
		{
			if (cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_ == null)
				cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_);
			return cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_;
		}

		/// <summary>
		/// Wraps the Context and the callback interface and forwards them to the matching managed
		/// overload.
		/// </summary>
		static void n_FindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IFindCallback p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IFindCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FindObjects (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for findObjects(Context, FindCallback). It is separate from the FindListener
		/// overload's ID because the JNI signatures differ.
		/// </summary>
		static IntPtr id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='findObjects' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='cn.bmob.v3.listener.FindCallback']]"
		[Register ("findObjects", "(Landroid/content/Context;Lcn/bmob/v3/listener/FindCallback;)V", "GetFindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_Handler")]
		public virtual unsafe void FindObjects (global::Android.Content.Context p0, global::CN.Bmob.V3.Listener.IFindCallback p1)
		{
			// Cached once.
			if (id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_ == IntPtr.Zero)
				id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_ = JNIEnv.GetMethodID (class_ref, "findObjects", "(Landroid/content/Context;Lcn/bmob/v3/listener/FindCallback;)V");
			// Both arguments pass by handle; the method has no result.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindCallback_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findObjects", "(Landroid/content/Context;Lcn/bmob/v3/listener/FindCallback;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for the FindListener overload of findObjects.
		/// </summary>
		static Delegate cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the FindListener overload's Register attribute.
		/// </summary>
		static Delegate GetFindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_Handler ()
		{
			if (cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_ == null)
				cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_);
			return cb_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_;
		}

		/// <summary>
		/// Wraps the listener as the FindListener class type, so the C# compiler picks the second
		/// FindObjects overload.
		/// </summary>
		static void n_FindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.FindListener p1 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.FindListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FindObjects (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for findObjects(Context, FindListener).
		/// </summary>
		static IntPtr id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='findObjects' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='cn.bmob.v3.listener.FindListener']]"
		[Register ("findObjects", "(Landroid/content/Context;Lcn/bmob/v3/listener/FindListener;)V", "GetFindObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_Handler")]
		public virtual unsafe void FindObjects (global::Android.Content.Context p0, global::CN.Bmob.V3.Listener.FindListener p1)
		{
			// Resolved on first call.
			if (id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_ == IntPtr.Zero)
				id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_ = JNIEnv.GetMethodID (class_ref, "findObjects", "(Landroid/content/Context;Lcn/bmob/v3/listener/FindListener;)V");
			// C# picks this overload when p1 is a FindListener rather than an IFindCallback; each
			// overload then calls its own Java signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_findObjects_Landroid_content_Context_Lcn_bmob_v3_listener_FindListener_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findObjects", "(Landroid/content/Context;Lcn/bmob/v3/listener/FindListener;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for Java calls to getCachePolicy.
		/// </summary>
		static Delegate cb_getCachePolicy;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetCachePolicy's Register attribute.
		/// </summary>
		static Delegate GetGetCachePolicyHandler ()
		{
			if (cb_getCachePolicy == null)
				cb_getCachePolicy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachePolicy);
			return cb_getCachePolicy;
		}

		/// <summary>
		/// Returns the managed method's result to Java as a new local reference, so a subclass
		/// override can supply the policy.
		/// </summary>
		static IntPtr n_GetCachePolicy (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCachePolicy ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCachePolicy(). It is bound as a method rather than a property, unlike
		/// Limit and Skip.
		/// </summary>
		static IntPtr id_getCachePolicy;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getCachePolicy' and count(parameter)=0]"
		[Register ("getCachePolicy", "()Lcn/bmob/v3/BmobQuery$CachePolicy;", "GetGetCachePolicyHandler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery.CachePolicy GetCachePolicy ()
		{
			// Cached after the first lookup.
			if (id_getCachePolicy == IntPtr.Zero)
				id_getCachePolicy = JNIEnv.GetMethodID (class_ref, "getCachePolicy", "()Lcn/bmob/v3/BmobQuery$CachePolicy;");
			// $ in the return signature marks the nested Java enum. The returned local reference
			// is taken over by the CachePolicy wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (JNIEnv.CallObjectMethod  (Handle, id_getCachePolicy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachePolicy", "()Lcn/bmob/v3/BmobQuery$CachePolicy;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the GetCallback overload of getObject.
		/// </summary>
		static Delegate cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the GetCallback overload's Register attribute.
		/// </summary>
		static Delegate GetGetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_Handler ()
		{
			if (cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_ == null)
				cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_);
			return cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_;
		}

		/// <summary>
		/// Converts the Context, the string and the callback interface, then calls the managed
		/// overload.
		/// </summary>
		static void n_GetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.IGetCallback p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.IGetCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetObject (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getObject(Context, String, GetCallback).
		/// </summary>
		static IntPtr id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getObject' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.bmob.v3.listener.GetCallback']]"
		[Register ("getObject", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/GetCallback;)V", "GetGetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_Handler")]
		public virtual unsafe void GetObject (global::Android.Content.Context p0, string p1, global::CN.Bmob.V3.Listener.IGetCallback p2)
		{
			// Resolved on first call.
			if (id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_ == IntPtr.Zero)
				id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_ = JNIEnv.GetMethodID (class_ref, "getObject", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/GetCallback;)V");
			// The string is the only argument needing a local reference. It is freed after the
			// void call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The JValue order is Context, string, callback, matching the signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetCallback_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObject", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/GetCallback;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Released after either branch, since the method returns nothing to wrap.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for the GetListener overload of getObject.
		/// </summary>
		static Delegate cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the GetListener overload's Register attribute.
		/// </summary>
		static Delegate GetGetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_Handler ()
		{
			if (cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_ == null)
				cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_);
			return cb_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_;
		}

		/// <summary>
		/// Wraps the listener as the GetListener class, which selects the second managed overload.
		/// </summary>
		static void n_GetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.Listener.GetListener p2 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.Listener.GetListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetObject (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getObject(Context, String, GetListener).
		/// </summary>
		static IntPtr id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='getObject' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.bmob.v3.listener.GetListener']]"
		[Register ("getObject", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/GetListener;)V", "GetGetObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_Handler")]
		public virtual unsafe void GetObject (global::Android.Content.Context p0, string p1, global::CN.Bmob.V3.Listener.GetListener p2)
		{
			// Cached once.
			if (id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_ == IntPtr.Zero)
				id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_ = JNIEnv.GetMethodID (class_ref, "getObject", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/GetListener;)V");
			// String local reference, freed at the end of the method.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Same dispatch and argument order as the GetCallback overload.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getObject_Landroid_content_Context_Ljava_lang_String_Lcn_bmob_v3_listener_GetListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObject", "(Landroid/content/Context;Ljava/lang/String;Lcn/bmob/v3/listener/GetListener;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Frees the string reference.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for Java calls to hasCachedResult. Its Func returns bool because the Java
		/// method returns a boolean.
		/// </summary>
		static Delegate cb_hasCachedResult_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in HasCachedResult's Register attribute.
		/// </summary>
		static Delegate GetHasCachedResult_Landroid_content_Context_Handler ()
		{
			if (cb_hasCachedResult_Landroid_content_Context_ == null)
				cb_hasCachedResult_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasCachedResult_Landroid_content_Context_);
			return cb_hasCachedResult_Landroid_content_Context_;
		}

		/// <summary>
		/// The bool result goes back to Java as a plain value, so no handle conversion is needed.
		/// </summary>
		static bool n_HasCachedResult_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasCachedResult (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hasCachedResult(Context).
		/// </summary>
		static IntPtr id_hasCachedResult_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='hasCachedResult' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("hasCachedResult", "(Landroid/content/Context;)Z", "GetHasCachedResult_Landroid_content_Context_Handler")]
		public virtual unsafe bool HasCachedResult (global::Android.Content.Context p0)
		{
			// Resolved on first call.
			if (id_hasCachedResult_Landroid_content_Context_ == IntPtr.Zero)
				id_hasCachedResult_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "hasCachedResult", "(Landroid/content/Context;)Z");
			// Z in the signature is JNI's boolean, read with CallBooleanMethod on either branch.
			bool __ret;
			// Only the Context argument is passed, by its existing handle.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasCachedResult_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCachedResult", "(Landroid/content/Context;)Z"), new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to include, which returns void.
		/// </summary>
		static Delegate cb_include_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Include's Register attribute.
		/// </summary>
		static Delegate GetInclude_Ljava_lang_String_Handler ()
		{
			if (cb_include_Ljava_lang_String_ == null)
				cb_include_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Include_Ljava_lang_String_);
			return cb_include_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into C# and forwards it; no result goes back.
		/// </summary>
		static void n_Include_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Include (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for include(String).
		/// </summary>
		static IntPtr id_include_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='include' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("include", "(Ljava/lang/String;)V", "GetInclude_Ljava_lang_String_Handler")]
		public virtual unsafe void Include (string p0)
		{
			// Cached after the first lookup.
			if (id_include_Ljava_lang_String_ == IntPtr.Zero)
				id_include_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "include", "(Ljava/lang/String;)V");
			// String local reference; the method returns void, so the call cannot be chained like
			// the Add methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_include_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "include", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the string reference after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for Java calls to or, which takes a java.util.List.
		/// </summary>
		static Delegate cb_or_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Or's Register attribute.
		/// </summary>
		static Delegate GetOr_Ljava_util_List_Handler ()
		{
			if (cb_or_Ljava_util_List_ == null)
				cb_or_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Or_Ljava_util_List_);
			return cb_or_Ljava_util_List_;
		}

		/// <summary>
		/// Presents the Java list as an IList without taking ownership, then returns the managed
		/// result's handle.
		/// </summary>
		static IntPtr n_Or_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.Or (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for or(List).
		/// </summary>
		static IntPtr id_or_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='or' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("or", "(Ljava/util/List;)Lcn/bmob/v3/BmobQuery;", "GetOr_Ljava_util_List_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery Or (global::System.Collections.IList p0)
		{
			// Resolved once.
			if (id_or_Ljava_util_List_ == IntPtr.Zero)
				id_or_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "or", "(Ljava/util/List;)Lcn/bmob/v3/BmobQuery;");
			// Builds a Java list local reference from the C# IList, freed after the call.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// The returned query is wrapped with ownership, the same as in And.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_or_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "or", "(Ljava/util/List;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releases the list reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to order, which takes one string.
		/// </summary>
		static Delegate cb_order_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Order's Register attribute.
		/// </summary>
		static Delegate GetOrder_Ljava_lang_String_Handler ()
		{
			if (cb_order_Ljava_lang_String_ == null)
				cb_order_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Order_Ljava_lang_String_);
			return cb_order_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string and forwards it to the managed method.
		/// </summary>
		static IntPtr n_Order_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery __ret = __this.Order (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for order(String).
		/// </summary>
		static IntPtr id_order_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='order' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("order", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;", "GetOrder_Ljava_lang_String_Handler")]
		public virtual unsafe global::CN.Bmob.V3.BmobQuery Order (string p0)
		{
			// Cached on first call.
			if (id_order_Ljava_lang_String_ == IntPtr.Zero)
				id_order_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "order", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;");
			// String local reference, deleted after the result is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::CN.Bmob.V3.BmobQuery __ret;
			// Exact instances use the cached ID; subclasses call the base Java method
			// nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallObjectMethod  (Handle, id_order_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "order", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the string reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to setCachePolicy.
		/// </summary>
		static Delegate cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetCachePolicy's Register attribute.
		/// </summary>
		static Delegate GetSetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_Handler ()
		{
			if (cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ == null)
				cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_);
			return cb_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		}

		/// <summary>
		/// Wraps the incoming enum value without ownership and passes it to the managed setter
		/// method.
		/// </summary>
		static void n_SetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Bmob.V3.BmobQuery __this = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Bmob.V3.BmobQuery.CachePolicy p0 = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCachePolicy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setCachePolicy(CachePolicy). Its signature uses $ for the nested enum
		/// class.
		/// </summary>
		static IntPtr id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery']/method[@name='setCachePolicy' and count(parameter)=1 and parameter[1][@type='cn.bmob.v3.BmobQuery.CachePolicy']]"
		[Register ("setCachePolicy", "(Lcn/bmob/v3/BmobQuery$CachePolicy;)V", "GetSetCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_Handler")]
		public virtual unsafe void SetCachePolicy (global::CN.Bmob.V3.BmobQuery.CachePolicy p0)
		{
			// Resolved once.
			if (id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ == IntPtr.Zero)
				id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_ = JNIEnv.GetMethodID (class_ref, "setCachePolicy", "(Lcn/bmob/v3/BmobQuery$CachePolicy;)V");
			// The enum value passes by its own handle, so there is nothing to free after the void
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCachePolicy_Lcn_bmob_v3_BmobQuery_CachePolicy_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCachePolicy", "(Lcn/bmob/v3/BmobQuery$CachePolicy;)V"), new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']"
		[global::Android.Runtime.Register ("cn/bmob/v3/BmobQuery$CachePolicy", DoNotGenerateAcw=true)]
		public sealed class CachePolicy : global::Java.Lang.Enum {
			/// <summary>
			/// Separate class-reference cache for the nested Java enum. The dollar sign in
			/// cn/bmob/v3/BmobQuery$CachePolicy is JNI's form for a nested class name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the enum class on first access; every field and static method lookup in
			/// this class uses it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cn/bmob/v3/BmobQuery$CachePolicy", ref java_class_handle);
				}
			}

			/// <summary>
			/// CachePolicy is sealed, so a subclass can never make GetType() differ from
			/// ThresholdType. No member in this class branches on either value.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the enum wrapper's own type; it is unrelated to the outer BmobQuery's
			/// ThresholdType.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CachePolicy); }
			}

			/// <summary>
			/// Internal, so code outside the assembly cannot create CachePolicy wrappers itself;
			/// they come from wrapping references that Java returns.
			/// </summary>
			internal CachePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for valueOf, resolved by ValueOf on its first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Static method ID for values, resolved by Values on its first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/field[@name='CACHE_ELSE_NETWORK']"
			[Register ("CACHE_ELSE_NETWORK")]
			public static global::CN.Bmob.V3.BmobQuery.CachePolicy CacheElseNetwork {
				// Reads the CACHE_ELSE_NETWORK static field of the Java enum on every access and
				// wraps it. Only the field ID is cached; the value itself is not, so each read
				// costs one JNI field access.
				get {
					// The L…; signature names the field's type as the nested enum class.
					if (CACHE_ELSE_NETWORK_jfieldId == IntPtr.Zero)
						CACHE_ELSE_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_ELSE_NETWORK", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CACHE_ELSE_NETWORK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new reference into the Java static field. ToLocalJniHandle makes a
				// local reference for the value, and the DeleteLocalRef below releases it once
				// SetStaticField has stored the reference.
				set {
					if (CACHE_ELSE_NETWORK_jfieldId == IntPtr.Zero)
						CACHE_ELSE_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_ELSE_NETWORK", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CACHE_ELSE_NETWORK_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Declared after the property that uses it. As a static IntPtr it starts at
			/// IntPtr.Zero, which triggers the first lookup.
			/// </summary>
			static IntPtr CACHE_ELSE_NETWORK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/field[@name='CACHE_ONLY']"
			[Register ("CACHE_ONLY")]
			public static global::CN.Bmob.V3.BmobQuery.CachePolicy CacheOnly {
				// Reads the CACHE_ONLY field afresh on each access and wraps the returned local
				// reference with ownership.
				get {
					if (CACHE_ONLY_jfieldId == IntPtr.Zero)
						CACHE_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_ONLY", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CACHE_ONLY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the given value into CACHE_ONLY through a temporary local reference that
				// is deleted right after the store.
				set {
					if (CACHE_ONLY_jfieldId == IntPtr.Zero)
						CACHE_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_ONLY", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CACHE_ONLY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for CACHE_ONLY, shared by the getter and setter, so whichever runs first
			/// fills it.
			/// </summary>
			static IntPtr CACHE_ONLY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/field[@name='CACHE_THEN_NETWORK']"
			[Register ("CACHE_THEN_NETWORK")]
			public static global::CN.Bmob.V3.BmobQuery.CachePolicy CacheThenNetwork {
				// Reads CACHE_THEN_NETWORK on each access; the wrapper takes over the local
				// reference returned by GetStaticObjectField.
				get {
					if (CACHE_THEN_NETWORK_jfieldId == IntPtr.Zero)
						CACHE_THEN_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_THEN_NETWORK", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CACHE_THEN_NETWORK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores into CACHE_THEN_NETWORK, creating and deleting a temporary local
				// reference around SetStaticField.
				set {
					if (CACHE_THEN_NETWORK_jfieldId == IntPtr.Zero)
						CACHE_THEN_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_THEN_NETWORK", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CACHE_THEN_NETWORK_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for CACHE_THEN_NETWORK, starting at zero until either accessor first looks
			/// it up.
			/// </summary>
			static IntPtr CACHE_THEN_NETWORK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/field[@name='IGNORE_CACHE']"
			[Register ("IGNORE_CACHE")]
			public static global::CN.Bmob.V3.BmobQuery.CachePolicy IgnoreCache {
				// Reads IGNORE_CACHE each time it is accessed, so it reflects the value currently
				// in the Java field.
				get {
					if (IGNORE_CACHE_jfieldId == IntPtr.Zero)
						IGNORE_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IGNORE_CACHE", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IGNORE_CACHE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes IGNORE_CACHE through a temporary local reference released right after the
				// store.
				set {
					if (IGNORE_CACHE_jfieldId == IntPtr.Zero)
						IGNORE_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IGNORE_CACHE", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IGNORE_CACHE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for IGNORE_CACHE, shared by both accessors.
			/// </summary>
			static IntPtr IGNORE_CACHE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/field[@name='NETWORK_ELSE_CACHE']"
			[Register ("NETWORK_ELSE_CACHE")]
			public static global::CN.Bmob.V3.BmobQuery.CachePolicy NetworkElseCache {
				// Reads NETWORK_ELSE_CACHE and wraps it with ownership of the returned local
				// reference.
				get {
					if (NETWORK_ELSE_CACHE_jfieldId == IntPtr.Zero)
						NETWORK_ELSE_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ELSE_CACHE", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ELSE_CACHE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes NETWORK_ELSE_CACHE; the temporary reference is freed once the field holds
				// the value.
				set {
					if (NETWORK_ELSE_CACHE_jfieldId == IntPtr.Zero)
						NETWORK_ELSE_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ELSE_CACHE", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NETWORK_ELSE_CACHE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for NETWORK_ELSE_CACHE, resolved on first use by either accessor.
			/// </summary>
			static IntPtr NETWORK_ELSE_CACHE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/field[@name='NETWORK_ONLY']"
			[Register ("NETWORK_ONLY")]
			public static global::CN.Bmob.V3.BmobQuery.CachePolicy NetworkOnly {
				// Reads NETWORK_ONLY, the last of the six enum fields bound here.
				get {
					if (NETWORK_ONLY_jfieldId == IntPtr.Zero)
						NETWORK_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ONLY", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ONLY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes NETWORK_ONLY through a temporary local reference deleted after
				// SetStaticField.
				set {
					if (NETWORK_ONLY_jfieldId == IntPtr.Zero)
						NETWORK_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ONLY", "Lcn/bmob/v3/BmobQuery$CachePolicy;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NETWORK_ONLY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for NETWORK_ONLY, cached after the first lookup.
			/// </summary>
			static IntPtr NETWORK_ONLY_jfieldId;

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery$CachePolicy;", "")]
			public static unsafe global::CN.Bmob.V3.BmobQuery.CachePolicy ValueOf (string p0)
			{
				// Resolved with GetStaticMethodID because valueOf is static on the enum, so no
				// instance or threshold check is involved.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcn/bmob/v3/BmobQuery$CachePolicy;");
				// The name string becomes a local reference, passed in, and is freed once the
				// wrapper has taken the result.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The returned enum reference is wrapped with TransferLocalRef, so the wrapper
				// owns it.
				global::CN.Bmob.V3.BmobQuery.CachePolicy __ret = global::Java.Lang.Object.GetObject<global::CN.Bmob.V3.BmobQuery.CachePolicy> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3']/class[@name='BmobQuery.CachePolicy']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcn/bmob/v3/BmobQuery$CachePolicy;", "")]
			public static unsafe global::CN.Bmob.V3.BmobQuery.CachePolicy[] Values ()
			{
				// Static method ID for values, cached once.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcn/bmob/v3/BmobQuery$CachePolicy;");
				// GetArray converts the returned Java array into a C# CachePolicy[] using the
				// element type given as the last argument. TransferLocalRef means the array's
				// local reference is taken over rather than left for deletion here.
				return (global::CN.Bmob.V3.BmobQuery.CachePolicy[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CN.Bmob.V3.BmobQuery.CachePolicy));
			}

		}
	}
}
