// Stand-in of the analytics SDK's internal Java class u.aly.Q (bound as SerializableSnapshot): a snapshot that keeps its key, label and time stamp
namespace u.aly
{
	public class Q
	{
		readonly string key, label;
		readonly long timestamp;

		public Q (string key, string label, long timestamp)
		{
			this.key = key;
			this.label = label;
			this.timestamp = timestamp;
		}

		public string c () => label;

		/// <summary>The same snapshot under another label.</summary>
		public Q c (string label) => new Q (key, label, timestamp);

		public string f () => key;

		public long m () => timestamp;
	}
}
