// Stand-in of the cloud SDK's Java class cn.bmob.v3.listener.SaveListener: abstract in Java, concrete here so that the app's subclass gets a Java object; no behaviour
namespace cn.bmob.v3.listener
{
	public class SaveListener
	{
		public virtual void onSuccess () { }

		public virtual void onFailure (int code, string message) { }
	}
}
