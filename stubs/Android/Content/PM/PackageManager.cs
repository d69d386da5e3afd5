// Stand-in of Android's android.content.pm.PackageManager, ApplicationInfo and PackageInfo: the other apps
// installed on the stand-in device are those whose [Service] stand-ins are loaded; an archive's info is read from nothing but its file name.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManagerImpl ();

		protected PackageManager () { }
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The app itself and the apps of the [Service] stand-ins are installed: any other package throws NameNotFoundException.</summary>
		public virtual ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName == Android.App.Host.App?.PackageName || Android.App.Service.IsInstalled (packageName))
				return new ApplicationInfo { PackageName = packageName };
			throw new NameNotFoundException (packageName);
		}

		/// <summary>The info of an .apk file: null when there is no such file; its version is not known ("").</summary>
		public virtual PackageInfo GetPackageArchiveInfo (string archiveFilePath, PackageInfoFlags flags)
			=> System.IO.File.Exists (archiveFilePath) ? new PackageInfo { VersionName = "" } : null;

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}

		sealed class PackageManagerImpl : PackageManager { }
	}

	[Register ("android/content/pm/PackageItemInfo", DoNotGenerateAcw = true)]
	public class PackageItemInfo : Java.Lang.Object
	{
		public PackageItemInfo () { }
		protected PackageItemInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string PackageName { get; set; }
	}

	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public class ApplicationInfo : PackageItemInfo
	{
		public ApplicationInfo () { }
		protected ApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object
	{
		public PackageInfo () { }
		protected PackageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string VersionName { get; set; }
	}

	[Flags]
	public enum PackageInfoFlags
	{
		MetaData = 128,
		UninstalledPackages = 8192,
	}
}
