// Binding of the Java interface com.umeng.socialize.controller.AuthService, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']"
	[Register ("com/umeng/socialize/controller/AuthService", "", "Com.Umeng.Socialize.Controller.IAuthServiceInvoker")]
	public interface IAuthService : IJavaObject, IDisposable {

		/// <summary>
		/// Starts authorization on the given platform; the listener hears onStart, then onComplete
		/// with the answer's Bundle, onCancel or onError. The Context comes first, the platform
		/// second and the listener last, as in the signature.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='AuthService']/method[@name='doOauthVerify' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.UMAuthListener']]"
		[Register ("doOauthVerify", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$UMAuthListener;)V", "GetDoOauthVerify_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_UMAuthListener_Handler:Com.Umeng.Socialize.Controller.IAuthServiceInvoker, umeng")]
		void DoOauthVerify (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.IUMAuthListener p2);

	}
}
