/*
 * Binds the Java social-service controller interface as one managed type. It inherits the auth,
 * comment, like, share and user-center service interfaces and adds its own configuration, entity,
 * share-content and listener members. Every member carries a [Register] attribute with the Java
 * method name, its JNI signature and a connector handler on IUMSocialServiceInvoker in the umeng
 * assembly, so a call on a wrapped Java object goes to the named Java method. Most platform-facing
 * methods take an Android Context, a SHARE_MEDIA value and a listener and return void, so anything
 * they produce can reach the caller only through that listener. Follow ends with params string[],
 * bound to Java String varargs, so it may be called with no trailing strings.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']"
	[Register ("com/umeng/socialize/controller/UMSocialService", "", "Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker")]
	public interface IUMSocialService : global::Com.Umeng.Socialize.Controller.IAuthService, global::Com.Umeng.Socialize.Controller.ICommentService, global::Com.Umeng.Socialize.Controller.ILikeService, global::Com.Umeng.Socialize.Controller.IShareService, global::Com.Umeng.Socialize.Controller.IUserCenterService, IJavaObject, IDisposable {

		/// <summary>
		/// The getter and setter are registered separately. The getter maps to getConfig with
		/// signature ()Lcom/umeng/socialize/bean/SocializeConfig;, and the setter maps to setConfig
		/// with a void return. Reading the property is one Java call and assigning it is another;
		/// an interface has no backing field, so the value read back is whatever the implementation
		/// returns. SetGlobalConfig, declared further down, takes the same SocializeConfig type but
		/// is its own Java method with its own registration. Assigning Config is therefore not the
		/// same call as SetGlobalConfig.
		/// </summary>
		global::Com.Umeng.Socialize.Bean.SocializeConfig Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Lcom/umeng/socialize/bean/SocializeConfig;", "GetGetConfigHandler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.SocializeConfig']]"
			[Register ("setConfig", "(Lcom/umeng/socialize/bean/SocializeConfig;)V", "GetSetConfig_Lcom_umeng_socialize_bean_SocializeConfig_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")] set;
		}


		/// <summary>
		/// Get-only: only getEntity is registered, so the SocializeEntity cannot be replaced
		/// through this property. The members that act on an entity are separate methods:
		/// SetEntityName takes a string, and InitEntity takes a Context and a
		/// SocializeClientListener. InitEntity returns void, so its outcome can reach the caller
		/// only through that listener. On a wrapped Java object, each read of Entity calls
		/// getEntity again.
		/// </summary>
		global::Com.Umeng.Socialize.Bean.SocializeEntity Entity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='getEntity' and count(parameter)=0]"
			[Register ("getEntity", "()Lcom/umeng/socialize/bean/SocializeEntity;", "GetGetEntityHandler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
			get;
		}


		/// <summary>
		/// Bound to hasShareContent with JNI signature ()Z, a Java boolean mapped to C# bool.
		/// SetShareContent takes a string and returns void, and the interface declares no member
		/// that clears share content. This property is the interface's only read-side check on that
		/// state.
		/// </summary>
		bool HasShareContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='hasShareContent' and count(parameter)=0]"
			[Register ("hasShareContent", "()Z", "GetHasShareContentHandler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
			get;
		}


		/// <summary>
		/// Also bound with signature ()Z. The image-related setters declared below are
		/// SetShareImage, which is deprecated, takes a UMImage and returns nothing, and
		/// SetShareMedia, which takes any IUMediaObject and returns a bool from the Java side. This
		/// property reports its state through a separate Java call, independent of either setter's
		/// return.
		/// </summary>
		bool HasShareImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='hasShareImage' and count(parameter)=0]"
			[Register ("hasShareImage", "()Z", "GetHasShareImageHandler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='follow' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.MulStatusListener'] and parameter[4][@type='java.lang.String...']]"
		[Register ("follow", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$MulStatusListener;[Ljava/lang/String;)V", "GetFollow_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_MulStatusListener_arrayLjava_lang_String_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void Follow (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IMulStatusListener p2, params string[] p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='getFriends' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.FetchFriendsListener'] and parameter[3][@type='com.umeng.socialize.bean.SHARE_MEDIA']]"
		[Register ("getFriends", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchFriendsListener;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", "GetGetFriends_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchFriendsListener_Lcom_umeng_socialize_bean_SHARE_MEDIA_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void GetFriends (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchFriendsListener p1, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='getPlatformInfo' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMDataListener']]"
		[Register ("getPlatformInfo", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMDataListener;)V", "GetGetPlatformInfo_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMDataListener_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void GetPlatformInfo (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMDataListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='getUserInfo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.FetchUserListener']]"
		[Register ("getUserInfo", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$FetchUserListener;)V", "GetGetUserInfo_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_FetchUserListener_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void GetUserInfo (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IFetchUserListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='initEntity' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener']]"
		[Register ("initEntity", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V", "GetInitEntity_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void InitEntity (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='registerListener' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.CallbackConfig.ICallbackListener']]"
		[Register ("registerListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;)Z", "GetRegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		bool RegisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='registerListener' and count(parameter)=2 and parameter[1][@type='com.umeng.socialize.bean.CallbackConfig.ICallbackListener'] and parameter[2][@type='int']]"
		[Register ("registerListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;I)Z", "GetRegisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_IHandler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		bool RegisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setAppWebSite' and count(parameter)=2 and parameter[1][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAppWebSite", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;Ljava/lang/String;)V", "GetSetAppWebSite_Lcom_umeng_socialize_bean_SHARE_MEDIA_Ljava_lang_String_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetAppWebSite (global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setAppWebSite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppWebSite", "(Ljava/lang/String;)V", "GetSetAppWebSite_Ljava_lang_String_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetAppWebSite (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setCustomId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomId", "(Ljava/lang/String;)V", "GetSetCustomId_Ljava_lang_String_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetCustomId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setEntityName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEntityName", "(Ljava/lang/String;)V", "GetSetEntityName_Ljava_lang_String_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetEntityName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setGlobalConfig' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.SocializeConfig']]"
		[Register ("setGlobalConfig", "(Lcom/umeng/socialize/bean/SocializeConfig;)V", "GetSetGlobalConfig_Lcom_umeng_socialize_bean_SocializeConfig_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetGlobalConfig (global::Com.Umeng.Socialize.Bean.SocializeConfig p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setShareContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setShareContent", "(Ljava/lang/String;)V", "GetSetShareContent_Ljava_lang_String_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetShareContent (string p0);


		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setShareImage' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.media.UMImage']]"
		[Register ("setShareImage", "(Lcom/umeng/socialize/media/UMImage;)V", "GetSetShareImage_Lcom_umeng_socialize_media_UMImage_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetShareImage (global::Com.Umeng.Socialize.Media.UMImage p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setShareMedia' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.media.UMediaObject']]"
		[Register ("setShareMedia", "(Lcom/umeng/socialize/media/UMediaObject;)Z", "GetSetShareMedia_Lcom_umeng_socialize_media_UMediaObject_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		bool SetShareMedia (global::Com.Umeng.Socialize.Media.IUMediaObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='setShareType' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.ShareType']]"
		[Register ("setShareType", "(Lcom/umeng/socialize/bean/ShareType;)V", "GetSetShareType_Lcom_umeng_socialize_bean_ShareType_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		void SetShareType (global::Com.Umeng.Socialize.Bean.ShareType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UMSocialService']/method[@name='unregisterListener' and count(parameter)=1 and parameter[1][@type='com.umeng.socialize.bean.CallbackConfig.ICallbackListener']]"
		[Register ("unregisterListener", "(Lcom/umeng/socialize/bean/CallbackConfig$ICallbackListener;)Z", "GetUnregisterListener_Lcom_umeng_socialize_bean_CallbackConfig_ICallbackListener_Handler:Com.Umeng.Socialize.Controller.IUMSocialServiceInvoker, umeng")]
		bool UnregisterListener (global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener p0);

	}
}
