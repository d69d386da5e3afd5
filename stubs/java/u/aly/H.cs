// Stand-in of the analytics SDK's internal Java class u.aly.H (bound as Dispatcher): keeps its elapsed time and whether it is started
namespace u.aly
{
	public class H
	{
		readonly long elapsed;
		bool ready;

		public H (long elapsed)
		{
			this.elapsed = elapsed;
		}

		/// <summary>A dispatcher of another elapsed time.</summary>
		public H a (long elapsed) => new H (elapsed);

		public void b () => ready = true;

		public long c () => elapsed;

		public void d () => ready = false;

		public bool e () => ready;
	}
}
