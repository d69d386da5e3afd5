// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobInstallation: one row for this device; save gives it an objectId (no backend yet)
namespace cn.bmob.v3
{
	public class BmobInstallation : BmobObject
	{
		static BmobInstallation current;

		/// <summary>The context the installation was first asked for with.</summary>
		public Android.Content.Context Context { get; private set; }

		public static BmobInstallation getCurrentInstallation (Android.Content.Context context)
		{
			lock (typeof (BmobInstallation)) {
				if (current == null)
					current = new BmobInstallation { Context = context };
				return current;
			}
		}

		public void save ()
		{
			if (getObjectId () == null)
				setObjectId (NewObjectId ());
		}
	}
}
