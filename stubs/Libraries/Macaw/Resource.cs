// Stand-in of Macaw.UIComponents' resource ids: the fields the app's Resource.UpdateIdValues sets to its own values.
namespace Macaw.UIComponents
{
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName = 0;
			public static int Hello = 0;
		}
	}
}
