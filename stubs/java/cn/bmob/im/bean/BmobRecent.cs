// Stand-in of the chat SDK's Java class cn.bmob.im.bean.BmobRecent: a bean of a recent conversation that keeps the target's id, names and avatar
namespace cn.bmob.im.bean
{
	public class BmobRecent
	{
		string targetid, userName, nick, avatar;

		public string getTargetid () => targetid;
		public void setTargetid (string targetid) => this.targetid = targetid;
		public string getUserName () => userName;
		public void setUserName (string userName) => this.userName = userName;
		public string getNick () => nick;
		public void setNick (string nick) => this.nick = nick;
		public string getAvatar () => avatar;
		public void setAvatar (string avatar) => this.avatar = avatar;
	}
}
