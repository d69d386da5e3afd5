// The account answers of the server (Login.ashx, thirdLogin.ashx, Register, ForgetPassword, GetAnotherUserInfo), written from their callers
namespace braritix
{
	/// <summary>
	/// code "0" is success; Msg says why not; data is the user.
	/// </summary>
	public class LoginData
	{
		public string code
		{ get; set; }

		public string Msg
		{ get; set; }

		public UserData data
		{ get; set; }
	}

	/// <summary>
	/// The logged-in user, kept in PersonPage.userdata.
	/// </summary>
	public class UserData
	{
		public string UserID
		{ get; set; }

		public string Account
		{ get; set; }

		public string ScreenName
		{ get; set; }

		public string Photo
		{ get; set; }

		public string Gender
		{ get; set; }

		public string Money
		{ get; set; }

		public string objectId
		{ get; set; }

		public string hasChannel
		{ get; set; }
	}
}
