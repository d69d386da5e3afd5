/*
 * Exposes the static methods of the Java class com/tencent/stat/common/StatCommonHelper and its
 * nested RootCmd to C#, forwarding every call through JNI. Each member follows one pattern. It
 * finds the Java class through class_ref, then looks up the static method ID on first use and
 * caches it in its own static field. It converts the arguments into JNI values and invokes the
 * method, then turns the returned local reference into a managed string, array or wrapper and
 * releases that reference. Only the class handles and method IDs are kept, so calls may come in
 * any order, and all real work happens on the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Stat.Common
{
	/// <summary>
	/// <para>Bag of static methods that provide services common to several classes in the STAT sdk. </para>
	/// </summary>
	/// <java-name>
	/// com/tencent/stat/common/StatCommonHelper
	/// </java-name>
	[global::Android.Runtime.Register ("com/tencent/stat/common/StatCommonHelper", DoNotGenerateAcw=true)]
	public class StatCommonHelper : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once class_ref has found it. It starts as zero and hides
		/// the field of the same name on Java.Lang.Object, so this type keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument looks the class up only while java_class_handle is
				// zero and stores the reference there, so later reads reuse it. Every method below
				// goes through this property before invoking anything.
				return JNIEnv.FindClass ("com/tencent/stat/common/StatCommonHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and managed type reported here tell the Java.Lang.Object base where this
		/// bound type ends, which matters when an instance belongs to a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatCommonHelper); }
		}

		/// <summary>
		/// Only this protected constructor exists, so instances come from wrapping a Java reference
		/// that already exists. The transfer argument says whether the wrapper takes over that
		/// reference or makes its own.
		/// </summary>
		protected StatCommonHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for getLogger, where zero means not yet looked up. Every other id_
		/// field below plays the same role for its own Java method.
		/// </summary>
		static IntPtr id_getLogger;
		public static global::Com.Tencent.Stat.Common.StatLogger Logger {
			// The Register attribute ties this getter to the Java method name and JNI signature
			// that the lookup below also uses, so both strings must change together.
			[global::Android.Runtime.Register ("getLogger", "()Lcom/tencent/stat/common/StatLogger;", "GetGetLoggerHandler")]
			get {
				// The lookup runs only while the field is still zero, so after the first read the
				// stored ID is reused and no further search of the class takes place.
				if (id_getLogger == IntPtr.Zero)
					id_getLogger = JNIEnv.GetStaticMethodID (class_ref, "getLogger", "()Lcom/tencent/stat/common/StatLogger;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper takes it over and no separate delete is needed. A null Java result
				// yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Stat.Common.StatLogger> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLogger), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getNextSessionID;
		/// <summary>
		/// Each read calls into Java again and the value is not stored on the C# side, so two reads
		/// return whatever the Java method gives on each call.
		/// </summary>
		public static int NextSessionID {
			[global::Android.Runtime.Register ("getNextSessionID", "()I", "GetGetNextSessionIDHandler")]
			get {
				if (id_getNextSessionID == IntPtr.Zero)
					id_getNextSessionID = JNIEnv.GetStaticMethodID (class_ref, "getNextSessionID", "()I");
				// Primitive results come back directly as an int, with no reference to release
				// afterwards.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getNextSessionID);
			}
		}

		static IntPtr id_getTomorrowStartMilliseconds;
		/// <summary>
		/// Read per call like NextSessionID. The long from the Java method is returned unchanged,
		/// with no conversion on this side.
		/// </summary>
		public static long TomorrowStartMilliseconds {
			[global::Android.Runtime.Register ("getTomorrowStartMilliseconds", "()J", "GetGetTomorrowStartMillisecondsHandler")]
			get {
				if (id_getTomorrowStartMilliseconds == IntPtr.Zero)
					id_getTomorrowStartMilliseconds = JNIEnv.GetStaticMethodID (class_ref, "getTomorrowStartMilliseconds", "()J");
				return JNIEnv.CallStaticLongMethod  (class_ref, id_getTomorrowStartMilliseconds);
			}
		}

		static IntPtr id_checkPermission_Landroid_content_Context_Ljava_lang_String_;

		/// <summary>
		/// <para>检查指定的permission </para>
		/// </summary>
		/// <java-name>
		/// checkPermission
		/// </java-name>
		[global::Android.Runtime.Register ("checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static bool CheckPermission (global::Android.Content.Context p0, string p1)
		{
			// The field name carries the JNI signature, and the same signature string is used for
			// the lookup. If the Java parameters change, the field, the lookup string and the
			// Register attribute must all be changed together.
			if (id_checkPermission_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_checkPermission_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Makes a Java string from p1 as a local reference for the call. The Context p0 needs
			// no conversion because JValue takes the Java handle of the wrapper directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkPermission_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Deleted only after the call returns, because the Java method needs the string during
			// the call. Without this, each call would leave one more local reference in a table of
			// limited size until the thread's JNI frame is popped.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_checkPhoneState_Landroid_content_Context_;

		/// <summary>
		/// <para>检查当前的Phone状态 </para>
		/// </summary>
		/// <java-name>
		/// checkPhoneState
		/// </java-name>
		[global::Android.Runtime.Register ("checkPhoneState", "(Landroid/content/Context;)Z", "")]
		public static bool CheckPhoneState (global::Android.Content.Context p0)
		{
			if (id_checkPhoneState_Landroid_content_Context_ == IntPtr.Zero)
				id_checkPhoneState_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "checkPhoneState", "(Landroid/content/Context;)Z");
			// A Context argument is passed as its existing Java handle, so nothing is created here
			// and nothing needs deleting after the call.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkPhoneState_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_convertStringToLong_Ljava_lang_String_Ljava_lang_String_IILjava_lang_Long_;

		/// <java-name>
		/// convertStringToLong
		/// </java-name>
		[global::Android.Runtime.Register ("convertStringToLong", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/Long;)Ljava/lang/Long;", "")]
		public static global::Java.Lang.Long ConvertStringToLong (string p0, string p1, int p2, int p3, global::Java.Lang.Long p4)
		{
			if (id_convertStringToLong_Ljava_lang_String_Ljava_lang_String_IILjava_lang_Long_ == IntPtr.Zero)
				id_convertStringToLong_Ljava_lang_String_Ljava_lang_String_IILjava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "convertStringToLong", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/Long;)Ljava/lang/Long;");
			// Both strings are converted before the call and both are released after it. The ints
			// p2 and p3 go over as plain values, and p4 goes over as the handle of its Long
			// wrapper, which may be null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The result is a boxed java.lang.Long, not a C# long, so a null return from Java
			// stays null instead of becoming zero.
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertStringToLong_Ljava_lang_String_Ljava_lang_String_IILjava_lang_Long_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_decode_Ljava_lang_String_;

		/// <java-name>
		/// decode
		/// </java-name>
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string Decode (string p0)
		{
			if (id_decode_Ljava_lang_String_ == IntPtr.Zero)
				id_decode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// GetString copies the returned Java text into a new .NET string and, because of
			// TransferLocalRef, releases the returned reference. The argument reference is deleted
			// separately on the next line.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_decode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_deocdeGZipContent_arrayB;

		/// <java-name>
		/// deocdeGZipContent
		/// </java-name>
		[global::Android.Runtime.Register ("deocdeGZipContent", "([B)[B", "")]
		public static byte[] DeocdeGZipContent (byte[] p0)
		{
			if (id_deocdeGZipContent_arrayB == IntPtr.Zero)
				id_deocdeGZipContent_arrayB = JNIEnv.GetStaticMethodID (class_ref, "deocdeGZipContent", "([B)[B");
			// NewArray copies the managed bytes into a new Java byte array that lives only for
			// this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetArray copies the returned Java array into a new managed byte[] and releases the
			// returned reference. The cast is needed because GetArray returns a general Array.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_deocdeGZipContent_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The copy back and the delete run only for a non-null input, since a null p0 produced
			// no Java array to copy or free. CopyArray writes the Java array's contents back into
			// p0, so any change the Java method made to its input in place shows up in the
			// caller's array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static IntPtr id_encode_Ljava_lang_String_;

		/// <java-name>
		/// encode
		/// </java-name>
		[global::Android.Runtime.Register ("encode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string Encode (string p0)
		{
			if (id_encode_Ljava_lang_String_ == IntPtr.Zero)
				id_encode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "encode", "(Ljava/lang/String;)Ljava/lang/String;");
			// Mirrors Decode: one string goes in as a local reference and one comes back through
			// GetString. The argument reference is deleted only after the result has been
			// converted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_encode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_getActivityName_Landroid_content_Context_;

		/// <summary>
		/// <para>获取 Activity 名称 </para>
		/// </summary>
		/// <java-name>
		/// getActivityName
		/// </java-name>
		[global::Android.Runtime.Register ("getActivityName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetActivityName (global::Android.Content.Context p0)
		{
			if (id_getActivityName_Landroid_content_Context_ == IntPtr.Zero)
				id_getActivityName_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getActivityName", "(Landroid/content/Context;)Ljava/lang/String;");
			// The Context handle goes straight into JValue, and GetString copies the result out
			// and releases its reference. A null Java string gives a null C# string.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActivityName_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getAppKey_Landroid_content_Context_;

		/// <summary>
		/// <para>获取当前程序的应用Key </para>
		/// </summary>
		/// <java-name>
		/// getAppKey
		/// </java-name>
		[global::Android.Runtime.Register ("getAppKey", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetAppKey (global::Android.Content.Context p0)
		{
			if (id_getAppKey_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppKey_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppKey", "(Landroid/content/Context;)Ljava/lang/String;");
			// Same conversion as GetActivityName. The key text comes entirely from the Java
			// method, and nothing about it is checked or cached on this side.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppKey_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getAppVersion_Landroid_content_Context_;

		/// <java-name>
		/// getAppVersion
		/// </java-name>
		[global::Android.Runtime.Register ("getAppVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetAppVersion (global::Android.Content.Context p0)
		{
			if (id_getAppVersion_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppVersion_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppVersion", "(Landroid/content/Context;)Ljava/lang/String;");
			// GetAppVersion and GetCurAppVersion share a signature and conversion but call two
			// different Java methods, each with its own cached ID. Any difference between their
			// results comes from the Java side.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppVersion_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getCurAppVersion_Landroid_content_Context_;

		/// <java-name>
		/// getCurAppVersion
		/// </java-name>
		[global::Android.Runtime.Register ("getCurAppVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetCurAppVersion (global::Android.Content.Context p0)
		{
			if (id_getCurAppVersion_Landroid_content_Context_ == IntPtr.Zero)
				id_getCurAppVersion_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getCurAppVersion", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurAppVersion_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getDateFormat_J;

		/// <summary>
		/// <para>根据给定的时间格式化一个日期 </para>
		/// </summary>
		/// <java-name>
		/// getDateFormat
		/// </java-name>
		[global::Android.Runtime.Register ("getDateFormat", "(J)Ljava/lang/String;", "")]
		public static string GetDateFormat (long p0)
		{
			if (id_getDateFormat_J == IntPtr.Zero)
				id_getDateFormat_J = JNIEnv.GetStaticMethodID (class_ref, "getDateFormat", "(J)Ljava/lang/String;");
			// The long argument goes over as a Java long, and the formatted string is returned
			// straight from GetString without a local variable. No format pattern is passed from
			// this side.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDateFormat_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getDeviceID_Landroid_content_Context_;

		/// <java-name>
		/// getDeviceID
		/// </java-name>
		[global::Android.Runtime.Register ("getDeviceID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetDeviceID (global::Android.Content.Context p0)
		{
			if (id_getDeviceID_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceID_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDeviceID", "(Landroid/content/Context;)Ljava/lang/String;");
			// Each call queries the Java method again. The returned string is not stored here, so
			// callers that need it repeatedly must keep their own copy.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceID_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getDisplayMetrics_Landroid_content_Context_;

		/// <java-name>
		/// getDisplayMetrics
		/// </java-name>
		[global::Android.Runtime.Register ("getDisplayMetrics", "(Landroid/content/Context;)Landroid/util/DisplayMetrics;", "")]
		public static global::Android.Util.DisplayMetrics GetDisplayMetrics (global::Android.Content.Context p0)
		{
			if (id_getDisplayMetrics_Landroid_content_Context_ == IntPtr.Zero)
				id_getDisplayMetrics_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDisplayMetrics", "(Landroid/content/Context;)Landroid/util/DisplayMetrics;");
			// The wrapper takes over the returned reference, so the caller gets a Java-backed
			// DisplayMetrics object rather than a managed copy of its values.
			global::Android.Util.DisplayMetrics __ret = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDisplayMetrics_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getExternalStorageInfo_Landroid_content_Context_;

		/// <summary>
		/// <para>获取 mobile 储存的信息 </para>
		/// </summary>
		/// <java-name>
		/// getExternalStorageInfo
		/// </java-name>
		[global::Android.Runtime.Register ("getExternalStorageInfo", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetExternalStorageInfo (global::Android.Content.Context p0)
		{
			if (id_getExternalStorageInfo_Landroid_content_Context_ == IntPtr.Zero)
				id_getExternalStorageInfo_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getExternalStorageInfo", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExternalStorageInfo_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getHttpProxy_Landroid_content_Context_;

		/// <java-name>
		/// getHttpProxy
		/// </java-name>
		[global::Android.Runtime.Register ("getHttpProxy", "(Landroid/content/Context;)Lorg/apache/http/HttpHost;", "")]
		public static global::Org.Apache.Http.HttpHost GetHttpProxy (global::Android.Content.Context p0)
		{
			if (id_getHttpProxy_Landroid_content_Context_ == IntPtr.Zero)
				id_getHttpProxy_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getHttpProxy", "(Landroid/content/Context;)Lorg/apache/http/HttpHost;");
			// Returns an HttpHost wrapper from the org.apache.http binding, which is null whenever
			// the Java method returns null.
			global::Org.Apache.Http.HttpHost __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.HttpHost> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHttpProxy_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getInstallChannel_Landroid_content_Context_;

		/// <summary>
		/// <para>获取安装到手机上后STAT统计的安装包来源标示 </para>
		/// </summary>
		/// <java-name>
		/// getInstallChannel
		/// </java-name>
		[global::Android.Runtime.Register ("getInstallChannel", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetInstallChannel (global::Android.Content.Context p0)
		{
			if (id_getInstallChannel_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstallChannel_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstallChannel", "(Landroid/content/Context;)Ljava/lang/String;");
			// Same Context-in, string-out pattern as the methods above. The returned value may be
			// null if the Java method returns null.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstallChannel_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getLinkedWay_Landroid_content_Context_;

		/// <java-name>
		/// getLinkedWay
		/// </java-name>
		[global::Android.Runtime.Register ("getLinkedWay", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetLinkedWay (global::Android.Content.Context p0)
		{
			if (id_getLinkedWay_Landroid_content_Context_ == IntPtr.Zero)
				id_getLinkedWay_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkedWay", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkedWay_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getMacId_Landroid_content_Context_;

		/// <java-name>
		/// getMacId
		/// </java-name>
		[global::Android.Runtime.Register ("getMacId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetMacId (global::Android.Content.Context p0)
		{
			if (id_getMacId_Landroid_content_Context_ == IntPtr.Zero)
				id_getMacId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getMacId", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMacId_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getSDKLongVersion_Ljava_lang_String_;

		/// <java-name>
		/// getSDKLongVersion
		/// </java-name>
		[global::Android.Runtime.Register ("getSDKLongVersion", "(Ljava/lang/String;)J", "")]
		public static long GetSDKLongVersion (string p0)
		{
			if (id_getSDKLongVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_getSDKLongVersion_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getSDKLongVersion", "(Ljava/lang/String;)J");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The string is turned into a long on the Java side. Only the primitive crosses back,
			// so the only reference to release is the argument string.
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getSDKLongVersion_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_getSimOperator_Landroid_content_Context_;

		/// <java-name>
		/// getSimOperator
		/// </java-name>
		[global::Android.Runtime.Register ("getSimOperator", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetSimOperator (global::Android.Content.Context p0)
		{
			if (id_getSimOperator_Landroid_content_Context_ == IntPtr.Zero)
				id_getSimOperator_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSimOperator", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSimOperator_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getTelephonyNetworkType_Landroid_content_Context_;

		/// <java-name>
		/// getTelephonyNetworkType
		/// </java-name>
		[global::Android.Runtime.Register ("getTelephonyNetworkType", "(Landroid/content/Context;)Ljava/lang/Integer;", "")]
		public static global::Java.Lang.Integer GetTelephonyNetworkType (global::Android.Content.Context p0)
		{
			if (id_getTelephonyNetworkType_Landroid_content_Context_ == IntPtr.Zero)
				id_getTelephonyNetworkType_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getTelephonyNetworkType", "(Landroid/content/Context;)Ljava/lang/Integer;");
			// A boxed java.lang.Integer lets the Java method return null, which arrives here as
			// null rather than as a number, so callers must check before unboxing.
			global::Java.Lang.Integer __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTelephonyNetworkType_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getUserID_Landroid_content_Context_;

		/// <summary>
		/// <para>获取当前用户的ID </para>
		/// </summary>
		/// <java-name>
		/// getUserID
		/// </java-name>
		[global::Android.Runtime.Register ("getUserID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetUserID (global::Android.Content.Context p0)
		{
			if (id_getUserID_Landroid_content_Context_ == IntPtr.Zero)
				id_getUserID_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getUserID", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserID_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getWifiMacAddress_Landroid_content_Context_;

		/// <java-name>
		/// getWifiMacAddress
		/// </java-name>
		[global::Android.Runtime.Register ("getWifiMacAddress", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetWifiMacAddress (global::Android.Content.Context p0)
		{
			if (id_getWifiMacAddress_Landroid_content_Context_ == IntPtr.Zero)
				id_getWifiMacAddress_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getWifiMacAddress", "(Landroid/content/Context;)Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getWifiMacAddress_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_hasRootAccess_Landroid_content_Context_;

		/// <summary>
		/// <para>检查是否有root权限 </para>
		/// </summary>
		/// <java-name>
		/// hasRootAccess
		/// </java-name>
		[global::Android.Runtime.Register ("hasRootAccess", "(Landroid/content/Context;)I", "")]
		public static int HasRootAccess (global::Android.Content.Context p0)
		{
			if (id_hasRootAccess_Landroid_content_Context_ == IntPtr.Zero)
				id_hasRootAccess_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "hasRootAccess", "(Landroid/content/Context;)I");
			// Returns an int, not a bool, and no value is interpreted on this side. Callers must
			// read the result by the Java method's own rules.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_hasRootAccess_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_isNetworkAvailable_Landroid_content_Context_;

		/// <java-name>
		/// isNetworkAvailable
		/// </java-name>
		[global::Android.Runtime.Register ("isNetworkAvailable", "(Landroid/content/Context;)Z", "")]
		public static bool IsNetworkAvailable (global::Android.Content.Context p0)
		{
			if (id_isNetworkAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isNetworkAvailable_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isNetworkAvailable", "(Landroid/content/Context;)Z");
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNetworkAvailable_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_isWiFiActive_Landroid_content_Context_;

		/// <summary>
		/// <para>检查WIFI网络是否可用 </para>
		/// </summary>
		/// <java-name>
		/// isWiFiActive
		/// </java-name>
		[global::Android.Runtime.Register ("isWiFiActive", "(Landroid/content/Context;)Z", "")]
		public static bool IsWiFiActive (global::Android.Content.Context p0)
		{
			if (id_isWiFiActive_Landroid_content_Context_ == IntPtr.Zero)
				id_isWiFiActive_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isWiFiActive", "(Landroid/content/Context;)Z");
			// IsNetworkAvailable, IsWiFiActive and IsWifiNet are separate Java methods with
			// separate cached IDs, even though all three take a Context and return a boolean.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isWiFiActive_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_isWifiNet_Landroid_content_Context_;

		/// <java-name>
		/// isWifiNet
		/// </java-name>
		[global::Android.Runtime.Register ("isWifiNet", "(Landroid/content/Context;)Z", "")]
		public static bool IsWifiNet (global::Android.Content.Context p0)
		{
			if (id_isWifiNet_Landroid_content_Context_ == IntPtr.Zero)
				id_isWifiNet_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isWifiNet", "(Landroid/content/Context;)Z");
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isWifiNet_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_jsonPut_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_;

		/// <java-name>
		/// jsonPut
		/// </java-name>
		[global::Android.Runtime.Register ("jsonPut", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void JsonPut (global::Org.Json.JSONObject p0, string p1, string p2)
		{
			if (id_jsonPut_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonPut_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonPut", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V");
			// The key and value become Java strings before the call. The JSONObject is passed as
			// its own handle, so any change the Java method makes to it is visible through the
			// same p0 wrapper afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_jsonPut_Lorg_json_JSONObject_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			// Both strings are deleted after the void call returns, since there is no result to
			// convert.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_md5sum_Ljava_lang_String_;

		/// <java-name>
		/// md5sum
		/// </java-name>
		[global::Android.Runtime.Register ("md5sum", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string Md5sum (string p0)
		{
			if (id_md5sum_Ljava_lang_String_ == IntPtr.Zero)
				id_md5sum_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "md5sum", "(Ljava/lang/String;)Ljava/lang/String;");
			// Same string-in, string-out pattern as Encode. The returned text comes entirely from
			// the Java method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_md5sum_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		/// <java-name>
		/// com/tencent/stat/common/StatCommonHelper$RootCmd
		/// </java-name>
		[global::Android.Runtime.Register ("com/tencent/stat/common/StatCommonHelper$RootCmd", DoNotGenerateAcw=true)]
		public class RootCmd : global::Java.Lang.Object {
			/// <summary>
			/// RootCmd keeps its own class handle, separate from the outer class's field of the
			/// same name.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					// Inside RootCmd this class_ref hides the outer one, so IsRootSystem resolves
					// its method on the nested Java class, whose name uses the $ separator.
					return JNIEnv.FindClass ("com/tencent/stat/common/StatCommonHelper$RootCmd", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RootCmd); }
			}

			/// <summary>
			/// Like the outer class, only a protected wrapping constructor exists, so instances
			/// come only from existing Java references.
			/// </summary>
			protected RootCmd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_isRootSystem;
			public static bool IsRootSystem {
				[global::Android.Runtime.Register ("isRootSystem", "()Z", "GetIsRootSystemHandler")]
				get {
					// Only the method ID is cached. Each read of IsRootSystem calls the Java
					// method afresh and returns its boolean directly.
					if (id_isRootSystem == IntPtr.Zero)
						id_isRootSystem = JNIEnv.GetStaticMethodID (class_ref, "isRootSystem", "()Z");
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isRootSystem);
				}
			}

		}
	}
}
