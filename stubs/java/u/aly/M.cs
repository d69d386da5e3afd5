// Stand-in of the analytics SDK's internal Java class u.aly.M (bound as Tracker): a page tracker that keeps its label, its duration and whether it runs
namespace u.aly
{
	public class M
	{
		readonly long duration;
		readonly string label;
		bool active;

		public M (long duration, string label)
		{
			this.duration = duration;
			this.label = label;
		}

		/// <summary>A tracker of the same duration under another label.</summary>
		public M a (string label) => new M (duration, label);

		public long c () => duration;

		public bool e () => active;

		public string f () => label;

		/// <summary>Stops it.</summary>
		public void k () => active = false;

		/// <summary>Starts it.</summary>
		public void m () => active = true;
	}
}
