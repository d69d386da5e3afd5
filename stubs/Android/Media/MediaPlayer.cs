// Stand-in of Android's android.media.MediaPlayer: plays sound; here it plays nothing: a started player completes at once (on the UI queue).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Media
{
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		string source;
		bool prepared, released;
		int run;
		IOnCompletionListener onCompletion;

		public MediaPlayer () { }
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool IsPlaying { get; private set; }
		internal Stream StreamType { get; private set; } = Stream.Music;

		public virtual void SetAudioStreamType (Stream streamtype) { StreamType = streamtype; }
		/// <summary>
		/// Android's MediaPlayer throws IllegalStateException when a source is set twice without
		/// Reset; this stub just replaces it.
		/// </summary>
		public virtual void SetDataSource (string path) { CheckState (); source = path; }
		public virtual void SetDataSource (Java.IO.FileDescriptor fd) { CheckState (); source = fd?.Path; }

		public virtual void Prepare ()
		{
			CheckState ();
			// A real player also prepares http URLs and throws IllegalStateException when no
			// source is set; here anything but an existing local file gives IOException.
			if (source == null || !System.IO.File.Exists (source))
				throw new Java.IO.IOException ("Prepare failed.: status=0x1");
			prepared = true;
		}

		/// <summary>Plays: nothing is heard; the completion listener is told next on the UI queue.</summary>
		public virtual void Start ()
		{
			CheckState ();
			if (!prepared)
				throw new Java.Lang.IllegalStateException ();
			IsPlaying = true;
			int me = ++run;
			Android.App.Host.Post (() => {
				if (me != run || !IsPlaying)
					return;
				IsPlaying = false;
				onCompletion?.OnCompletion (this);
			});
		}

		public virtual void Stop () { run++; IsPlaying = false; prepared = false; }
		public virtual void Pause () { run++; IsPlaying = false; }
		public virtual void Reset () { run++; IsPlaying = false; prepared = false; source = null; }
		public virtual void Release () { run++; IsPlaying = false; released = true; }

		void CheckState ()
		{
			if (released)
				throw new Java.Lang.IllegalStateException ();
		}

		public virtual void SetOnCompletionListener (IOnCompletionListener listener) { onCompletion = listener; }

		WeakReference weak_implementor_SetOnCompletionListener;
		public event EventHandler Completion {
			add {
				EventHelper.AddEventHandler<IOnCompletionListener, IOnCompletionListenerImplementor> (ref weak_implementor_SetOnCompletionListener,
					() => new IOnCompletionListenerImplementor (this), SetOnCompletionListener, __h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnCompletionListener, IOnCompletionListenerImplementor> (ref weak_implementor_SetOnCompletionListener,
					IOnCompletionListenerImplementor.__IsEmpty, __v => SetOnCompletionListener (null), __h => __h.Handler -= value);
			}
		}

		[Register ("android/media/MediaPlayer$OnCompletionListener", "", "Android.Media.MediaPlayer/IOnCompletionListenerInvoker")]
		public interface IOnCompletionListener : IJavaObject
		{
			[Register ("onCompletion", "(Landroid/media/MediaPlayer;)V", "")]
			void OnCompletion (MediaPlayer mp);
		}

		[Register ("android/media/MediaPlayer$OnCompletionListener", DoNotGenerateAcw = true)]
		internal sealed class IOnCompletionListenerInvoker : Java.Lang.Object, IOnCompletionListener
		{
			public IOnCompletionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnCompletion (MediaPlayer mp) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onCompletion", "(Landroid/media/MediaPlayer;)V", mp);
		}

		internal sealed class IOnCompletionListenerImplementor : Java.Lang.Object, IOnCompletionListener
		{
			readonly object sender;
			public EventHandler Handler;
			public IOnCompletionListenerImplementor (object sender) { this.sender = sender; }
			public void OnCompletion (MediaPlayer mp) => Handler?.Invoke (sender, EventArgs.Empty);
			internal static bool __IsEmpty (IOnCompletionListenerImplementor value) => value.Handler == null;
		}
	}

	/// <summary>android.media.AudioManager.STREAM_*.</summary>
	public enum Stream
	{
		VoiceCall = 0,
		System = 1,
		Ring = 2,
		Music = 3,
		Alarm = 4,
		Notification = 5,
	}
}
