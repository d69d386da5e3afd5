// Stand-in of the chat SDK's Java class cn.bmob.im.BmobChat: one instance; init keeps the app key, which starts the chat layer (its work comes later)
namespace cn.bmob.im
{
	public class BmobChat
	{
		static BmobChat instance;

		/// <summary>The context the instance was first asked for with.</summary>
		public Android.Content.Context Context { get; private set; }

		/// <summary>The app key given to init; null until the chat layer is started.</summary>
		public string ApplicationId { get; private set; }

		public static BmobChat getInstance (Android.Content.Context context)
		{
			lock (typeof (BmobChat)) {
				if (instance == null)
					instance = new BmobChat { Context = context };
				return instance;
			}
		}

		public void init (string applicationId)
		{
			ApplicationId = applicationId;
		}
	}
}
