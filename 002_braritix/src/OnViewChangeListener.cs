/*
 * Callback contract for being told which view index is now shown.
 */
namespace braritix
{
	public interface OnViewChangeListener
	{
		void OnViewChange(int view);
	}

}
