// Binding of the Java interface com.umeng.socialize.controller.CommentService, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.controller']/interface[@name='CommentService']"
	/// <summary>
	/// Only extended by UMSocialService; none of its methods is called from C#.
	/// </summary>
	[Register ("com/umeng/socialize/controller/CommentService", "", "Com.Umeng.Socialize.Controller.ICommentServiceInvoker")]
	public interface ICommentService : IJavaObject, IDisposable {

	}
}
