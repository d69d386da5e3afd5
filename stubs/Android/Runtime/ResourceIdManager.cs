// Stand-in of Mono.Android's ResourceIdManager: the generated Resource classes call UpdateIdValues from
// their static constructors; once, it calls the app's Resource.UpdateIdValues, which copies the app's
// ids into the Resource classes of the libraries it uses.
using System;
using System.Reflection;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		static bool done;

		public static void UpdateIdValues ()
		{
			if (done)
				return;
			var resource = Android.App.Host.ResourceClass;
			if (resource == null)
				return;
			done = true;
			resource.GetMethod ("UpdateIdValues", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null)?.Invoke (null, null);
		}
	}
}
