// Stand-in of Android's android.media.AudioManager: keeps the audio mode and speakerphone setting.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/AudioManager", DoNotGenerateAcw = true)]
	public class AudioManager : Java.Lang.Object
	{
		AudioManager () { }
		protected AudioManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Mode Mode { get; set; } = Mode.Normal;
		public virtual bool SpeakerphoneOn { get; set; }
	}

	/// <summary>android.media.AudioManager.MODE_*.</summary>
	public enum Mode
	{
		Current = -1,
		Normal = 0,
		Ringtone = 1,
		InCall = 2,
		InCommunication = 3,
	}
}
