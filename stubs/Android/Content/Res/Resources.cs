// Stand-in of Android's android.content.res.Resources: the app's resources by id, found by name through
// the app's Resource class (see Android.App.Host): strings from Resources/values*/strings.xml, drawables
// as blank placeholders where the art is missing, raw resources as empty streams, one 720x1280 screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		static Resources shared;
		static Dictionary<string, Dictionary<string, string>> values;

		readonly DisplayMetrics metrics = new DisplayMetrics ();

		internal Resources ()
		{
			Android.Views.Display.Fill (metrics);
		}
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal static Resources ForContext (Context context) => System;

		/// <summary>
		/// Unlike Android, where Resources.getSystem() holds only the system's resources, this one
		/// shared instance also resolves the app's own ids, and ForContext hands it out for every
		/// context.
		/// </summary>
		public static Resources System => shared ?? (shared = new Resources ());

		public virtual DisplayMetrics DisplayMetrics => metrics;

		/// <summary>The drawable of a resource id: its art, else a blank placeholder.</summary>
		public virtual Drawable GetDrawable (int id) => Drawable.FromResourceId (id);

		/// <summary>A raw resource's bytes: the file when there is one, else an empty stream.</summary>
		public virtual Stream OpenRawResource (int id)
		{
			var file = Drawable.ResourceFile (id) ?? RawFile (id);
			if (file != null && !file.EndsWith (".xml", StringComparison.OrdinalIgnoreCase))
				return global::System.IO.File.OpenRead (file);
			// An id with no file gives an empty stream here, where Android throws
			// Resources.NotFoundException.
			return new MemoryStream (new byte [0], false);
		}

		static string RawFile (int id)
		{
			var name = Android.App.Host.ResourceName ("Raw", id);
			var dir = Path.Combine (Android.App.Host.BaseDir, "Resources", "raw");
			if (name == null || !Directory.Exists (dir))
				return null;
			return Directory.GetFiles (dir).FirstOrDefault (f => Path.GetFileName (f).Split ('.') [0] == name);
		}

		public virtual string GetString (int id)
		{
			var name = Android.App.Host.ResourceName ("String", id);
			if (name == null)
				throw new Java.Lang.RuntimeException ("String resource ID #0x" + id.ToString ("x"));
			return Value ("string", name) ?? name;
		}

		public virtual string GetString (int id, params Java.Lang.Object [] formatArgs)
		{
			var format = GetString (id);
			return JavaFormat (format, formatArgs?.Select (a => (object) a?.ToString ()).ToArray () ?? new object [0]);
		}

		/// <summary>Java's %s, %d, %1$s, ... as .NET's {0}, {1}, ...</summary>
		static string JavaFormat (string format, object [] args)
		{
			int next = 0;
			var net = global::System.Text.RegularExpressions.Regex.Replace (format.Replace ("{", "{{").Replace ("}", "}}"), @"%(?:(\d+)\$)?[-#+ 0,(]*\d*(?:\.\d+)?([sdfxXc%])", m => {
				if (m.Groups [2].Value == "%")
					return "%";
				int index = m.Groups [1].Success ? int.Parse (m.Groups [1].Value) - 1 : next++;
				return "{" + index + "}";
			});
			try { return string.Format (net, args); } catch (FormatException) { return format; }
		}

		public virtual Color GetColor (int id)
		{
			var name = Android.App.Host.ResourceName ("Color", id);
			var v = name == null ? null : Value ("color", name);
			// An unknown id or a value that does not parse gives black here, where Android throws
			// Resources.NotFoundException.
			return v != null && Color.TryParse (v, out var c) ? c : Color.Black;
		}

		public virtual int GetDimensionPixelSize (int id)
		{
			var name = Android.App.Host.ResourceName ("Dimension", id);
			var v = name == null ? null : Value ("dimen", name);
			// An unknown id gives 0 here instead of Android's Resources.NotFoundException.
			if (v == null)
				return 0;
			var m = global::System.Text.RegularExpressions.Regex.Match (v, @"^\s*([\d.]+)\s*(dp|dip|sp|px)?");
			if (!m.Success)
				return 0;
			var n = float.Parse (m.Groups [1].Value, global::System.Globalization.CultureInfo.InvariantCulture);
			return (int) Math.Round (m.Groups [2].Value == "px" || m.Groups [2].Value == "" ? n : n * metrics.Density);
		}

		/// <summary>The id of a resource by name and kind ("drawable", "string", ...), 0 when there is none.</summary>
		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			if (string.IsNullOrEmpty (name))
				return 0;
			int colon = name.IndexOf (':'), slash = name.IndexOf ('/');
			if (slash > 0) {
				defType = name.Substring (colon + 1, slash - colon - 1);
				name = name.Substring (slash + 1);
			}
			// defPackage and any package named before the colon are ignored, so a name resolves
			// only against the app's own ids.
			return Android.App.Host.ResourceId (KindOf (defType), name);
		}

		static string KindOf (string xmlType)
		{
			switch (xmlType) {
			case "anim": return "Animation";
			case "attr": return "Attribute";
			case "dimen": return "Dimension";
			default: return xmlType;
			}
		}

		/// <summary>A value from the app's Resources/values*/*.xml (e.g. kind "string", "color", "dimen").</summary>
		internal static string Value (string kind, string name)
		{
			if (values == null) {
				var all = new Dictionary<string, Dictionary<string, string>> ();
				var root = Path.Combine (Android.App.Host.BaseDir, "Resources");
				if (Directory.Exists (root))
					foreach (var dir in Directory.GetDirectories (root, "values*").OrderByDescending (d => d.Length))
						foreach (var file in Directory.GetFiles (dir, "*.xml")) {
							XDocument doc;
							try { doc = XDocument.Load (file); } catch (Exception) { continue; }
							foreach (var e in doc.Root?.Elements () ?? Enumerable.Empty<XElement> ()) {
								var k = e.Name.LocalName == "item" ? (string) e.Attribute ("type") : e.Name.LocalName;
								var n = (string) e.Attribute ("name");
								if (k == null || n == null)
									continue;
								if (!all.TryGetValue (k, out var m))
									all [k] = m = new Dictionary<string, string> ();
								m [n] = e.Value;
							}
						}
				values = all;
			}
			if (!values.TryGetValue (kind, out var byName) || !byName.TryGetValue (name, out var v))
				return null;
			// A reference to another value (@string/x) is followed.
			if (v.StartsWith ("@", StringComparison.Ordinal) && v.Contains ("/")) {
				var parts = v.Substring (1).Split ('/');
				return Value (parts [0], parts [1]) ?? v;
			}
			return v.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"");
		}
	}
}
