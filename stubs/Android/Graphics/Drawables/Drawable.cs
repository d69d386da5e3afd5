// Stand-in of Android's android.graphics.drawable.Drawable: something that can be drawn; nothing is. Also finds drawable resources for views.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		public Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		ICallback callback;

		public virtual void SetCallback (ICallback cb) { callback = cb; }
		public virtual ICallback Callback => callback;

		[Register ("android/graphics/drawable/Drawable$Callback", "", "Android.Graphics.Drawables.Drawable/ICallbackInvoker")]
		public interface ICallback : IJavaObject
		{
			[Register ("invalidateDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
			void InvalidateDrawable (Drawable who);
		}

		[Register ("android/graphics/drawable/Drawable$Callback", DoNotGenerateAcw = true)]
		internal sealed class ICallbackInvoker : Java.Lang.Object, ICallback
		{
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void InvalidateDrawable (Drawable who) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "invalidateDrawable", "(Landroid/graphics/drawable/Drawable;)V", who);
		}

		// ---- Drawable resources of the app (for the stand-in; not Android API) ----

		static readonly string [] kinds = { "Drawable", "Mipmap", "Animation", "Anim", "Color" };

		/// <summary>The kind (nested class of the app's Resource class: Drawable, Animation, Color, ...) and name of a resource id.</summary>
		internal static bool ResourceOf (int id, out string kind, out string name)
		{
			foreach (var k in kinds) {
				name = Android.App.Host.ResourceName (k, id);
				if (name != null) {
					kind = k;
					return true;
				}
			}
			kind = name = null;
			return false;
		}

		/// <summary>The file of a drawable/animation resource under the app's Resources folder, or null.</summary>
		internal static string ResourceFile (int id)
		{
			if (!ResourceOf (id, out string kind, out string name))
				return null;
			var root = System.IO.Path.Combine (Android.App.Host.BaseDir, "Resources");
			if (!Directory.Exists (root))
				return null;
			string prefix = kind == "Animation" || kind == "Anim" ? "anim" : kind.ToLowerInvariant ();
			foreach (var dir in Directory.GetDirectories (root).Where (d => System.IO.Path.GetFileName (d).StartsWith (prefix, StringComparison.Ordinal)).OrderBy (d => d.Length))
				foreach (var file in Directory.GetFiles (dir))
					if (System.IO.Path.GetFileName (file).Split ('.') [0] == name)
						return file;
			return null;
		}

		/// <summary>The drawable for a resource id as Android would load it: an animation list,
		/// a colour, else a bitmap (blank when the art is missing). Null for id 0.</summary>
		internal static Drawable FromResourceId (int id)
		{
			if (id == 0)
				return null;
			ResourceOf (id, out string kind, out string name);
			var file = ResourceFile (id);
			if (file != null && file.EndsWith (".xml", StringComparison.OrdinalIgnoreCase)) {
				string xml = "";
				try { xml = System.IO.File.ReadAllText (file); } catch (IOException) { }
				if (xml.Contains ("<animation-list"))
					return new AnimationDrawable ();
				if (xml.Contains ("<color") && Color.TryParse (System.Text.RegularExpressions.Regex.Match (xml, "#[0-9a-fA-F]{6,8}").Value, out var xc))
					return new ColorDrawable (xc);
			}
			if (kind == "Animation" || kind == "Anim")
				return new AnimationDrawable ();
			if (kind == "Color")
				return new ColorDrawable (Android.Content.Res.Resources.System.GetColor (id));
			Bitmap bitmap = null;
			if (file != null && !file.EndsWith (".xml", StringComparison.OrdinalIgnoreCase))
				bitmap = BitmapFactory.DecodeFile (file);
			return new BitmapDrawable (bitmap ?? new Bitmap (1, 1, null));
		}
	}
}
