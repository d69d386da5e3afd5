// Stand-in of the chat SDK's Java class cn.bmob.im.BmobDownloadManager (an AsyncTask): downloads the voice file of a
// received message to BMOB_VOICE_DIR/<md5 of the user>/<sender>/<time>.amr, telling its DownloadListener on the main thread
using System;
using System.IO;
using cn.bmob.im.bean;

namespace cn.bmob.im
{
	public class BmobDownloadManager
	{
		static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds (30) };
		readonly Android.Content.Context context;
		readonly BmobMsg msg;
		readonly object listener;

		public BmobDownloadManager (Android.Content.Context context, BmobMsg msg, object listener)
		{
			this.context = context;
			this.msg = msg;
			this.listener = listener;
		}

		static string PathOf (string userId, BmobMsg msg) =>
			Path.Combine (config.BmobConfig.BMOB_VOICE_DIR, util.BmobUtils.string2MD5 (userId ?? ""), msg.belongId ?? "", msg.msgTime + ".amr");

		/// <summary>True when the voice of the message is already stored (not empty) for the user.</summary>
		public static bool checkTargetPathExist (string userId, BmobMsg msg)
		{
			var file = new FileInfo (PathOf (userId, msg));
			return file.Exists && file.Length > 0;
		}

		/// <summary>Its one parameter is the file's URL.</summary>
		public object doInBackground (object [] parameters)
		{
			var handler = new Android.OS.Handler (Android.OS.Looper.MainLooper);
			void Tell (string name, string sig, params object [] args) => handler.Post (() => Android.Runtime.JNIBridge.Invoke (listener, name, sig, args));
			Tell ("onStart", "()V");
			try {
				var bytes = http.GetByteArrayAsync (parameters [0].ToString ()).GetAwaiter ().GetResult ();
				var file = PathOf (BmobUserManager.getInstance (context).getCurrentUserObjectId (), msg);
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				File.WriteAllBytes (file, bytes);
				Tell ("onSuccess", "()V");
			} catch (Exception e) when (e is System.Net.Http.HttpRequestException || e is System.Threading.Tasks.TaskCanceledException || e is IOException) {
				Tell ("onError", "(Ljava/lang/String;)V", e.Message);
			}
			return null;
		}
	}
}
