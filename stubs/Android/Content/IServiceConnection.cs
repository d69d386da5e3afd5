// Stand-in of Android's android.content.ServiceConnection: told when a bound service connects.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ServiceConnection", "", "Android.Content.IServiceConnectionInvoker")]
	public interface IServiceConnection : IJavaObject
	{
		[Register ("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", "")]
		void OnServiceConnected (ComponentName name, IBinder service);

		[Register ("onServiceDisconnected", "(Landroid/content/ComponentName;)V", "")]
		void OnServiceDisconnected (ComponentName name);
	}

	[Register ("android/content/ServiceConnection", DoNotGenerateAcw = true)]
	internal sealed class IServiceConnectionInvoker : Java.Lang.Object, IServiceConnection
	{
		public IServiceConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void OnServiceConnected (ComponentName name, IBinder service)
			=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", name, service);
		public void OnServiceDisconnected (ComponentName name)
			=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onServiceDisconnected", "(Landroid/content/ComponentName;)V", name);
	}
}
