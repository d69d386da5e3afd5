// Stand-in of the cloud SDK's Java class cn.bmob.v3.Bmob: initialize keeps the context and the app key, which starts the SDK (its backend comes later)
namespace cn.bmob.v3
{
	public class Bmob
	{
		/// <summary>The app key given to initialize; null until the SDK is started.</summary>
		public static string ApplicationId { get; private set; }

		/// <summary>The context given to initialize.</summary>
		public static Android.Content.Context ApplicationContext { get; private set; }

		/// <summary>True once initialize has been called.</summary>
		public static bool Started => ApplicationId != null;

		public static void initialize (Android.Content.Context context, string applicationId)
		{
			ApplicationContext = context;
			ApplicationId = applicationId;
		}
	}
}
