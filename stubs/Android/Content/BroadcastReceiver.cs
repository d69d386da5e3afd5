// Stand-in of Android's android.content.BroadcastReceiver and android.content.IntentFilter: a receiver
// registered with Context.RegisterReceiver, or declared in the manifest ([BroadcastReceiver] and [IntentFilter]),
// gets the broadcasts whose action its filter names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public abstract void OnReceive (Context context, Intent intent);

		/// <summary>Set by InvokeAbortBroadcast: the receivers of lower priority don't get the broadcast.</summary>
		internal bool Aborted { get; set; }

		public void InvokeAbortBroadcast () => Aborted = true;
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	internal sealed class BroadcastReceiverInvoker : BroadcastReceiver
	{
		public BroadcastReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override void OnReceive (Context context, Intent intent)
			=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", context, intent);
	}

	/// <summary>The manifest entry of a receiver: with an [IntentFilter], it gets the broadcasts of the filter's actions.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; } = true;

		/// <summary>The app's manifest receivers of an action.</summary>
		internal static IEnumerable<Type> Receivers (string action)
		{
			var app = Android.App.Host.AppAssembly;
			if (app == null || action == null)
				return Enumerable.Empty<Type> ();
			return app.GetTypes ().Where (t => t.GetCustomAttribute<BroadcastReceiverAttribute> ()?.Enabled == true
				&& t.GetCustomAttributes<Android.App.IntentFilterAttribute> ().Any (f => f.Actions.Contains (action)));
		}
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter () { }
		public IntentFilter (string action) { AddAction (action); }
		protected IntentFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Priority { get; set; }

		public void AddAction (string action) { if (action != null) actions.Add (action); }

		internal bool Matches (Intent intent) => intent?.Action != null && actions.Contains (intent.Action);
	}
}
