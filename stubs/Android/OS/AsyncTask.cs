// Stand-in of Android's android.os.AsyncTask: OnPreExecute on the calling (UI) thread, the background
// work on a thread-pool thread, OnPostExecute back on the UI thread. The stand-in host waits for running
// tasks before it counts the app as idle.
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object
	{
		public AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params);
		protected virtual void OnPreExecute () { }
		protected virtual void OnPostExecute (Java.Lang.Object result) { }

		public AsyncTask Execute (params Java.Lang.Object [] @params)
		{
			Run (() => DoInBackground (@params), r => OnPostExecute ((Java.Lang.Object) r));
			return this;
		}

		/// <summary>Runs the work on the thread pool and its ending on the UI thread; an exception is the app's crash.</summary>
		internal void Run (Func<object> work, Action<object> post)
		{
			OnPreExecute ();
			Android.App.Host.BeginBackground ();
			Task.Run (() => {
				object result = null;
				try {
					result = work ();
				} catch (Exception e) {
					Android.App.Host.Crash (e);
					Android.App.Host.EndBackground ();
					return;
				}
				Android.App.Host.Post (() => {
					try {
						post (result);
					} finally {
						Android.App.Host.EndBackground ();
					}
				});
			});
		}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask<TParams, TProgress, TResult> : AsyncTask
	{
		public AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract TResult RunInBackground (params TParams [] @params);
		protected virtual void OnPostExecute (TResult result) { }

		protected sealed override Java.Lang.Object DoInBackground (params Java.Lang.Object [] native_parms)
			=> throw new NotSupportedException ("AsyncTask<TParams, TProgress, TResult> runs RunInBackground");

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams [] @params)
		{
			Run (() => RunInBackground (@params), r => OnPostExecute ((TResult) r));
			return this;
		}
	}
}
