// Binding of the Java interface com.umeng.socialize.media.UMediaObject, written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Media {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.media']/interface[@name='UMediaObject']"
	/// <summary>
	/// Any media that setShareMedia and getBitmapUrl take. Managed code only passes it on, so no
	/// method of it is bound here.
	/// </summary>
	[Register ("com/umeng/socialize/media/UMediaObject", "", "Com.Umeng.Socialize.Media.IUMediaObjectInvoker")]
	public interface IUMediaObject : IJavaObject, IDisposable {

	}
}
