// Stand-in of java.io.File: a path on disk, over System.IO.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable, Java.Lang.IComparable
	{
		public static readonly string Separator = "/";
		public static readonly char SeparatorChar = '/';

		readonly string path;

		public File (string pathname) { path = Normalize (pathname ?? throw new Java.Lang.NullPointerException ()); }
		public File (string parent, string child) : this (parent == null ? child : Join (parent, child)) { }
		public File (File parent, string child) : this (parent?.Path, child) { }
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { path = Normalize (JNIBridge.ToJava (javaReference)?.ToString () ?? ""); }

		static string Join (string parent, string child) => parent.TrimEnd ('/') + "/" + (child ?? "").TrimStart ('/');
		static string Normalize (string p)
		{
			p = p.Replace ('\\', '/');
			while (p.Contains ("//"))
				p = p.Replace ("//", "/");
			return p.Length > 1 ? p.TrimEnd ('/') : p;
		}

		public virtual string Path => path;
		public virtual string AbsolutePath => path.StartsWith ("/", StringComparison.Ordinal) ? path : Normalize (System.IO.Path.GetFullPath (path));
		public virtual File AbsoluteFile => new File (AbsolutePath);
		/// <summary>
		/// This is just the absolute path, so "." and ".." parts and symbolic links stay as they
		/// are; java.io.File.getCanonicalPath resolves them.
		/// </summary>
		public virtual string CanonicalPath => AbsolutePath;
		public virtual string Name => path.Substring (path.LastIndexOf ('/') + 1);
		public virtual string Parent { get { int i = path.LastIndexOf ('/'); return i < 0 ? null : i == 0 ? "/" : path.Substring (0, i); } }
		public virtual File ParentFile => Parent == null ? null : new File (Parent);
		public virtual bool IsDirectory => Directory.Exists (path);
		public virtual bool IsFile => System.IO.File.Exists (path);

		public virtual bool Exists () => System.IO.File.Exists (path) || Directory.Exists (path);
		/// <summary>
		/// This is true for any existing path; java.io.File.canRead also checks the read
		/// permission.
		/// </summary>
		public virtual bool CanRead () => Exists ();
		public virtual long Length () => System.IO.File.Exists (path) ? new FileInfo (path).Length : 0;
		public virtual long LastModified () => Exists () ? new DateTimeOffset (System.IO.File.GetLastWriteTimeUtc (path)).ToUnixTimeMilliseconds () : 0;

		public virtual bool Mkdir ()
		{
			if (Exists () || ParentFile == null || !ParentFile.IsDirectory)
				return false;
			Directory.CreateDirectory (path);
			return true;
		}

		public virtual bool Mkdirs ()
		{
			if (Exists ())
				return false;
			try {
				Directory.CreateDirectory (path);
				return true;
			} catch (System.Exception) {
				return false;
			}
		}

		public virtual bool CreateNewFile ()
		{
			if (Exists ())
				return false;
			try {
				using (System.IO.File.Create (path)) { }
				return true;
			} catch (DirectoryNotFoundException e) {
				throw new IOException (e.Message);
			}
		}

		public virtual bool Delete ()
		{
			try {
				if (System.IO.File.Exists (path)) { System.IO.File.Delete (path); return true; }
				if (Directory.Exists (path) && !Directory.EnumerateFileSystemEntries (path).Any ()) { Directory.Delete (path); return true; }
			} catch (System.Exception) { }
			return false;
		}

		public virtual bool RenameTo (File dest)
		{
			try {
				if (System.IO.File.Exists (path)) System.IO.File.Move (path, dest.Path);
				else if (Directory.Exists (path)) Directory.Move (path, dest.Path);
				else return false;
				return true;
			} catch (System.Exception) {
				return false;
			}
		}

		public virtual File [] ListFiles ()
		{
			if (!Directory.Exists (path))
				return null;
			return Directory.GetFileSystemEntries (path).OrderBy (e => e, StringComparer.Ordinal).Select (e => new File (e)).ToArray ();
		}

		public virtual string [] List () => ListFiles ()?.Select (f => f.Name).ToArray ();

		public int CompareTo (Java.Lang.Object another) => string.CompareOrdinal (path, ((File) another).path);
		public override bool Equals (object obj) => obj is File f && f.path == path;
		public override int GetHashCode () => path.GetHashCode ();
		public override string ToString () => path;
	}
}
