/*
 * Declares the abstract Java SocializeListeners class, the outer type of the listener bindings
 * nested in it; it can only wrap an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Controller.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.socialize.controller.listener']/class[@name='SocializeListeners']"
	[global::Android.Runtime.Register ("com/umeng/socialize/controller/listener/SocializeListeners", DoNotGenerateAcw=true)]
	public abstract partial class SocializeListeners : global::Java.Lang.Object {

		protected SocializeListeners (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
