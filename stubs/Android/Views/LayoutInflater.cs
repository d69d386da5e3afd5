// Stand-in of Android's android.view.LayoutInflater: makes views from the app's layout files
// (<output folder>/Resources/layout/<name>.xml, the name found from the layout id through the app's
// Resource class). A simple tag is a class of Android.Widget, Android.Views or Android.Webkit; a dotted
// tag is the loaded class of that full name (any case) or of that Java name; each view is made by its
// (Context, IAttributeSet) constructor. <include layout="@layout/x"/> and <merge> work as on Android.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract class LayoutInflater : Java.Lang.Object
	{
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

		protected LayoutInflater (Context context) { Context = context; }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context Context { get; }

		public static LayoutInflater From (Context context) => new Inflater (context);

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		/// <summary>Makes the views of a layout; attached to root they are root's children and root is returned.</summary>
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = Android.App.Host.ResourceName ("Layout", resource)
				?? throw new Java.Lang.RuntimeException ($"Resource ID #0x{resource:x} is no layout");
			var top = Load (name).Root;
			if (top.Name.LocalName == "merge") {
				// Android throws InflateException, a RuntimeException subclass, for this case;
				// here it is a plain RuntimeException.
				if (root == null || !attachToRoot)
					throw new Java.Lang.RuntimeException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				InflateChildren (top, root, name);
				return root;
			}
			var view = Create (top, name);
			var lp = Params (root, top);
			InflateChildren (top, view, name);
			view.FinishInflate ();
			if (root != null && attachToRoot) {
				root.AddView (view, lp);
				return root;
			}
			if (lp != null)
				view.LayoutParameters = lp;
			return view;
		}

		// --- layout files ---

		static readonly ConcurrentDictionary<string, XDocument> files = new ConcurrentDictionary<string, XDocument> ();

		static XDocument Load (string name)
		{
			return files.GetOrAdd (name, n => {
				var dir = Path.Combine (Android.App.Host.BaseDir, "Resources", "layout");
				var path = Path.Combine (dir, n + ".xml");
				if (!System.IO.File.Exists (path) && Directory.Exists (dir))
					path = Directory.GetFiles (dir).FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), n, StringComparison.OrdinalIgnoreCase)) ?? path;
				if (!System.IO.File.Exists (path))
					throw new Java.Lang.RuntimeException ($"Layout file Resources/layout/{n}.xml not found");
				return XDocument.Load (path, LoadOptions.SetLineInfo);
			});
		}

		// --- views ---

		void InflateChildren (XElement element, View parent, string file)
		{
			foreach (var child in element.Elements ()) {
				switch (child.Name.LocalName) {
				case "requestFocus":
					parent.RequestFocus ();
					continue;
				// Android sets a keyed tag on the parent from the element's id and value; here
				// <tag> is skipped.
				case "tag":
					continue;
				case "merge":
					throw new Java.Lang.RuntimeException ($"{file}.xml: <merge /> must be the root element");
				case "include":
					Include (child, parent as ViewGroup ?? throw new Java.Lang.RuntimeException ($"{file}.xml: <include /> can only be used inside of a ViewGroup"), file);
					continue;
				}
				var group = parent as ViewGroup ?? throw new Java.Lang.RuntimeException ($"{file}.xml: {parent.GetType ().Name} is no ViewGroup and cannot hold <{child.Name.LocalName}>");
				var view = Create (child, file);
				var lp = Params (group, child);
				InflateChildren (child, view, file);
				view.FinishInflate ();
				group.AddView (view, lp);
			}
		}

		void Include (XElement include, ViewGroup parent, string file)
		{
			var layout = (string) include.Attribute ("layout");
			if (layout == null || !layout.StartsWith ("@layout/", StringComparison.Ordinal))
				throw new Java.Lang.RuntimeException ($"{file}.xml: You must specify a valid layout reference in <include />");
			var name = layout.Substring (8);
			int id = Android.App.Host.ResourceId ("Layout", name);
			if (id != 0)
				name = Android.App.Host.ResourceName ("Layout", id);
			var top = Load (name).Root;
			if (top.Name.LocalName == "merge") {
				InflateChildren (top, parent, name);
				return;
			}
			var view = Create (top, name);
			// The <include>'s own layout attributes, id and visibility win over the included root's.
			var lp = include.Attributes ().Any (a => a.Name.NamespaceName == AndroidNs && a.Name.LocalName.StartsWith ("layout_", StringComparison.Ordinal))
				? Params (parent, include) : Params (parent, top);
			InflateChildren (top, view, name);
			view.FinishInflate ();
			int includeId = IdOf ((string) include.Attribute (XName.Get ("id", AndroidNs)));
			if (includeId != 0)
				view.Id = includeId;
			switch ((string) include.Attribute (XName.Get ("visibility", AndroidNs))) {
			case "visible": view.Visibility = ViewStates.Visible; break;
			case "invisible": view.Visibility = ViewStates.Invisible; break;
			case "gone": view.Visibility = ViewStates.Gone; break;
			}
			parent.AddView (view, lp);
		}

		View Create (XElement element, string file)
		{
			var tag = element.Name.LocalName;
			if (tag == "view")
				tag = (string) element.Attribute ("class") ?? tag;
			var type = ViewType (tag)
				?? throw new Java.Lang.RuntimeException ($"Binary XML file {file}.xml line #{((System.Xml.IXmlLineInfo) element).LineNumber}: Error inflating class {tag}");
			var attrs = new XmlAttributeSet (element);
			View view;
			try {
				// Android needs the (Context, AttributeSet) constructor and fails without it. Here
				// a (Context) constructor is used instead, which loses the attributes.
				var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
				view = ctor != null
					? (View) ctor.Invoke (new object [] { Context, attrs })
					: (View) Activator.CreateInstance (type, Context);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			int id = IdOf ((string) element.Attribute (XName.Get ("id", AndroidNs)));
			if (id != 0)
				view.Id = id;
			return view;
		}

		/// <summary>The id of "@+id/name", "@id/name" or "@android:id/name"; 0 when there is none.</summary>
		internal static int IdOf (string value)
		{
			if (string.IsNullOrEmpty (value))
				return 0;
			int slash = value.IndexOf ('/');
			if (slash < 0)
				return 0;
			var name = value.Substring (slash + 1);
			if (value.StartsWith ("@android:", StringComparison.Ordinal))
				return Android.App.Host.ResourceId ("Id", "android:" + name);
			return Android.App.Host.ResourceId ("Id", name);
		}

		static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type> ();

		/// <summary>The view class of a layout tag, or null.</summary>
		internal static Type ViewType (string tag)
		{
			return types.GetOrAdd (tag, t => {
				if (!t.Contains ('.')) {
					var own = typeof (View).Assembly;
					foreach (var ns in new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }) {
						var found = own.GetType (ns + t);
						if (found != null && typeof (View).IsAssignableFrom (found))
							return found;
					}
					return null;
				}
				var java = t.Replace ('.', '/');
				Type byJavaName = null;
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (a.IsDynamic)
						continue;
					Type [] all;
					try { all = a.GetTypes (); } catch (ReflectionTypeLoadException e) { all = e.Types.Where (x => x != null).ToArray (); }
					foreach (var x in all) {
						if (!typeof (View).IsAssignableFrom (x) || x.IsAbstract)
							continue;
						if (string.Equals (x.FullName.Replace ('+', '.'), t, StringComparison.OrdinalIgnoreCase))
							return x;
						if (byJavaName == null && string.Equals (x.GetCustomAttribute<RegisterAttribute> (false)?.Name, java, StringComparison.Ordinal))
							byJavaName = x;
					}
				}
				return byJavaName;
			});
		}

		/// <summary>The layout params of a child of parent from its layout_width and layout_height: the parent class's own LayoutParams where it has one.</summary>
		ViewGroup.LayoutParams Params (ViewGroup parent, XElement element)
		{
			if (parent == null)
				return null;
			int w = Size ((string) element.Attribute (XName.Get ("layout_width", AndroidNs)));
			int h = Size ((string) element.Attribute (XName.Get ("layout_height", AndroidNs)));
			// Android builds these params with the parent's generateLayoutParams from all the
			// attributes, so margins, weight and gravity count too. Here only width and height
			// reach the first nested LayoutParams that has an (int, int) constructor.
			for (var t = parent.GetType (); t != null && t != typeof (View); t = t.BaseType) {
				var nested = t.GetNestedType ("LayoutParams", BindingFlags.Public);
				if (nested == null || nested.IsAbstract || !typeof (ViewGroup.LayoutParams).IsAssignableFrom (nested))
					continue;
				var ctor = nested.GetConstructor (new [] { typeof (int), typeof (int) });
				if (ctor != null)
					return (ViewGroup.LayoutParams) ctor.Invoke (new object [] { w, h });
			}
			return new ViewGroup.LayoutParams (w, h);
		}

		int Size (string value)
		{
			switch (value) {
			// A missing layout_width or layout_height gives WRAP_CONTENT here, where Android
			// throws a RuntimeException asking for the attribute.
			case null: case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			case "match_parent": case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			}
			if (value.StartsWith ("@dimen/", StringComparison.Ordinal)) {
				int id = Android.App.Host.ResourceId ("Dimension", value.Substring (7));
				return id == 0 ? ViewGroup.LayoutParams.WrapContent : Context.Resources.GetDimensionPixelSize (id);
			}
			var m = System.Text.RegularExpressions.Regex.Match (value, @"^\s*(-?[\d.]+)\s*(dp|dip|sp|px)?\s*$");
			// The units in, mm and pt, which Android reads, fail this pattern and give
			// WRAP_CONTENT.
			if (!m.Success)
				return ViewGroup.LayoutParams.WrapContent;
			var n = float.Parse (m.Groups [1].Value, System.Globalization.CultureInfo.InvariantCulture);
			// sp is scaled by Density here, not by ScaledDensity as on Android. Math.Round rounds
			// halves to even (2.5 gives 2), where Android rounds them away from zero (3).
			return (int) Math.Round (m.Groups [2].Value == "px" ? n : n * Context.Resources.DisplayMetrics.Density);
		}

		sealed class Inflater : LayoutInflater
		{
			public Inflater (Context context) : base (context) { }
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	internal sealed class LayoutInflaterInvoker : LayoutInflater
	{
		public LayoutInflaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>
	/// The attributes of one layout element. A value is the XML text, except that a reference to a
	/// string (@string/name) gives the string itself; the resource-value getters give ids of @kind/name.
	/// </summary>
	internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly List<XAttribute> attributes;

		public XmlAttributeSet (XElement element)
		{
			attributes = element.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToList ();
		}

		/// <summary>
		/// Android matches the namespace exactly; here a name that is missing from the given
		/// namespace is still found in any other namespace.
		/// </summary>
		XAttribute Find (string namespaceUri, string name)
			=> attributes.FirstOrDefault (a => a.Name.LocalName == name && (string.IsNullOrEmpty (namespaceUri) || a.Name.NamespaceName == namespaceUri))
			?? attributes.FirstOrDefault (a => a.Name.LocalName == name);

		static string Resolve (string value)
		{
			if (value != null && value.StartsWith ("@string/", StringComparison.Ordinal)) {
				int id = Android.App.Host.ResourceId ("String", value.Substring (8));
				return id == 0 ? value.Substring (8) : Android.Content.Res.Resources.System.GetString (id);
			}
			return value;
		}

		public int AttributeCount => attributes.Count;
		public string GetAttributeName (int index) => attributes [index].Name.LocalName;
		public string GetAttributeValue (int index) => Resolve (attributes [index].Value);
		public string GetAttributeValue (string namespaceURI, string name) => Resolve (Find (namespaceURI, name)?.Value);

		public bool GetAttributeBooleanValue (string namespaceURI, string attribute, bool defaultValue)
			=> bool.TryParse (Find (namespaceURI, attribute)?.Value, out var b) ? b : defaultValue;

		public int GetAttributeIntValue (string namespaceURI, string attribute, int defaultValue)
		{
			var v = Find (namespaceURI, attribute)?.Value;
			if (v == null)
				return defaultValue;
			if (v.StartsWith ("0x", StringComparison.OrdinalIgnoreCase) && int.TryParse (v.Substring (2), System.Globalization.NumberStyles.HexNumber, null, out var hex))
				return hex;
			return int.TryParse (v, out var i) ? i : defaultValue;
		}

		public int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue)
		{
			var v = Find (namespaceURI, attribute)?.Value;
			if (v == null || !v.StartsWith ("@", StringComparison.Ordinal) || !v.Contains ('/'))
				return defaultValue;
			if (v.StartsWith ("@android:id/", StringComparison.Ordinal) || v.StartsWith ("@+id/", StringComparison.Ordinal) || v.StartsWith ("@id/", StringComparison.Ordinal))
				return LayoutInflater.IdOf (v);
			var kind = v.Substring (1, v.IndexOf ('/') - 1);
			int id = Android.App.Host.ResourceId (kind == "anim" ? "Animation" : kind == "dimen" ? "Dimension" : kind, v.Substring (v.IndexOf ('/') + 1));
			return id == 0 ? defaultValue : id;
		}
	}
}
