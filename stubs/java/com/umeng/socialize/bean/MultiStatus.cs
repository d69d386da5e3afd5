// Stand-in of the social SDK's Java class com.umeng.socialize.bean.MultiStatus: the answer of a call on several users (a bean of its code and the uids it covered)
namespace com.umeng.socialize.bean
{
	public class MultiStatus
	{
		public int StCode { get; }
		public string [] Uids { get; }

		public MultiStatus (int stCode, string [] uids)
		{
			StCode = stCode;
			Uids = uids;
		}
	}
}
