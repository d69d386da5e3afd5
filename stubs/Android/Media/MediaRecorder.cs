// Stand-in of Android's android.media.MediaRecorder: records sound; here it records nothing.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public class MediaRecorder : Java.Lang.Object
	{
		public MediaRecorder () { }
		protected MediaRecorder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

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
