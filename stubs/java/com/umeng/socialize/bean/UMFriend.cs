// Stand-in of the social SDK's Java class com.umeng.socialize.bean.UMFriend: a friend on a platform (a bean of its uid)
namespace com.umeng.socialize.bean
{
	public class UMFriend
	{
		public string Fid { get; }

		public UMFriend (string fid)
		{
			Fid = fid;
		}
	}
}
