using Android.Views;

namespace com.refractored.components.stickylistheaders
{
	/// <summary>
	/// Adapter that also supplies sticky section headers. Adjacent items returning the same
	/// GetHeaderId share one header, so the id should change only where a new section begins.
	/// </summary>
	public interface IStickyListHeadersAdapter : Android.Widget.IListAdapter, Android.Widget.IAdapter
	{
        /// <summary>
        /// Retrieve a view for the specified position. Convert view is passed into you. Do your recycling magic
        /// on it and re-set the appropriate values. 
        /// </summary>
        /// <param name="position">The position in the overall view you should be preparing</param>
        /// <param name="convertView">A recycled viw or null</param>
        /// <param name="parent">The parent view</param>
        /// <returns>A new or repaired view</returns>
        Android.Views.View GetHeaderView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent);

        /// <summary>
        /// This is used to retrieve the Header ID for the sticky lists's next item. What ever merit
        /// is gained by you having different values is up to you.
        /// </summary>
        /// <param name="position">The position of the item overall</param>
        /// <returns>THe ID for the current item based on the provided position.</returns>
        long GetHeaderId(int position);
    }
}
