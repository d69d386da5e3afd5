// Binding of com.umeng.socialize.media.BaseShareContent, the common base of the share contents, written from their callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']"
	/// <summary>
	/// What the platform share contents (QQ, QZone, Sina, WeChat, WeChat circle) have in common: the
	/// text, the title, the link it opens and the image; each is handed to UMSocialService.SetShareMedia.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/socialize/media/BaseShareContent", DoNotGenerateAcw=true)]
	public class BaseShareContent : global::Java.Lang.Object, global::Com.Umeng.Socialize.Media.IUMediaObject {

		/// <summary>
		/// Global reference to the Java BaseShareContent class, kept apart from the factory's.
		/// FindClass looks it up only while the field is still IntPtr.Zero, so later reads of
		/// class_ref are plain field reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/socialize/media/BaseShareContent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own method bodies the accessors below call non-virtually when this
		/// object is an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this type. A plain wrapper has GetType() ==
		/// typeof(BaseShareContent) and takes the virtual path. An instance of a managed class
		/// derived from it differs and takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseShareContent); }
		}

		/// <summary>
		/// No public constructor is declared, so instances come only from wrapping existing Java
		/// objects, as the GetObject calls in the callbacks below do.
		/// </summary>
		protected BaseShareContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the native callback for getShareContent, so the delegate is built once and the
		/// static field keeps it reachable while Java may call it.
		/// </summary>
		static Delegate cb_getShareContent;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third argument of the Register attribute on the ShareContent getter. The
		/// runtime calls it to get the callback that it binds to getShareContent for managed
		/// subclasses.
		/// </summary>
		static Delegate GetGetShareContentHandler ()
		{
			if (cb_getShareContent == null)
				cb_getShareContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareContent);
			return cb_getShareContent;
		}

		/// <summary>
		/// Entry point when Java calls getShareContent on an object backed by a managed subclass.
		/// It finds the managed wrapper, reads ShareContent through C# virtual dispatch so that an
		/// override runs, and returns the text to Java.
		/// </summary>
		static IntPtr n_GetShareContent (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference to this belongs to the JNI caller, and the
			// wrapper must not delete it.
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local reference that goes back to Java as the return value,
			// so this method does not delete it.
			return JNIEnv.NewString (__this.ShareContent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getShareContent. It is looked up against class_ref on the first get and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_getShareContent;
		/// <summary>
		/// Setter counterpart of cb_getShareContent, cached the same way for setShareContent.
		/// </summary>
		static Delegate cb_setShareContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetShareContent_Ljava_lang_String_Handler ()
		{
			if (cb_setShareContent_Ljava_lang_String_ == null)
				cb_setShareContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareContent_Ljava_lang_String_);
			return cb_setShareContent_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java runs setShareContent on a managed subclass. It converts the Java string
		/// and assigns it through the virtual property, so a subclass override of the setter
		/// receives it.
		/// </summary>
		static void n_SetShareContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the Java caller, so DoNotTransfer leaves it
			// undeleted after the copy.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareContent = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of setShareContent, cached on the first set.
		/// </summary>
		static IntPtr id_setShareContent_Ljava_lang_String_;
		/// <summary>
		/// The text that is shared.
		/// </summary>
		public virtual unsafe string ShareContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='getShareContent' and count(parameter)=0]"
			[Register ("getShareContent", "()Ljava/lang/String;", "GetGetShareContentHandler")]
			get {
				if (id_getShareContent == IntPtr.Zero)
					id_getShareContent = JNIEnv.GetMethodID (class_ref, "getShareContent", "()Ljava/lang/String;");
				// A plain wrapper uses the ordinary virtual Java call. On a managed subclass, a
				// virtual call could be dispatched back into its C# override, and
				// base.ShareContent from that override would then loop. To avoid this, the base
				// implementation in ThresholdClass is called non-virtually, and that branch looks
				// up its method ID on every call instead of using the cache. TransferLocalRef lets
				// GetString free the returned local reference once the text is copied.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShareContent), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareContent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='setShareContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setShareContent", "(Ljava/lang/String;)V", "GetSetShareContent_Ljava_lang_String_Handler")]
			set {
				// Same lazy ID cache as the getter. The ID is resolved against class_ref, the
				// BaseShareContent class, and not against the runtime class of this object.
				if (id_setShareContent_Ljava_lang_String_ == IntPtr.Zero)
					id_setShareContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setShareContent", "(Ljava/lang/String;)V");
				// Copies value into a new Java string held as a local reference that this setter
				// owns and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShareContent_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareContent", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not the Java call throws, so the string reference is freed
					// on both paths.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getShareImage, kept alive like cb_getShareContent.
		/// </summary>
		static Delegate cb_getShareImage;
#pragma warning disable 0169
		static Delegate GetGetShareImageHandler ()
		{
			if (cb_getShareImage == null)
				cb_getShareImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareImage);
			return cb_getShareImage;
		}

		/// <summary>
		/// Handles a Java-side getShareImage on a managed subclass: it reads ShareImage virtually
		/// and hands its Java object back to Java.
		/// </summary>
		static IntPtr n_GetShareImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the image's Java object,
			// separate from the handle the wrapper itself keeps.
			return JNIEnv.ToLocalJniHandle (__this.ShareImage);
		}
#pragma warning restore 0169

		static IntPtr id_getShareImage;
		static Delegate cb_setShareImage_Lcom_umeng_socialize_media_UMImage_;
#pragma warning disable 0169
		static Delegate GetSetShareImage_Lcom_umeng_socialize_media_UMImage_Handler ()
		{
			if (cb_setShareImage_Lcom_umeng_socialize_media_UMImage_ == null)
				cb_setShareImage_Lcom_umeng_socialize_media_UMImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareImage_Lcom_umeng_socialize_media_UMImage_);
			return cb_setShareImage_Lcom_umeng_socialize_media_UMImage_;
		}

		/// <summary>
		/// Handles a Java-side setShareImage on a managed subclass: it wraps the argument as
		/// UMImage and passes it to the virtual setter.
		/// </summary>
		static void n_SetShareImage_Lcom_umeng_socialize_media_UMImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The image reference is borrowed from the Java caller, so DoNotTransfer keeps the
			// wrapper from deleting it.
			global::Com.Umeng.Socialize.Media.UMImage p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.UMImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareImage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setShareImage_Lcom_umeng_socialize_media_UMImage_;
		/// <summary>
		/// Reads and writes the image through getShareImage and setShareImage, returning the Java
		/// object as a UMImage wrapper on get.
		/// </summary>
		public virtual unsafe global::Com.Umeng.Socialize.Media.UMImage ShareImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='getShareImage' and count(parameter)=0]"
			[Register ("getShareImage", "()Lcom/umeng/socialize/media/UMImage;", "GetGetShareImageHandler")]
			get {
				if (id_getShareImage == IntPtr.Zero)
					id_getShareImage = JNIEnv.GetMethodID (class_ref, "getShareImage", "()Lcom/umeng/socialize/media/UMImage;");
				// Makes the same virtual or non-virtual choice as ShareContent. TransferLocalRef
				// hands the returned local reference over to the UMImage wrapper that GetObject
				// produces.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.UMImage> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShareImage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.UMImage> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareImage", "()Lcom/umeng/socialize/media/UMImage;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='setShareImage' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.media.UMImage']]"
			[Register ("setShareImage", "(Lcom/umeng/socialize/media/UMImage;)V", "GetSetShareImage_Lcom_umeng_socialize_media_UMImage_Handler")]
			set {
				if (id_setShareImage_Lcom_umeng_socialize_media_UMImage_ == IntPtr.Zero)
					id_setShareImage_Lcom_umeng_socialize_media_UMImage_ = JNIEnv.GetMethodID (class_ref, "setShareImage", "(Lcom/umeng/socialize/media/UMImage;)V");
				// Unlike the string setters, this one creates no Java object. The JValue carries
				// the handle that the UMImage wrapper already holds, so there is nothing to delete
				// and no try/finally.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShareImage_Lcom_umeng_socialize_media_UMImage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareImage", "(Lcom/umeng/socialize/media/UMImage;)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for getTargetUrl, built once like the others.
		/// </summary>
		static Delegate cb_getTargetUrl;
#pragma warning disable 0169
		static Delegate GetGetTargetUrlHandler ()
		{
			if (cb_getTargetUrl == null)
				cb_getTargetUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetUrl);
			return cb_getTargetUrl;
		}

		/// <summary>
		/// Java-to-C# path for getTargetUrl on a managed subclass, working the same way as
		/// n_GetShareContent.
		/// </summary>
		static IntPtr n_GetTargetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TargetUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getTargetUrl, zero until the first get.
		/// </summary>
		static IntPtr id_getTargetUrl;
		static Delegate cb_setTargetUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTargetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetUrl_Ljava_lang_String_ == null)
				cb_setTargetUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetUrl_Ljava_lang_String_);
			return cb_setTargetUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setTargetUrl. It copies the borrowed Java string before assigning it
		/// to the virtual property.
		/// </summary>
		static void n_SetTargetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TargetUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of setTargetUrl, cached on the first set.
		/// </summary>
		static IntPtr id_setTargetUrl_Ljava_lang_String_;
		/// <summary>
		/// The link that the shared content opens.
		/// </summary>
		public virtual unsafe string TargetUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='getTargetUrl' and count(parameter)=0]"
			[Register ("getTargetUrl", "()Ljava/lang/String;", "GetGetTargetUrlHandler")]
			get {
				if (id_getTargetUrl == IntPtr.Zero)
					id_getTargetUrl = JNIEnv.GetMethodID (class_ref, "getTargetUrl", "()Ljava/lang/String;");
				// On a plain wrapper, reading TargetUrl calls getTargetUrl virtually with the
				// cached ID. On a managed subclass, it resolves getTargetUrl on ThresholdClass
				// each time and calls it non-virtually.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTargetUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='setTargetUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTargetUrl", "(Ljava/lang/String;)V", "GetSetTargetUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setTargetUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setTargetUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetUrl", "(Ljava/lang/String;)V");
				// Creates a local reference to a Java copy of the link, which the finally below
				// frees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTargetUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting here instead of right after the call keeps the reference from being
					// left behind if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTitle, using the same scheme as the properties above.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Java calls getTitle on a managed subclass here, and the value of the virtual Title read
		/// goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of getTitle.
		/// </summary>
		static IntPtr id_getTitle;
		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// A setTitle call from Java on a managed subclass reaches the virtual Title setter through
		/// here.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Socialize.Media.BaseShareContent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Media.BaseShareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setTitle_Ljava_lang_String_;
		/// <summary>
		/// The title held on the Java object, read and written with the same call pattern as
		/// ShareContent.
		/// </summary>
		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// Uses a virtual call for a plain wrapper and a non-virtual call into
				// ThresholdClass for a managed subclass, for the reason given at ShareContent.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.media']/class[@name='BaseShareContent']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				// Lazy lookup of the setTitle method ID against class_ref.
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				// Creates a new local Java string that this setter must delete itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);
					// Makes the same dispatch choice as the getter. The argument array is built
					// before the branch, so both calls pass the one string.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the title string on every path, including when the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
