// Stand-in of the cloud SDK's Java class cn.bmob.v3.update.UpdateResponse: the answer of an update check (a bean of the newest version and its change log)
namespace cn.bmob.v3.update
{
	public class UpdateResponse
	{
		public string version;
		public string updateLog;
	}
}
