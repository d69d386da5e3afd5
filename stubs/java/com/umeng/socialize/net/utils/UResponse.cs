// Stand-in of the social SDK's Java class com.umeng.socialize.net.utils.UResponse and its enum STATUS (the outcome of a request)
namespace com.umeng.socialize.net.utils
{
	public class UResponse
	{
		public sealed class STATUS
		{
			public static readonly STATUS SUCCESS = new STATUS ("SUCCESS", 0);
			public static readonly STATUS FAIL = new STATUS ("FAIL", 1);

			readonly string constant;
			readonly int index;

			STATUS (string constant, int index)
			{
				this.constant = constant;
				this.index = index;
			}

			public string name () => constant;
			public int ordinal () => index;
			public override string ToString () => constant;
		}
	}
}
