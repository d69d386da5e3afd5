// Stand-in of the social SDK's Java class com.umeng.socialize.media.QQShareContent: a share content (a bean)
namespace com.umeng.socialize.media
{
	public class QQShareContent : BaseShareContent
	{
	}
}
