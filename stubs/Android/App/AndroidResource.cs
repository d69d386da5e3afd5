// Stand-in of Android's own resources (android.R, Android.Resource in Mono.Android): the ids, layouts and
// attributes of the platform that the app's code and layouts name (@android:id/tabs, ...).
using System;

namespace Android
{
	public sealed class Resource
	{
		public sealed class Attribute
		{
			public const int ListViewStyle = 16842868;
		}

		public sealed class Id
		{
			public const int Tabcontent = 16908305;
			public const int Tabhost = 16908306;
			public const int Tabs = 16908307;

			/// <summary>The name of a platform id as layouts write it (android:tabs), or null.</summary>
			internal static string NameOf (int id)
			{
				switch (id) {
				case Tabcontent: return "android:tabcontent";
				case Tabhost: return "android:tabhost";
				case Tabs: return "android:tabs";
				}
				return null;
			}

			/// <summary>The value of a platform id by its name as NameOf gives it (android:tabs), 0 when there is none.</summary>
			internal static int ValueOf (string name)
			{
				if (!name.StartsWith ("android:", StringComparison.OrdinalIgnoreCase))
					return 0;
				switch (name.Substring (8).ToLowerInvariant ()) {
				case "tabcontent": return Tabcontent;
				case "tabhost": return Tabhost;
				case "tabs": return Tabs;
				}
				return 0;
			}
		}

		public sealed class Layout
		{
			public const int SimpleDropDownItem1Line = 17367050;
		}
	}
}
