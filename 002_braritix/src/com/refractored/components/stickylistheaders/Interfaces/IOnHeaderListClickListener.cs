using Android.Views;
namespace com.refractored.components.stickylistheaders.Interfaces
{
    /// <summary>
    /// Callback method to be invoked when an item in a StickyListHeadersListView has been clicked.
    /// </summary>
    public interface IOnHeaderListClickListener
    {
        /// <summary>
        /// Callback method to be invoked when an item in a StickyListHeadersListView has been clicked.
        /// 
        /// The provided itemPosition will be the position of the element that is clicked on in the Stickied List
        /// 
        /// Implementers should call setItemChecked if it is needed.
        /// </summary>
        /// <param name="listView">The StickyListHeadersListView where the element was clicked. Implementers should set the itemChecked value</param>
        /// <param name="header">The header view that is stickied at the top of the ListView that was clicked</param>
        /// <param name="itemPosition">The position of the list item in relation to the entire list</param>
        /// <param name="headerId">The headerId for the list item that was clicked</param>
        /// <param name="currentlySticky">True if the header is stuck</param>
        void OnHeaderClick(StickyListHeadersListView listView, View header, int itemPosition, long headerId, bool currentlySticky);
    }
}
