// A news channel as stored in the settings (NewsListPage, NewsPage), written from its callers
namespace braritix
{
	public class channelData
	{
		public string channelId
		{ get; set; }

		public string channelName
		{ get; set; }
	}
}
