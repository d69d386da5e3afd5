// Binding of the Java interface com.umeng.socialize.view.UserCenterItems, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.view']/interface[@name='UserCenterItems']"
	/// <summary>
	/// Holds the nested SelectDialog, BindItem and ConfirmDialog classes on the Java side; no
	/// method of its own is called from C#, so IUserCenterItemsInvoker only wraps it.
	/// </summary>
	[Register ("com/umeng/socialize/view/UserCenterItems", "", "Com.Umeng.Socialize.View.IUserCenterItemsInvoker")]
	public interface IUserCenterItems : IJavaObject, IDisposable {

	}
}
