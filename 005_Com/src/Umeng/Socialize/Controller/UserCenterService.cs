using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UserCenterService']"
	[Register ("com/umeng/socialize/controller/UserCenterService", "", "Com.Umeng.Socialize.Controller.IUserCenterServiceInvoker")]
	public interface IUserCenterService : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UserCenterService']/method[@name='login' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SHARE_MEDIA'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener']]"
		[Register ("login", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SHARE_MEDIA;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V", "GetLogin_Landroid_content_Context_Lcom_umeng_socialize_bean_SHARE_MEDIA_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler:Com.Umeng.Socialize.Controller.IUserCenterServiceInvoker, umeng")]
		void Login (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SHARE_MEDIA p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UserCenterService']/method[@name='login' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.bean.SnsAccount'] and parameter[3][@type='com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener']]"
		[Register ("login", "(Landroid/content/Context;Lcom/umeng/socialize/bean/SnsAccount;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V", "GetLogin_Landroid_content_Context_Lcom_umeng_socialize_bean_SnsAccount_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler:Com.Umeng.Socialize.Controller.IUserCenterServiceInvoker, umeng")]
		void Login (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Bean.SnsAccount p1, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UserCenterService']/method[@name='loginout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.SocializeClientListener']]"
		[Register ("loginout", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$SocializeClientListener;)V", "GetLoginout_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_SocializeClientListener_Handler:Com.Umeng.Socialize.Controller.IUserCenterServiceInvoker, umeng")]
		void Loginout (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.ISocializeClientListener p1);

		[Register ("openUserCenter", "(Landroid/content/Context;[I)V", "GetOpenUserCenter_Landroid_content_Context_arrayIHandler:Com.Umeng.Socialize.Controller.IUserCenterServiceInvoker, umeng")]
		void OpenUserCenter (global::Android.Content.Context p0, params int[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='UserCenterService']/method[@name='showLoginDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.socialize.controller.listener.SocializeListeners.LoginListener']]"
		[Register ("showLoginDialog", "(Landroid/content/Context;Lcom/umeng/socialize/controller/listener/SocializeListeners$LoginListener;)V", "GetShowLoginDialog_Landroid_content_Context_Lcom_umeng_socialize_controller_listener_SocializeListeners_LoginListener_Handler:Com.Umeng.Socialize.Controller.IUserCenterServiceInvoker, umeng")]
		void ShowLoginDialog (global::Android.Content.Context p0, global::Com.Umeng.Socialize.Controller.Listener.SocializeListeners.LoginListener p1);

	}
}
