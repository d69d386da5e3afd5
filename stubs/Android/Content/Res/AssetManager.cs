// Stand-in of Android's android.content.res.AssetManager: the app's assets, read from <output folder>/Assets.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();

		AssetManager () { }
		public AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Opens an asset; a missing one throws Java.IO.FileNotFoundException, as on Android.</summary>
		public Stream Open (string fileName)
		{
			var path = Path.Combine (Android.App.Host.BaseDir, "Assets", fileName);
			if (!System.IO.File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return System.IO.File.OpenRead (path);
		}
	}
}
