// Stand-in of the cloud SDK's Java class cn.bmob.v3.datatype.BmobFile: a file kept on the cloud server (a bean of its name and url)
namespace cn.bmob.v3.datatype
{
	public class BmobFile
	{
		readonly string filename, url;

		public BmobFile (string filename, string url)
		{
			this.filename = filename;
			this.url = url;
		}

		public string getFilename () => filename;

		public string getUrl () => url;
	}
}
