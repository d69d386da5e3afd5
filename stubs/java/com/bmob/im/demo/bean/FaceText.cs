// Stand-in of the chat demo's Java class com.bmob.im.demo.bean.FaceText: an emoticon's code (a bean)
namespace com.bmob.im.demo.bean
{
	public class FaceText
	{
		public string text;

		public FaceText (string text)
		{
			this.text = text;
		}
	}
}
