// Stand-in of the chat SDK's Java class cn.bmob.im.bean.BmobChatUser: a bean (a BmobUser) that keeps the avatar and nick the app sets
namespace cn.bmob.im.bean
{
	public class BmobChatUser : cn.bmob.v3.BmobUser
	{
		string avatar, nick;

		public string getAvatar () => avatar;

		public void setAvatar (string avatar)
		{
			this.avatar = avatar;
		}

		public string getNick () => nick;

		public void setNick (string nick)
		{
			this.nick = nick;
		}
	}
}
