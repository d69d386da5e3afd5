// Stand-in of org.apache.http.HttpHost: a host name, port and scheme (such as a proxy's).
using System;
using Android.Runtime;

namespace Org.Apache.Http
{
	[Register ("org/apache/http/HttpHost", DoNotGenerateAcw = true)]
	public sealed class HttpHost : Java.Lang.Object
	{
		/// <summary>
		/// The scheme is kept as given here, where Apache's HttpHost lowercases it.
		/// </summary>
		public HttpHost (string hostname, int port, string scheme) { HostName = hostname; Port = port; SchemeName = scheme ?? "http"; }
		public HttpHost (string hostname, int port) : this (hostname, port, null) { }
		public HttpHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string HostName { get; }
		public int Port { get; } = -1;
		public string SchemeName { get; } = "http";
		public override string ToString () => Port < 0 ? $"{SchemeName}://{HostName}" : $"{SchemeName}://{HostName}:{Port}";
	}
}
