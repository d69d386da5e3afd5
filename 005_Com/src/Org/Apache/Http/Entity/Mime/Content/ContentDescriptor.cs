/*
 * Binds a Java interface that describes a piece of MIME content through six read-only properties:
 * charset, length, media type, MIME type, subtype and transfer encoding. Each getter is tied by
 * [Register] to the Java getter of the same base name and its JNI signature. The third argument of
 * [Register] names a connector handler on IContentDescriptorInvoker in the umeng assembly.
 * IContentBody extends this interface, so every content body carries these values too.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Http.Entity.Mime.Content {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']"
	[Register ("org/apache/http/entity/mime/content/ContentDescriptor", "", "Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker")]
	public interface IContentDescriptor : IJavaObject, IDisposable {

		/// <summary>
		/// Returns java.lang.String, so a charset left null on the Java side arrives here as null.
		/// </summary>
		string Charset {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getCharset' and count(parameter)=0]"
			[Register ("getCharset", "()Ljava/lang/String;", "GetGetCharsetHandler:Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker, umeng")]
			get;
		}

		/// <summary>
		/// The JNI return type J is a 64-bit Java long, which matches C# long, so lengths beyond
		/// the int range pass through without truncation.
		/// </summary>
		long ContentLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getContentLength' and count(parameter)=0]"
			[Register ("getContentLength", "()J", "GetGetContentLengthHandler:Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker, umeng")]
			get;
		}

		/// <summary>
		/// MediaType, MimeType and SubType are three separate Java getters, and nothing in this
		/// interface keeps their values consistent with one another.
		/// </summary>
		string MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Ljava/lang/String;", "GetGetMediaTypeHandler:Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker, umeng")]
			get;
		}

		/// <summary>
		/// A null value from Java arrives as null, the same as the other string getters in this
		/// interface.
		/// </summary>
		string MimeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getMimeType' and count(parameter)=0]"
			[Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler:Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker, umeng")]
			get;
		}

		/// <summary>
		/// This getter is read independently of MediaType; each read on a wrapped Java object is
		/// its own call to getSubType.
		/// </summary>
		string SubType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getSubType' and count(parameter)=0]"
			[Register ("getSubType", "()Ljava/lang/String;", "GetGetSubTypeHandler:Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker, umeng")]
			get;
		}

		/// <summary>
		/// Read-only like the rest of the interface. No setter is registered, so the encoding is
		/// fixed by whatever object implements the interface.
		/// </summary>
		string TransferEncoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getTransferEncoding' and count(parameter)=0]"
			[Register ("getTransferEncoding", "()Ljava/lang/String;", "GetGetTransferEncodingHandler:Org.Apache.Http.Entity.Mime.Content.IContentDescriptorInvoker, umeng")]
			get;
		}

	}
}
