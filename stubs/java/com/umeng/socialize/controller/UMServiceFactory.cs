// Stand-in of the social SDK's Java class com.umeng.socialize.controller.UMServiceFactory: one service per descriptor
using System.Collections.Generic;

namespace com.umeng.socialize.controller
{
	public class UMServiceFactory
	{
		static readonly Dictionary<string, UMSocialService> services = new Dictionary<string, UMSocialService> ();

		public static UMSocialService getUMSocialService (string descriptor)
		{
			lock (services) {
				if (!services.TryGetValue (descriptor ?? "", out var service))
					services [descriptor ?? ""] = service = new UMSocialService (descriptor);
				return service;
			}
		}
	}
}
