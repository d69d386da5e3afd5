// Stand-in of the social SDK's Java enum com.umeng.socialize.bean.SHARE_MEDIA: one object per constant the app names
namespace com.umeng.socialize.bean
{
	/// <summary>
	/// Each constant is one object made once with its Java name and ordinal, which name, ordinal
	/// and ToString return; unlike a Java enum, it has no values or valueOf.
	/// </summary>
	public sealed class SHARE_MEDIA
	{
		public static readonly SHARE_MEDIA DOUBAN = new SHARE_MEDIA ("DOUBAN", 0);
		public static readonly SHARE_MEDIA EMAIL = new SHARE_MEDIA ("EMAIL", 1);
		public static readonly SHARE_MEDIA EVERNOTE = new SHARE_MEDIA ("EVERNOTE", 2);
		public static readonly SHARE_MEDIA FACEBOOK = new SHARE_MEDIA ("FACEBOOK", 3);
		public static readonly SHARE_MEDIA FOURSQUARE = new SHARE_MEDIA ("FOURSQUARE", 4);
		public static readonly SHARE_MEDIA GOOGLEPLUS = new SHARE_MEDIA ("GOOGLEPLUS", 5);
		public static readonly SHARE_MEDIA INSTAGRAM = new SHARE_MEDIA ("INSTAGRAM", 6);
		public static readonly SHARE_MEDIA LAIWANG = new SHARE_MEDIA ("LAIWANG", 7);
		public static readonly SHARE_MEDIA LAIWANG_DYNAMIC = new SHARE_MEDIA ("LAIWANG_DYNAMIC", 8);
		public static readonly SHARE_MEDIA LINKEDIN = new SHARE_MEDIA ("LINKEDIN", 9);
		public static readonly SHARE_MEDIA PINTEREST = new SHARE_MEDIA ("PINTEREST", 10);
		public static readonly SHARE_MEDIA POCKET = new SHARE_MEDIA ("POCKET", 11);
		public static readonly SHARE_MEDIA QQ = new SHARE_MEDIA ("QQ", 12);
		public static readonly SHARE_MEDIA SINA = new SHARE_MEDIA ("SINA", 13);
		public static readonly SHARE_MEDIA TWITTER = new SHARE_MEDIA ("TWITTER", 14);
		public static readonly SHARE_MEDIA YIXIN = new SHARE_MEDIA ("YIXIN", 15);
		public static readonly SHARE_MEDIA YIXIN_CIRCLE = new SHARE_MEDIA ("YIXIN_CIRCLE", 16);
		public static readonly SHARE_MEDIA YNOTE = new SHARE_MEDIA ("YNOTE", 17);

		readonly string constant;
		readonly int index;

		SHARE_MEDIA (string constant, int index)
		{
			this.constant = constant;
			this.index = index;
		}

		public string name () => constant;
		public int ordinal () => index;
		public override string ToString () => constant;
	}
}
