// Stand-in of the social SDK's Java class com.umeng.socialize.weixin.media.CircleShareContent: a share content (a bean)
namespace com.umeng.socialize.weixin.media
{
	public class CircleShareContent : com.umeng.socialize.media.BaseShareContent
	{
	}
}
