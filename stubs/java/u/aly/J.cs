// Stand-in of the analytics SDK's internal Java class u.aly.J (bound as JavaProxy): keeps its count and priority and whether it is open
namespace u.aly
{
	public class J
	{
		readonly int count, priority;
		bool open;

		public J (int count, int priority)
		{
			this.count = count;
			this.priority = priority;
		}

		public int c () => count;

		public int f () => priority;

		public bool i () => open;

		/// <summary>Closes it.</summary>
		public void k () => open = false;

		/// <summary>Opens it.</summary>
		public void m () => open = true;
	}
}
