// Stand-in of the social SDK's Java class com.umeng.socialize.bean.SocializeConfig: the one config; it keeps the platform handlers added to the SDK (by request code) and the platforms taken off the share board
using System.Collections.Generic;
using com.umeng.socialize.sso;

namespace com.umeng.socialize.bean
{
	public class SocializeConfig
	{
		public static readonly SocializeConfig Global = new SocializeConfig ();

		readonly List<UMSsoHandler> handlers = new List<UMSsoHandler> ();
		readonly List<SHARE_MEDIA> removed = new List<SHARE_MEDIA> ();

		/// <summary>The platforms taken off the share board.</summary>
		public IReadOnlyList<SHARE_MEDIA> Removed {
			get { lock (removed) return removed.ToArray (); }
		}

		/// <summary>The handlers added to the SDK, latest last.</summary>
		public IReadOnlyList<UMSsoHandler> Handlers {
			get { lock (handlers) return handlers.ToArray (); }
		}

		/// <summary>Keeps a handler; one added later for the same platform takes the place of the earlier one.</summary>
		internal void Add (UMSsoHandler handler)
		{
			lock (handlers) {
				handlers.RemoveAll (h => h.GetType () == handler.GetType () && h.Platform == handler.Platform);
				handlers.Add (handler);
			}
		}

		/// <summary>The handler whose request code this is, or null.</summary>
		public UMSsoHandler getSsoHandler (int requestCode)
		{
			lock (handlers)
				return handlers.FindLast (h => h.getRequstCode () == requestCode);
		}

		public void removePlatform (object [] platforms)
		{
			lock (removed)
				foreach (var p in platforms ?? new object [0])
					if (p is SHARE_MEDIA m && !removed.Contains (m))
						removed.Add (m);
		}
	}
}
