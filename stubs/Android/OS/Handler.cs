// Stand-in of Android's android.os.Handler, Message and Looper: there is one looper, the stand-in host's
// UI thread; posted work and sent messages run on it in order.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public Handler () { }
		/// <summary>
		/// The looper is ignored: work always runs on the host's UI thread, while Android runs it
		/// on the given looper's thread.
		/// </summary>
		public Handler (Looper looper) { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Looper Looper => Looper.MainLooper;

		[Register ("handleMessage", "(Landroid/os/Message;)V", "")]
		public virtual void HandleMessage (Message msg) { }

		public bool Post (Action action) => PostDelayed (action, 0);
		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r, 0);
		public bool PostDelayed (Action action, long delayMillis)
		{
			Android.App.Host.PostDelayed (action, delayMillis, this);
			return true;
		}
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);

		public void RemoveCallbacks (Action action) => Android.App.Host.RemoveCallbacks (this, a => a.Equals (action));
		public void RemoveCallbacks (Java.Lang.IRunnable r) => Android.App.Host.RemoveCallbacks (this, a => a.Target == r);

		public bool SendMessage (Message msg) => SendMessageDelayed (msg, 0);
		public bool SendMessageDelayed (Message msg, long delayMillis)
		{
			msg.Target = this;
			Android.App.Host.PostDelayed (msg.Deliver, delayMillis, this);
			return true;
		}

		public Message ObtainMessage (int what) => new Message { Target = this, What = what };
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		public Message () { }
		public Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int What { get; set; }
		public Java.Lang.Object Obj { get; set; }
		public Handler Target { get; set; }

		internal void Deliver () => Target.HandleMessage (this);
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		static readonly Looper main = new Looper ();

		Looper () { }
		public Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Looper MainLooper => main;
		/// <summary>
		/// This returns the main looper on every thread; Android returns null on a thread without a
		/// looper.
		/// </summary>
		public static Looper MyLooper () => main;
	}
}
