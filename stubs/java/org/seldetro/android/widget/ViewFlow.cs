// Stand-in of the paging view's Java class org.seldetro.android.widget.ViewFlow: keeps its adapter and shows one of its views; setSelection switches to a page and tells its flow indicator and switch listener
using Android.Runtime;

namespace org.seldetro.android.widget
{
	public class ViewFlow
	{
		Android.Widget.IAdapter adapter;
		Android.Views.View selected;
		object indicator, switchListener;

		public ViewFlow (Android.Content.Context context) { }

		public Android.Widget.IAdapter getAdapter () => adapter;

		/// <summary>Keeps the adapter and shows its first view.</summary>
		public void setAdapter (Android.Widget.IAdapter adapter)
		{
			this.adapter = adapter;
			selected = adapter != null && adapter.Count > 0 ? View (0) : null;
		}

		public int getViewsCount () => adapter?.Count ?? 0;

		public Android.Views.View getSelectedView () => selected;

		/// <summary>Shows the page (kept within the pages there are): the indicator and the listener hear onSwitched (its view, position).</summary>
		public void setSelection (int position)
		{
			if (getViewsCount () == 0)
				return;
			position = System.Math.Clamp (position, 0, adapter.Count - 1);
			selected = View (position);
			foreach (var to in new [] { indicator, switchListener })
				if (to != null)
					JNIBridge.Invoke (to, "onSwitched", "(Landroid/view/View;I)V", selected, position);
		}

		/// <summary>The adapter's view of a page, made in this view flow's managed view.</summary>
		Android.Views.View View (int position) => adapter.GetView (position, null, JNIBridge.PeerOf (this) as Android.Views.ViewGroup);

		/// <summary>Keeps the indicator, which is told of this view flow (setViewFlow).</summary>
		public void setFlowIndicator (object indicator)
		{
			this.indicator = indicator;
			JNIBridge.Invoke (indicator, "setViewFlow", "(Lorg/seldetro/android/widget/ViewFlow;)V", this);
		}

		public void setOnViewSwitchListener (object listener) => switchListener = listener;
	}
}
