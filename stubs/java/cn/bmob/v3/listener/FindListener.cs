// Stand-in of the cloud SDK's Java class cn.bmob.v3.listener.FindListener: abstract in Java, concrete here so that a subclass gets a Java object; no behaviour
namespace cn.bmob.v3.listener
{
	public class FindListener
	{
		public virtual void onSuccess (System.Collections.IList rows) { }

		public virtual void onFailure (int code, string message) { }
	}
}
