// A news channel of the channel editor (NewsPage), written from its callers: id (B), name (C), and whether it is in "my" channels
namespace braritix
{
	public class Channel : Java.Lang.Object
	{
		/// <summary>
		/// b is the channel id, c its name; the others are kept by no caller.
		/// </summary>
		public Channel (string b, string c, string d, string e, int position)
		{
			B = b;
			C = c;
		}

		public string B { get; set; }

		public string C { get; set; }

		public bool IsMy { get; set; }

		/// <summary>
		/// Whether the channel's item shows its icon; no channel sets one yet.
		/// </summary>
		public bool HasIcon { get; set; }
	}
}
