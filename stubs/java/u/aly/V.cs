// Stand-in of the analytics SDK's internal Java class u.aly.V (bound as Batch): a named batch that keeps the trackers added to it
using System.Collections.Generic;

namespace u.aly
{
	public class V
	{
		readonly string name;
		readonly List<object> envelopes = new List<object> ();

		public V (string name)
		{
			this.name = name;
		}

		public void a (M envelope) => envelopes.Add (envelope);

		public string c () => name;

		public int f () => envelopes.Count;

		/// <summary>The trackers added, oldest first (a copy).</summary>
		public List<object> i () => new List<object> (envelopes);
	}
}
