// Binding of the Java interface com.umeng.socialize.controller.ShareService, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']"
	[Register ("com/umeng/socialize/controller/ShareService", "", "Com.Umeng.Socialize.Controller.IShareServiceInvoker")]
	public interface IShareService : IJavaObject, IDisposable {

		/// <summary>
		/// Opens the share board over the given activity with the content set before. The Java
		/// boolean (Z) maps to the C# bool.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='ShareService']/method[@name='openShare' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='boolean']]"
		[Register ("openShare", "(Landroid/app/Activity;Z)V", "GetOpenShare_Landroid_app_Activity_ZHandler:Com.Umeng.Socialize.Controller.IShareServiceInvoker, umeng")]
		void OpenShare (global::Android.App.Activity p0, bool p1);

	}
}
