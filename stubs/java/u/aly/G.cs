// Stand-in of the analytics SDK's internal Java enum u.aly.G (bound as Severity): three constants, each with its code
namespace u.aly
{
	public sealed class G
	{
		public static readonly G b = new G ("b", 0, 1);
		public static readonly G c = new G ("c", 1, 2);
		public static readonly G d = new G ("d", 2, 3);

		readonly string constant;
		readonly int index, code;

		G (string constant, int index, int code)
		{
			this.constant = constant;
			this.index = index;
			this.code = code;
		}

		public static G [] values () => new [] { b, c, d };

		/// <summary>The constant of that code, or null.</summary>
		public static G a (int code) => System.Array.Find (values (), g => g.code == code);

		public int a () => code;

		public string name () => constant;
		public int ordinal () => index;
		public override string ToString () => constant;
	}
}
