// Stand-in of the chat SDK's Java class cn.bmob.im.BmobRecordManager: one instance; records voice through Android's
// MediaRecorder into BMOB_VOICE_DIR/<md5 of the user>/<target>/<time>.amr, telling its listener the volume and the
// seconds recorded while it records
using System;
using System.IO;

namespace cn.bmob.im
{
	public class BmobRecordManager
	{
		static BmobRecordManager instance;

		/// <summary>The longest recording, in seconds.</summary>
		public static int MAX_RECORD_TIME = 60;

		Android.Content.Context context;
		object listener;
		Android.Media.MediaRecorder recorder;
		string file;
		DateTime started;
		readonly Android.OS.Handler handler = new Android.OS.Handler (Android.OS.Looper.MainLooper);

		public static BmobRecordManager getInstance (Android.Content.Context context)
		{
			lock (typeof (BmobRecordManager)) {
				if (instance == null)
					instance = new BmobRecordManager { context = context };
				return instance;
			}
		}

		/// <summary>The OnRecordChangeListener told onVolumnChanged (0 to 4) and onTimeChanged (seconds, file) while recording.</summary>
		public void setOnRecordChangeListener (object listener) => this.listener = listener;

		public bool isRecording () => recorder != null;

		public void startRecording (string targetId)
		{
			if (recorder != null)
				cancelRecording ();
			var user = util.BmobUtils.string2MD5 (BmobUserManager.getInstance (context).getCurrentUserObjectId () ?? "");
			var dir = Path.Combine (config.BmobConfig.BMOB_VOICE_DIR, user, targetId);
			Directory.CreateDirectory (dir);
			file = Path.Combine (dir, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + ".amr");
			recorder = new Android.Media.MediaRecorder ();
			recorder.SetOutputFile (file);
			recorder.Prepare ();
			recorder.Start ();
			started = DateTime.UtcNow;
			var me = recorder;
			void Tell ()
			{
				if (recorder != me || listener == null)
					return;
				Android.Runtime.JNIBridge.Invoke (listener, "onVolumnChanged", "(I)V", Math.Min (4, recorder.MaxAmplitude * 5 / 32768));
				Android.Runtime.JNIBridge.Invoke (listener, "onTimeChanged", "(ILjava/lang/String;)V", Seconds (), file);
				handler.PostDelayed (Tell, 1000);
			}
			handler.PostDelayed (Tell, 1000);
		}

		int Seconds () => (int) (DateTime.UtcNow - started).TotalSeconds;

		/// <summary>Ends the recording; its length in seconds.</summary>
		public int stopRecording ()
		{
			if (recorder == null)
				return 0;
			var seconds = Seconds ();
			recorder.Stop ();
			recorder.Release ();
			recorder = null;
			return seconds;
		}

		/// <summary>Ends the recording and deletes its file.</summary>
		public void cancelRecording ()
		{
			stopRecording ();
			if (file != null)
				File.Delete (file);
		}

		/// <summary>The file of the last recording for the target.</summary>
		public string getRecordFilePath (string targetId) => file;
	}
}
