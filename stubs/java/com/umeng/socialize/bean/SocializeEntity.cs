// Stand-in of the social SDK's Java class com.umeng.socialize.bean.SocializeEntity: the entity a service works for (a bean of its descriptor)
namespace com.umeng.socialize.bean
{
	public class SocializeEntity
	{
		public string Descriptor { get; }

		public SocializeEntity (string descriptor)
		{
			Descriptor = descriptor;
		}
	}
}
