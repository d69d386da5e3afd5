// The drag callback of CategoryFlowLayout, written from its callers
using Android.Views;

namespace braritix
{
	/// <summary>
	/// action: 1 drag started, 2 moved, 3 released over moveView, 4 ended.
	/// </summary>
	public interface IDragListener
	{
		bool OnDrag (int action, View moveView, View sourceView);
	}
}
