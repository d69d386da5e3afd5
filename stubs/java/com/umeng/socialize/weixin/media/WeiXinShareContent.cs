// Stand-in of the social SDK's Java class com.umeng.socialize.weixin.media.WeiXinShareContent: a share content (a bean)
namespace com.umeng.socialize.weixin.media
{
	public class WeiXinShareContent : com.umeng.socialize.media.BaseShareContent
	{
	}
}
