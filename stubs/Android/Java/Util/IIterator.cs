// Stand-in of java.util.Iterator: steps through a Java-side collection.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		[Register ("hasNext", "()Z", "")]
		bool HasNext ();

		[Register ("next", "()Ljava/lang/Object;", "")]
		Java.Lang.Object Next ();

		[Register ("remove", "()V", "")]
		void Remove ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		object Call (string name, string sig) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, sig);

		public bool HasNext () => Convert.ToBoolean (Call ("hasNext", "()Z"));
		public Java.Lang.Object Next () => (Java.Lang.Object) JavaConvert.FromJava (Call ("next", "()Ljava/lang/Object;"), typeof (Java.Lang.Object));
		public void Remove () => Call ("remove", "()V");
	}
}
