/*
 * Exposes a Java configuration class of the IM library to .NET as compile-time constants. These
 * cover tag strings, blacklist flags, broadcast action names, result codes, message status and
 * type numbers, a contact limit, invitation and read states, and an SDK version string. One
 * exception, the voice-directory string, is read and written live on the Java class through JNI.
 * That property, the constructor and the threshold overrides all go through class_ref, which
 * resolves the Java class once and caches it. The numeric groups reuse small numbers: 1 is
 * StatusSendSuccess, TypeText, InviteAddAgree and StateReaded, so a value means nothing without
 * its group.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Config {
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated for this type, since the Java
    /// class it names already exists in the library.
    /// </summary>
    [global::Android.Runtime.Register ("cn/bmob/im/config/BmobConfig", DoNotGenerateAcw=true)]
    public class BmobConfig : global::Java.Lang.Object {
        /// <summary>
        /// Each Register attribute links a member to the Java static field of that name. C# const
        /// values are copied into calling code at compile time, so editing a value here changes
        /// only managed callers rebuilt against it, not the Java side.
        /// </summary>
        [global::Android.Runtime.Register("TAG_ADD_AGREE")]
        public const string TagAddAgree = (string) "agree";

        /*
        	添加好友标识
        	 */
        [global::Android.Runtime.Register("TAG_ADD_CONTACT")]
        public const string TagAddContact = (string) "add";

        /*
        	下线
        	 */
        [global::Android.Runtime.Register("TAG_OFFLINE")]
        public const string TagOffline = (string) "offline";

        /*
        	已读回执
        	 */
        [global::Android.Runtime.Register("TAG_READED")]
        public const string TagReaded = (string) "readed";

        /*
        	黑名单状态  是被拉黑状态
        	 */
        [global::Android.Runtime.Register("BLACK_YES")]
        public const string BlackYes = (string) "y";

        /*
        	黑名单状态  不是被拉黑状态
         */
        [global::Android.Runtime.Register("BLACK_NO")]
        public const string BlackNo = (string) "n";

        /*
        	消息的广播名称
        	 */
        [global::Android.Runtime.Register("BROADCAST_NEW_MESSAGE")]
        public const string BroadcastNewMessage = (string) "cn.bmob.new_msg";

        /// <summary>
        /// Shares the cn.bmob prefix with BroadcastNewMessage but is a distinct string, so code
        /// matching on one action name will not match the other.
        /// </summary>
        [global::Android.Runtime.Register("BROADCAST_ADD_USER_MESSAGE")]
        public const string BroadcastAddUserMessage = (string) "cn.bmob.add_user_msg";

        /*
        	常见的错误类型
        	*/
        [global::Android.Runtime.Register("CODE_COMMON_NONE")]
        public const int CodeCommonNone = (int) 1000;

        /*
        	常见的错误类型
        	*/
        [global::Android.Runtime.Register("CODE_COMMON_FAILURE")]
        public const int CodeCommonFailure = (int) 1001;

        /*
        	数据已存在
        	*/
        [global::Android.Runtime.Register("CODE_COMMON_EXISTED")]
        public const int CodeCommonExisted = (int) 1002;

        /*
        	目标对象为Null
        	*/
        [global::Android.Runtime.Register("CODE_USER_NULL")]
        public const int CodeUserNull = (int) 1003;

        /*
        	用户名为Null
        	*/
        [global::Android.Runtime.Register("CODE_USERNAME_NULL")]
        public const int CodeUsernameNull = (int) 1004;

        /*
        	用户密码为Null
        	*/
        [global::Android.Runtime.Register("CODE_PASSWORD_NULL")]
        public const int CodePasswordNull = (int) 1005;

        /*
        	消息状态值
        	*/
        [global::Android.Runtime.Register("STATUS_SEND_START")]
        public const int StatusSendStart = (int) 0;

        /*
        	消息状态值
        	*/
        [global::Android.Runtime.Register("STATUS_SEND_SUCCESS")]
        public const int StatusSendSuccess = (int) 1;

        /*
        	消息状态值
        	*/
        [global::Android.Runtime.Register("STATUS_SEND_FAIL")]
        public const int StatusSendFail = (int) 2;

        /*
        	消息状态值
        	*/
        [global::Android.Runtime.Register("STATUS_SEND_RECEIVERED")]
        public const int StatusSendReceivered = (int) 3;

        /*
        	消息的类型
        	*/
        [global::Android.Runtime.Register("TYPE_TEXT")]
        public const int TypeText = (int) 1;

        /*
        	消息的类型
        	*/
        [global::Android.Runtime.Register("TYPE_IMAGE")]
        public const int TypeImage = (int) 2;

        /*
        	消息的类型
        	*/
        [global::Android.Runtime.Register("TYPE_LOCATION")]
        public const int TypeLocation = (int) 3;

        /*
        	消息的类型
        	*/
        [global::Android.Runtime.Register("TYPE_VOICE")]
        public const int TypeVoice = (int) 4;

        /*
        	好友的最大数量
         */
        [global::Android.Runtime.Register("LIMIT_CONTACTS")]
        public const int LimitContacts = (int) 100;

        /*
        	没有验证
        	 */
        [global::Android.Runtime.Register("INVITE_ADD_NO_VALIDATION")]
        public const int InviteAddNoValidation = (int) 0;

        /*
        	同意
        	 */
        [global::Android.Runtime.Register("INVITE_ADD_AGREE")]
        public const int InviteAddAgree = (int) 1;

        /*
        	已发送未验证
        	 */
        [global::Android.Runtime.Register("INVITE_ADD_NO_VALI_RECEIVED")]
        public const int InviteAddNoValiReceived = (int) 2;


        /*
         未读的状态
         */
        [global::Android.Runtime.Register("STATE_UNREAD")]
        public const int StateUnread = (int) 0;

        /*
        	已读状态
        	 */
        [global::Android.Runtime.Register("STATE_READED")]
        public const int StateReaded = (int) 1;
        /*
        	未读状态  已发送未读
        	 */
        [global::Android.Runtime.Register("STATE_UNREAD_RECEIVED")]
        public const int StateUnreadReceived = (int) 2;
        /*
        	版本号
        	 */
        [global::Android.Runtime.Register("SDK_VERSION")]
        public const string SdkVersion = (string) "1.1.5";

        /// <summary>
        /// Cached JNI field ID for BMOB_VOICE_DIR. Zero means it has not been looked up yet, and
        /// whichever accessor runs first fills it so later calls skip the lookup.
        /// </summary>
        static IntPtr BMOB_VOICE_DIR_jfieldId;

        /*
        	音频的缓存目录
        	 */
        [global::Android.Runtime.Register("BMOB_VOICE_DIR")]
        public static string BmobVoiceDir {
            // Unlike the constants, this value lives in the Java class and is fetched on every
            // read, so a change made from Java or through the setter shows up on the next get.
            get {
                if (BMOB_VOICE_DIR_jfieldId == IntPtr.Zero)
                    BMOB_VOICE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMOB_VOICE_DIR", "Ljava/lang/String;");
                // GetString with TransferLocalRef converts the returned local reference to a
                // managed string and takes over releasing that reference.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BMOB_VOICE_DIR_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (BMOB_VOICE_DIR_jfieldId == IntPtr.Zero)
                    BMOB_VOICE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMOB_VOICE_DIR", "Ljava/lang/String;");
                // The managed value is turned into a new Java string and stored in the static
                // field. Its local reference is then deleted, which leaves the stored field value
                // in place and keeps local references from piling up across repeated sets.
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetStaticField (class_ref, BMOB_VOICE_DIR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Global class handle that JNIEnv.FindClass fills on the first class_ref access and reuses
        /// afterwards. BmobConstant keeps its own separate handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("cn/bmob/im/config/BmobConfig", ref java_class_handle);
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
            get { return typeof (BmobConfig); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// reference or leaves its ownership with the caller.
        /// </summary>
        protected BmobConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        // Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.config']/class[@name='BmobConfig']/constructor[@name='BmobConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public BmobConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so no second Java object is
            // created for the same managed instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java object is created from the subclass's own type,
                // so its generated Java wrapper is instantiated instead of the plain Java class.
                if (GetType () != typeof (BmobConfig)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // A direct instance uses the no-argument Java constructor, whose method ID is
                // looked up once and cached in id_ctor.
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
