// Stand-in of java.io.IOException, FileNotFoundException, FileDescriptor and FileInputStream (a file's bytes, as a .NET Stream as Mono.Android gives java.io streams).
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
		protected FileNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>An open file: here, its path.</summary>
	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string path) { Path = path; }
		public FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal string Path { get; }
		/// <summary>
		/// Here, valid means the path names an existing file; Java's FileDescriptor.valid tests
		/// whether the descriptor is still open.
		/// </summary>
		public bool Valid () => Path != null && System.IO.File.Exists (Path);
	}

	[Register ("java/io/FileInputStream", DoNotGenerateAcw = true)]
	public class FileInputStream : FileStream
	{
		public FileInputStream (File file) : this (file.Path) { }
		public FileInputStream (string path) : base (Open (path), FileMode.Open, FileAccess.Read, FileShare.ReadWrite) { FD = new FileDescriptor (path); }

		static string Open (string path) => System.IO.File.Exists (path) ? path : throw new FileNotFoundException (path + " (No such file or directory)");

		public FileDescriptor FD { get; }
	}
}
