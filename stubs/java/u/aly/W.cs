// Stand-in of the analytics SDK's internal Java class u.aly.W (bound as AnalyticsRecord): a record that keeps its load, average and elapsed time and whether it runs
namespace u.aly
{
	public class W
	{
		readonly double load, average;
		readonly long elapsed;
		bool running;

		public W (double load, double average, long elapsed)
		{
			this.load = load;
			this.average = average;
			this.elapsed = elapsed;
		}

		public double c () => load;

		public double f () => average;

		public void h () => running = true;

		public bool i () => running;

		public long j () => elapsed;

		public void k () => running = false;
	}
}
