/*
 * Holds an HTTP result as a status code, a network-availability flag and a body stream that can be
 * read back as text or bytes; CookieData keeps a cookie list.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

namespace PEngine.Network
{
	public class HttpResponse : IDisposable
	{
		public void Dispose () { Data?.Dispose (); }

		public bool IsNetworkAvailable{ get; set; }

		public Stream Data{ get; set; }

		public HttpStatusCode StatusCode { get; set; }

		public override string ToString ()
		{
			// Rewinding lets repeated calls return the whole body, so Data must be seekable.
			Data.Position = 0;
			var stream = new StreamReader (Data);
			return stream.ReadToEnd ();
		}

		public byte[] ToByte ()
		{
			var data = new byte[Data.Length];
			Data.Position = 0;
			Data.Read (data, 0, data.Length);
			return data;
		}
	}

	public class CookieData:Java.Lang.Object
	{
		public List<Cookie> data{ get; set; }
	}
}
