using Android.Widget;
namespace com.refractored.components.stickylistheaders.Interfaces
{
	/// <summary>
	/// Callback method to be invoked when an item in a StickyListHeadersListView has been clicked on the Header
	/// </summary>
	public interface IOnHeaderAdapterClickListener
	{
		/// <summary>
		/// Callback method to be invoked when an item in a StickyListHeadersListView has been clicked.
		/// 
		/// The provided itemPosition will be the position of the element that is clicked on the Sticky Header
		/// 
		/// Implementers should call setItemChecked if it is needed.
		/// </summary>
		/// <param name="header">The header view that was clicked</param>
		/// <param name="itemPosition">The position of the list item in relation to the entire list</param>
		/// <param name="headerId">The headerId for this list item</param>
		void OnHeaderClick(Android.Views.View header, int itemPosition, long headerId);
	}
}
