/*
 * Defines JSON shapes for an update check: a request whose action defaults to "update", with
 * platform "android", an empty partner and a caller-set version. Also defines the server's result.
 */
namespace braritix
{
	public class UpdateApkJson
	{
		public UpdateApkJson()
		{
			action = "update";
		}
		public Data data { get; set; }
		public string action { get; set; }
	}
	public class Data
	{
		public Data()
		{
			this.platform = "android";
			this.partner = string.Empty;
		}
		public string platform { get; set; }
		public string partner { get; set; }
		/// <summary>
		/// Left null until the caller sets it.
		/// </summary>
		public string version { get; set; }
	}
	public class UpdateApkJsonResult
	{
		public string latestVersion { get; set; }
		public string type { get; set; }
		public string updateUrl { get; set; }
		public string status { get; set; }
		public bool needUpdate { get; set; }
	}
}
