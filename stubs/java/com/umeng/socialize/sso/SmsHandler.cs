// Stand-in of the social SDK's Java class com.umeng.socialize.sso.SmsHandler: the SMS platform of the share board
namespace com.umeng.socialize.sso
{
	public sealed class SmsHandler : UMSsoHandler
	{
		public const int RequestCode = 10103;

		public override string Platform => "SMS";

		public override int getRequstCode () => RequestCode;
	}
}
