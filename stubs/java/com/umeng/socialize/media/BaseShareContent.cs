// Stand-in of the social SDK's Java class com.umeng.socialize.media.BaseShareContent: the text, title, link and image of a platform's share content (a bean)
namespace com.umeng.socialize.media
{
	public class BaseShareContent
	{
		string shareContent, title, targetUrl;
		UMImage shareImage;

		public string getShareContent () => shareContent;
		public void setShareContent (string shareContent) { this.shareContent = shareContent; }
		public string getTitle () => title;
		public void setTitle (string title) { this.title = title; }
		public string getTargetUrl () => targetUrl;
		public void setTargetUrl (string targetUrl) { this.targetUrl = targetUrl; }
		public UMImage getShareImage () => shareImage;
		public void setShareImage (UMImage shareImage) { this.shareImage = shareImage; }
	}
}
