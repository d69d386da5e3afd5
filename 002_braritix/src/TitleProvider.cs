namespace braritix
{
	/// <summary>
	/// Provides title for view with given position
	/// </summary>
	public interface TitleProvider
	{
		/// <summary>
		/// Returns title for view with given position </summary>
		/// <param name="position"> The position of view. First is 0 </param>
		/// <returns> The title </returns>
		string GetTitle(int position);
	}
}
