// Stand-in of Android's android.media.MediaRecorder: records sound; here the microphone hears silence, so
// Stop writes an AMR file of silent frames as long as the recording lasted, and the amplitude is always 0.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public class MediaRecorder : Java.Lang.Object
	{
		string output;
		System.Diagnostics.Stopwatch clock;

		public MediaRecorder () { }
		protected MediaRecorder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetOutputFile (string path) { output = path; }

		public virtual void Prepare ()
		{
			if (output == null)
				throw new Java.Lang.IllegalStateException ("No output file");
		}

		public virtual void Start () { clock = System.Diagnostics.Stopwatch.StartNew (); }

		/// <summary>The largest amplitude since the last call: silence.</summary>
		public virtual int MaxAmplitude => 0;

		/// <summary>Ends the recording: the file gets the AMR header and one silent 20 ms frame (mode 7) per 20 ms recorded.</summary>
		public virtual void Stop ()
		{
			if (clock == null)
				throw new Java.Lang.IllegalStateException ();
			var frames = (int) (clock.ElapsedMilliseconds / 20);
			clock = null;
			var bytes = new byte [6 + frames * 32];
			System.Text.Encoding.ASCII.GetBytes ("#!AMR\n").CopyTo (bytes, 0);
			for (int i = 0; i < frames; i++)
				bytes [6 + i * 32] = 0x3c;
			System.IO.File.WriteAllBytes (output, bytes);
		}

		public virtual void Release () { clock = null; }

		[Register ("android/media/MediaRecorder$OnErrorListener", "", "Android.Media.MediaRecorder/IOnErrorListenerInvoker")]
		public interface IOnErrorListener : IJavaObject
		{
			[Register ("onError", "(Landroid/media/MediaRecorder;II)V", "")]
			void OnError (MediaRecorder mr, [GeneratedEnum] MediaRecorderError what, int extra);
		}

		[Register ("android/media/MediaRecorder$OnErrorListener", DoNotGenerateAcw = true)]
		internal sealed class IOnErrorListenerInvoker : Java.Lang.Object, IOnErrorListener
		{
			public IOnErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnError (MediaRecorder mr, MediaRecorderError what, int extra)
				=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onError", "(Landroid/media/MediaRecorder;II)V", mr, (int) what, extra);
		}
	}

	public enum MediaRecorderError
	{
		Unknown = 1,
		ServerDied = 100,
	}

}
