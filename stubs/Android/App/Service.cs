// Stand-in of Android's android.app.Service: a component without a screen; OnBind is its one abstract member.
// The device's services are the [Service] classes of the loaded assemblies, found by their [IntentFilter] actions.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		public Service () : base ((Context) null) { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract IBinder OnBind (Intent intent);

		/// <summary>The [Service] class whose [IntentFilter] takes the action; null when none.</summary>
		internal static Type ForAction (string action) => action == null ? null : Declared ()
			.FirstOrDefault (t => t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions?.Contains (action) == true));

		/// <summary>Whether a [Service] of another app, named in that package, is on the device (the app is installed).</summary>
		internal static bool IsInstalled (string packageName) => Declared ()
			.Any (t => t.GetCustomAttribute<ServiceAttribute> ().Name?.StartsWith (packageName + ".", StringComparison.Ordinal) == true);

		static System.Collections.Generic.IEnumerable<Type> Declared () => AppDomain.CurrentDomain.GetAssemblies ()
			.Where (a => !a.IsDynamic).SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
			.Where (t => typeof (Service).IsAssignableFrom (t) && !t.IsAbstract && t.GetCustomAttribute<ServiceAttribute> () != null);
	}
}
