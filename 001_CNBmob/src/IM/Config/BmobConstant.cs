/*
 * Mirrors a Java class that holds the key names used in push message payloads, all as compile-time
 * string constants, plus the usual class lookup and constructor for wrapping or creating it from
 * .NET. Many names share one value: "fa", "fu", "fn" and "tId" each appear twice, and "ft" and
 * "fId" three times, under prefixes for different message kinds. Those names are aliases of one
 * payload key, so changing one of them alone makes it stop matching the others. No constant
 * touches JNI; only class_ref, the threshold overrides and the constructor do.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Config {
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated, because the Java class named
    /// in the attribute already exists.
    /// </summary>
    [global::Android.Runtime.Register ("cn/bmob/im/config/BmobConstant", DoNotGenerateAcw=true)]
    public class BmobConstant : global::Java.Lang.Object {
        /*
         推送消息的KEY
         */
        [global::Android.Runtime.Register("PUSH_KEY_CONTENT")]
        public const string PushKeyContent = (string) "mc";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_EXTRA")]
        public const string PushKeyExtra = (string) "ex";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_MSGTIME")]
        public const string PushKeyMsgtime = (string) "ft";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_MSGTYPE")]
        public const string PushKeyMsgtype = (string) "mt";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_TAG")]
        public const string PushKeyTag = (string) "tag";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_TARGETAVATAR")]
        public const string PushKeyTargetavatar = (string) "fa";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_TARGETID")]
        public const string PushKeyTargetid = (string) "fId";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_TARGETNICK")]
        public const string PushKeyTargetnick = (string) "fn";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_TARGETUSERNAME")]
        public const string PushKeyTargetusername = (string) "fu";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_KEY_TOID")]
        public const string PushKeyToid = (string) "tId";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_ADD_FROM_AVATAR")]
        public const string PushAddFromAvatar = (string) "fa";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_ADD_FROM_NAME")]
        public const string PushAddFromName = (string) "fu";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_ADD_FROM_NICK")]
        public const string PushAddFromNick = (string) "fn";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_ADD_FROM_TIME")]
        public const string PushAddFromTime = (string) "ft";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_ADD_FROM_TOID")]
        public const string PushAddFromToid = (string) "tId";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_ADD_ID")]
        public const string PushAddId = (string) "fId";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_READED_MSGTIME")]
        public const string PushReadedMsgtime = (string) "ft";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_READED_FROM_ID")]
        public const string PushReadedFromId = (string) "fId";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_BASE_APS")]
        public const string PushBaseAps = (string) "aps";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_BASE_ALERT")]
        public const string PushBaseAlert = (string) "alert";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_BASE_SOUND")]
        public const string PushBaseSound = (string) "sound";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_BASE_BADGE")]
        public const string PushBaseBadge = (string) "badge";

        /*
        	推送消息的KEY
        	 */
        [global::Android.Runtime.Register("PUSH_READED_CONVERSIONID")]
        public const string PushReadedConversionid = (string) "mId";

        /// <summary>
        /// Global class handle filled on the first class_ref access and reused afterwards. It is
        /// separate from BmobConfig's handle even though both live in the same Java package.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNIEnv.FindClass looks the class up by its slash-separated Java name only while the
        /// cached handle is still zero.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("cn/bmob/im/config/BmobConstant", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
        /// and managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BmobConstant); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// reference or leaves its ownership with the caller.
        /// </summary>
        protected BmobConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method ID of the no-argument Java constructor. It stays zero until the first
        /// direct construction.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.config']/class[@name='BmobConstant']/constructor[@name='BmobConstant' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public BmobConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so constructing the managed
            // object does not create a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass gets its Java object from its own type, so that subclass's
                // generated wrapper is instantiated instead of BmobConstant.
                if (GetType () != typeof (BmobConstant)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // A direct instance looks up the constructor ID once, then creates and finishes
                // the Java object with it. The local reference is passed to SetHandle with
                // TransferLocalRef so the wrapper takes over releasing it.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

    }
}
