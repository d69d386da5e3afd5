/*
 * Exposes the Java class com/bmob/im/demo/util/TimeUtil to managed code: date and time pattern
 * strings as constants, a no-argument constructor, and eleven static methods that take and return
 * Java Date, long and string values. Each static method resolves its Java method ID once into a
 * static field. It turns any string arguments into JNI local references and calls the method on
 * class_ref. It then wraps the result as a managed string or Date, or returns the long directly.
 * The static methods use no instance state, so none of them needs a TimeUtil to be constructed
 * first.
 */
using System;
using Android.Runtime;

namespace Com.Bmob.IM.Demo.Util
{
	/// <summary>
	/// <para>[Bmob.IM.Android SDK] 时间转换工具类</para>
	/// </summary>
	/// <java-name>
	/// com/bmob/im/demo/util/TimeUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/bmob/im/demo/util/TimeUtil", DoNotGenerateAcw=true)]
	public class TimeUtil : global::Java.Lang.Object {
		/// <java-name>
		/// FORMAT_DATE
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_DATE")]
		public const string FormatDate = (string) "yyyy-MM-dd";
		/// <java-name>
		/// FORMAT_DATE1_TIME
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_DATE1_TIME")]
		public const string FormatDate1Time = (string) "yyyy/MM/dd HH:mm";
		/// <java-name>
		/// FORMAT_DATE_TIME
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_DATE_TIME")]
		public const string FormatDateTime = (string) "yyyy-MM-dd HH:mm";
		/// <java-name>
		/// FORMAT_DATE_TIME_SECOND
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_DATE_TIME_SECOND")]
		public const string FormatDateTimeSecond = (string) "yyyy/MM/dd HH:mm:ss";
		/// <java-name>
		/// FORMAT_MONTH_DAY
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_MONTH_DAY")]
		public const string FormatMonthDay = (string) "MM月dd日";
		/// <java-name>
		/// FORMAT_MONTH_DAY_TIME
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_MONTH_DAY_TIME")]
		public const string FormatMonthDayTime = (string) "MM月dd日  hh:mm";
		/// <java-name>
		/// FORMAT_TIME
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_TIME")]
		public const string FormatTime = (string) "HH:mm";
		/// <java-name>
		/// FORMAT_YEAR
		/// </java-name>
		[global::Android.Runtime.Register ("FORMAT_YEAR")]
		public const string FormatYear = (string) "yyyy";

		/// <summary>
		/// Cached JNI class reference, filled by FindClass on the first read of class_ref. The
		/// static methods and the constructor all share it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/bmob/im/demo/util/TimeUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used only by the instance machinery; the static methods below call class_ref directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Example: a managed subclass of TimeUtil yields a different GetType(), which sends the
		/// constructor down its subclass path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TimeUtil); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes ownership.
		/// </summary>
		protected TimeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/constructor[@name='TimeUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimeUtil ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound, so none is created.
			if (Handle != IntPtr.Zero)
				return;

				// A managed subclass is built through its own Java peer type with the ()V
				// signature, because this class's cached constructor ID would create the wrong
				// Java type.
				if (GetType () != typeof (TimeUtil)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolved once and then shared by every direct TimeUtil construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes this object the owner of the new reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached static method ID. The first call fills it, and every later call skips the lookup.
		/// </summary>
		static IntPtr id_dateToLong_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='dateToLong' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("dateToLong", "(Ljava/util/Date;)J", "")]
		public unsafe static long DateToLong (global::Java.Util.Date p0)
		{
			if (id_dateToLong_Ljava_util_Date_ == IntPtr.Zero)
				id_dateToLong_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "dateToLong", "(Ljava/util/Date;)J");
			// The Date is passed as its Java reference, and the Java long comes back as a C# long,
			// so there is no reference to free.
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_dateToLong_Ljava_util_Date_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_dateToString_Ljava_util_Date_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='dateToString' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("dateToString", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string DateToString (global::Java.Util.Date p0, string p1)
		{
			// Each static method starts with this same step: look up the ID only while the cached
			// field is still zero.
			if (id_dateToString_Ljava_util_Date_Ljava_lang_String_ == IntPtr.Zero)
				id_dateToString_Ljava_util_Date_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "dateToString", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;");
			// The string argument must be a JNI local reference for the call and is deleted once
			// the result has been read.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// TransferLocalRef lets GetString take over the returned reference, copy it into a
			// managed string and release it.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_dateToString_Ljava_util_Date_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_getChatTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='getChatTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getChatTime", "(J)Ljava/lang/String;", "")]
		public unsafe static string GetChatTime (long p0)
		{
			// The ID is cached on first use, like the other static methods.
			if (id_getChatTime_J == IntPtr.Zero)
				id_getChatTime_J = JNIEnv.GetStaticMethodID (class_ref, "getChatTime", "(J)Ljava/lang/String;");
			// The long argument needs no conversion or cleanup; only the returned string reference
			// is handed to GetString.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getChatTime_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getCurrentTime_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='getCurrentTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCurrentTime", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetCurrentTime (string p0)
		{
			if (id_getCurrentTime_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentTime_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrentTime", "(Ljava/lang/String;)Ljava/lang/String;");
			// The single string argument is converted to a local reference and deleted after the
			// call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentTime_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_getDescriptionTimeFromTimestamp_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='getDescriptionTimeFromTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getDescriptionTimeFromTimestamp", "(J)Ljava/lang/String;", "")]
		public unsafe static string GetDescriptionTimeFromTimestamp (long p0)
		{
			if (id_getDescriptionTimeFromTimestamp_J == IntPtr.Zero)
				id_getDescriptionTimeFromTimestamp_J = JNIEnv.GetStaticMethodID (class_ref, "getDescriptionTimeFromTimestamp", "(J)Ljava/lang/String;");
			// Same pattern as GetChatTime: a long goes in, and the returned string reference is
			// taken over and converted.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDescriptionTimeFromTimestamp_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getHourAndMin_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='getHourAndMin' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getHourAndMin", "(J)Ljava/lang/String;", "")]
		public unsafe static string GetHourAndMin (long p0)
		{
			if (id_getHourAndMin_J == IntPtr.Zero)
				id_getHourAndMin_J = JNIEnv.GetStaticMethodID (class_ref, "getHourAndMin", "(J)Ljava/lang/String;");
			// Same pattern again; only the Java method name and the cached ID field differ.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHourAndMin_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='getTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getTime", "(J)Ljava/lang/String;", "")]
		public unsafe static string GetTime (long p0)
		{
			if (id_getTime_J == IntPtr.Zero)
				id_getTime_J = JNIEnv.GetStaticMethodID (class_ref, "getTime", "(J)Ljava/lang/String;");
			// Same long-in, string-out pattern, with its own cached ID.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTime_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_longToDate_JLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='longToDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("longToDate", "(JLjava/lang/String;)Ljava/util/Date;", "")]
		public unsafe static global::Java.Util.Date LongToDate (long p0, string p1)
		{
			if (id_longToDate_JLjava_lang_String_ == IntPtr.Zero)
				id_longToDate_JLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "longToDate", "(JLjava/lang/String;)Ljava/util/Date;");
			// Only the string argument needs a local reference; the long is passed by value.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// GetObject wraps the returned reference as a Java.Util.Date and takes ownership of it
			// through TransferLocalRef.
			global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_longToDate_JLjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_longToString_JLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='longToString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("longToString", "(JLjava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string LongToString (long p0, string p1)
		{
			if (id_longToString_JLjava_lang_String_ == IntPtr.Zero)
				id_longToString_JLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "longToString", "(JLjava/lang/String;)Ljava/lang/String;");
			// Same argument handling as LongToDate; the result is read as a string instead of a
			// Date.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_longToString_JLjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_stringToDate_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='stringToDate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stringToDate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Date;", "")]
		public unsafe static global::Java.Util.Date StringToDate (string p0, string p1)
		{
			if (id_stringToDate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stringToDate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringToDate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Date;");
			// Both strings become separate local references, and both are deleted after the call
			// in the order they were created.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// The Date result is wrapped and owned by the managed object before the argument
			// references are freed.
			global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringToDate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_stringToLong_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bmob.im.demo.util']/class[@name='TimeUtil']/method[@name='stringToLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stringToLong", "(Ljava/lang/String;Ljava/lang/String;)J", "")]
		public unsafe static long StringToLong (string p0, string p1)
		{
			if (id_stringToLong_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stringToLong_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringToLong", "(Ljava/lang/String;Ljava/lang/String;)J");
			// Two local references are created for the two string arguments; the long result needs
			// no wrapping.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_stringToLong_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			// Both argument references are released after the call, because the long result no
			// longer depends on them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
