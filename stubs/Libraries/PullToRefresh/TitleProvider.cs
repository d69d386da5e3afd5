// Stand-in of the PullToRefresh library's PullToRefresh.Library.TitleProvider: what a paging adapter gives a title indicator.
namespace PullToRefresh.Library
{
	public interface TitleProvider
	{
		// The title of the page at position (0 is the first).
		string GetTitle (int position);
	}
}
