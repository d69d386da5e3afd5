// Stand-in of the cloud SDK's Java class cn.bmob.v3.listener.GetListener: abstract in Java, concrete here so that a subclass gets a Java object; no behaviour
namespace cn.bmob.v3.listener
{
	public class GetListener
	{
		public virtual void onSuccess (object row) { }

		public virtual void onFailure (int code, string message) { }
	}
}
