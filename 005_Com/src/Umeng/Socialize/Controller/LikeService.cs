// Binding of the Java interface com.umeng.socialize.controller.LikeService, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='LikeService']"
	/// <summary>
	/// Only extended by UMSocialService; none of its methods is called from C#.
	/// </summary>
	[Register ("com/umeng/socialize/controller/LikeService", "", "Com.Umeng.Socialize.Controller.ILikeServiceInvoker")]
	public interface ILikeService : IJavaObject, IDisposable {

	}
}
