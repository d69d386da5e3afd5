// Stand-in of the paging view's Java class org.seldetro.android.widget.TitleFlowIndicator: a text view that shows the title of the page its view flow switched to, which its title provider gives
using Android.Runtime;

namespace org.seldetro.android.widget
{
	public class TitleFlowIndicator
	{
		object titleProvider;
		ViewFlow viewFlow;

		public TitleFlowIndicator (Android.Content.Context context) { }

		public void setTitleProvider (object provider) => titleProvider = provider;

		public void setViewFlow (ViewFlow flow) => viewFlow = flow;

		/// <summary>Shows the page's title (titleProvider.getTitle (position)) as this view's text.</summary>
		public void onSwitched (Android.Views.View view, int position)
		{
			if (titleProvider != null && JNIBridge.PeerOf (this) is Android.Widget.TextView text)
				text.Text = (string) JNIBridge.Invoke (titleProvider, "getTitle", "(I)Ljava/lang/String;", position);
		}
	}
}
