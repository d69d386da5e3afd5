// Stand-in of java.lang.Throwable, Exception, RuntimeException and IllegalArgumentException: .NET exceptions that are also Java objects, as in Mono.Android.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		readonly Object peer;

		public Throwable () : this ((string) null) { }
		public Throwable (string message) : base (message) { peer = new Object (); }
		public Throwable (string message, Throwable cause) : base (message, cause) { peer = new Object (); }
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer) : base (JNIBridge.ToJava (javaReference)?.ToString ()) { peer = new Object (javaReference, transfer); }

		public IntPtr Handle => peer.Handle;
		public virtual string LocalizedMessage => Message;
		public virtual Throwable Cause => InnerException as Throwable;
		public virtual void PrintStackTrace () => Console.Error.WriteLine (ToString ());
		/// <summary>
		/// This does nothing here; Mono.Android's Throwable.Dispose releases the Java peer
		/// reference.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException () { }
		public NumberFormatException (string message) : base (message) { }
		protected NumberFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException () { }
		public NullPointerException (string message) : base (message) { }
		protected NullPointerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
