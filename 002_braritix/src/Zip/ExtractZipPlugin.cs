// The app's unzipper (Zip.ExtractZipPlugin), written from its caller: unpacks an asset zip into a folder
using System.IO;
using System.IO.Compression;
using Android.Content;

namespace Zip
{
	public static class ExtractZipPlugin
	{
		/// <summary>
		/// Unpacks the asset assetName into folder (made if missing); files already there are kept
		/// unless overwrite is true.
		/// </summary>
		public static void UnZip (Context context, string assetName, string folder, bool overwrite)
		{
			Directory.CreateDirectory (folder);
			using (var asset = context.Assets.Open (assetName))
			using (var zip = new ZipArchive (asset, ZipArchiveMode.Read))
				zip.ExtractToDirectory (folder, overwrite);
		}
	}
}
