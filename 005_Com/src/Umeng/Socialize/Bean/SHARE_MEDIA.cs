// Binding of com.umeng.socialize.bean.SHARE_MEDIA (a Java enum), written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.umeng.socialize.bean']/class[@name='SHARE_MEDIA']"
	[global::Android.Runtime.Register ("com/umeng/socialize/bean/SHARE_MEDIA", DoNotGenerateAcw=true)]
	public sealed class SHARE_MEDIA : global::Java.Lang.Enum {

		/// <summary>
		/// Cache for the Java class, shared through class_ref by every constant getter; it stays
		/// zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload resolves the class only while java_class_handle is zero and
				// stores it there, so the getters below pay for the class lookup at most once.
				return JNIEnv.FindClass ("com/umeng/socialize/bean/SHARE_MEDIA", ref java_class_handle);
			}
		}

		/// <summary>
		/// Per-constant cache for the JNI field ID; IntPtr.Zero means the ID has not been resolved
		/// yet.
		/// </summary>
		static IntPtr DOUBAN_jfieldId;
		/// <summary>
		/// Register binds this property to the Java field DOUBAN; the managed name is only a
		/// recasing, and the Java name passed to GetStaticFieldID is what the lookup uses.
		/// </summary>
		[global::Android.Runtime.Register ("DOUBAN")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Douban {
			get {
				// The first read resolves the ID against class_ref, which in turn resolves the
				// class; later reads go straight to the field read.
				if (DOUBAN_jfieldId == IntPtr.Zero)
					DOUBAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOUBAN", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				// The field is read through JNI on every call; no managed copy of the constant is
				// kept, so a caller reading constants in a loop pays one JNI call each time.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOUBAN_jfieldId);
				// TransferLocalRef gives the local reference to GetObject, which frees it; when a
				// wrapper for this Java constant already exists it is returned, so a reference
				// comparison with an earlier read holds.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant needs its own ID field; pointing two properties at one cached ID would
		/// make the later one return the earlier constant.
		/// </summary>
		static IntPtr EMAIL_jfieldId;
		[global::Android.Runtime.Register ("EMAIL")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Email {
			get {
				// The descriptor names the field's declared type in JNI form; it has to match the
				// Java declaration exactly or the lookup fails.
				if (EMAIL_jfieldId == IntPtr.Zero)
					EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EVERNOTE_jfieldId;
		[global::Android.Runtime.Register ("EVERNOTE")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Evernote {
			get {
				// No lock guards this check, so two threads reading at once may both do the lookup
				// before either stores the ID.
				if (EVERNOTE_jfieldId == IntPtr.Zero)
					EVERNOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVERNOTE", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVERNOTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FACEBOOK_jfieldId;
		[global::Android.Runtime.Register ("FACEBOOK")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Facebook {
			get {
				if (FACEBOOK_jfieldId == IntPtr.Zero)
					FACEBOOK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACEBOOK", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACEBOOK_jfieldId);
				// Each read creates a fresh local reference and hands it off here, so repeated
				// reads do not pile up local references in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FOURSQUARE_jfieldId;
		[global::Android.Runtime.Register ("FOURSQUARE")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Foursquare {
			get {
				if (FOURSQUARE_jfieldId == IntPtr.Zero)
					FOURSQUARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOURSQUARE", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FOURSQUARE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GOOGLEPLUS_jfieldId;
		[global::Android.Runtime.Register ("GOOGLEPLUS")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Googleplus {
			get {
				if (GOOGLEPLUS_jfieldId == IntPtr.Zero)
					GOOGLEPLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLEPLUS", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLEPLUS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// These ID fields are static, so a resolved ID is kept for the life of the managed type
		/// and reused by every read on any thread.
		/// </summary>
		static IntPtr INSTAGRAM_jfieldId;
		[global::Android.Runtime.Register ("INSTAGRAM")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Instagram {
			get {
				if (INSTAGRAM_jfieldId == IntPtr.Zero)
					INSTAGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTAGRAM", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTAGRAM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAIWANG_jfieldId;
		[global::Android.Runtime.Register ("LAIWANG")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Laiwang {
			get {
				if (LAIWANG_jfieldId == IntPtr.Zero)
					LAIWANG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAIWANG", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAIWANG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAIWANG_DYNAMIC_jfieldId;
		/// <summary>
		/// Underscored Java names lose the underscore in managed form, so LAIWANG_DYNAMIC is read
		/// through LaiwangDynamic; the Register string keeps the Java spelling.
		/// </summary>
		[global::Android.Runtime.Register ("LAIWANG_DYNAMIC")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA LaiwangDynamic {
			get {
				if (LAIWANG_DYNAMIC_jfieldId == IntPtr.Zero)
					LAIWANG_DYNAMIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAIWANG_DYNAMIC", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAIWANG_DYNAMIC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LINKEDIN_jfieldId;
		[global::Android.Runtime.Register ("LINKEDIN")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Linkedin {
			get {
				if (LINKEDIN_jfieldId == IntPtr.Zero)
					LINKEDIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LINKEDIN", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LINKEDIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PINTEREST_jfieldId;
		[global::Android.Runtime.Register ("PINTEREST")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Pinterest {
			get {
				if (PINTEREST_jfieldId == IntPtr.Zero)
					PINTEREST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PINTEREST", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PINTEREST_jfieldId);
				// Reads of different constants return different wrappers, because each Java field
				// holds its own enum object.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr POCKET_jfieldId;
		[global::Android.Runtime.Register ("POCKET")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Pocket {
			get {
				if (POCKET_jfieldId == IntPtr.Zero)
					POCKET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POCKET", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POCKET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QQ_jfieldId;
		/// <summary>
		/// QQ is exposed as Qq; to find a Java name, search the Register strings rather than the
		/// property names.
		/// </summary>
		[global::Android.Runtime.Register ("QQ")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Qq {
			get {
				if (QQ_jfieldId == IntPtr.Zero)
					QQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QQ", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QQ_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nothing clears these ID caches once set; a JNI field ID stays valid for as long as its
		/// class is loaded.
		/// </summary>
		static IntPtr SINA_jfieldId;
		[global::Android.Runtime.Register ("SINA")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Sina {
			get {
				if (SINA_jfieldId == IntPtr.Zero)
					SINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINA", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SINA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TWITTER_jfieldId;
		[global::Android.Runtime.Register ("TWITTER")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Twitter {
			get {
				if (TWITTER_jfieldId == IntPtr.Zero)
					TWITTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWITTER", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TWITTER_jfieldId);
				// A zero handle from the field read would come back from GetObject as null rather
				// than as a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr YIXIN_jfieldId;
		[global::Android.Runtime.Register ("YIXIN")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Yixin {
			get {
				if (YIXIN_jfieldId == IntPtr.Zero)
					YIXIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YIXIN", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YIXIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr YIXIN_CIRCLE_jfieldId;
		[global::Android.Runtime.Register ("YIXIN_CIRCLE")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA YixinCircle {
			// The constants are exposed through getters only, so managed code cannot replace them
			// through this binding.
			get {
				if (YIXIN_CIRCLE_jfieldId == IntPtr.Zero)
					YIXIN_CIRCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YIXIN_CIRCLE", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YIXIN_CIRCLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr YNOTE_jfieldId;
		[global::Android.Runtime.Register ("YNOTE")]
		public static global::Com.Umeng.Socialize.Bean.SHARE_MEDIA Ynote {
			get {
				// To bind another constant, copy this block with a new ID field, the Java field
				// name in both Register and GetStaticFieldID, and the same descriptor.
				if (YNOTE_jfieldId == IntPtr.Zero)
					YNOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YNOTE", "Lcom/umeng/socialize/bean/SHARE_MEDIA;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YNOTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.SHARE_MEDIA> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for, by way of the
		/// cached class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass; a copy of this pattern in another binding must return its
		/// own type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SHARE_MEDIA); }
		}

		/// <summary>
		/// Internal, because instances only come from the Java enum constants, never from managed
		/// construction. Each constant's handle maps to one wrapper, so constants compare by
		/// reference.
		/// </summary>
		internal SHARE_MEDIA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
