// Stand-in of the chat demo's Java class com.bmob.im.demo.adapter.base.ViewHolder: get finds a row's view by its id
namespace com.bmob.im.demo.adapter.@base
{
	public class ViewHolder
	{
		public static Android.Views.View get (Android.Views.View view, int id) => view.FindViewById (id);
	}
}
