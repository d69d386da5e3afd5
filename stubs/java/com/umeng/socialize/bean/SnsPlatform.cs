// Stand-in of the social SDK's Java class com.umeng.socialize.bean.SnsPlatform: a platform of the user centre (a bean of its keyword)
namespace com.umeng.socialize.bean
{
	public class SnsPlatform
	{
		public string Keyword { get; }

		public SnsPlatform (string keyword)
		{
			Keyword = keyword;
		}
	}
}
