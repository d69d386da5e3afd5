/*
 * A managed binding for a Java content-body interface used in multipart MIME entities. It inherits
 * every descriptor property from IContentDescriptor and adds a file name and a WriteTo method.
 * WriteTo takes a .NET Stream, but its JNI signature names java.io.OutputStream, so the binding
 * layer adapts the stream at the call boundary. The body writes its bytes into that stream and
 * returns nothing.
 */
using System;
using Android.Runtime;
using System.IO;

namespace Org.Apache.Http.Entity.Mime.Content {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentBody']"
	[Register ("org/apache/http/entity/mime/content/ContentBody", "", "Org.Apache.Http.Entity.Mime.Content.IContentBodyInvoker")]
	public interface IContentBody : IContentDescriptor, IJavaObject, IDisposable {

		/// <summary>
		/// Maps to getFilename with JNI signature ()Ljava/lang/String;, so a null string from the
		/// Java side comes back as a null C# string.
		/// </summary>
		string Filename {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentBody']/method[@name='getFilename' and count(parameter)=0]"
			[Register ("getFilename", "()Ljava/lang/String;", "GetGetFilenameHandler:Org.Apache.Http.Entity.Mime.Content.IContentBodyInvoker, umeng")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.http.entity.mime.content']/interface[@name='ContentBody']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler:Org.Apache.Http.Entity.Mime.Content.IContentBodyInvoker, umeng")]
		void WriteTo (Stream p0);

	}
}
