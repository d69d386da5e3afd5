// Stand-in of the social SDK's Java class com.umeng.socialize.media.SinaShareContent: a share content (a bean)
namespace com.umeng.socialize.media
{
	public class SinaShareContent : BaseShareContent
	{
	}
}
