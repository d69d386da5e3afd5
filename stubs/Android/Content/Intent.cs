// Stand-in of Android's android.content.Intent: what to start (an action, data, or an activity's class),
// with its flags and extras.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly List<string> categories = new List<string> ();
		Bundle extras;

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { SetClass (packageContext, type); }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Action { get; private set; }
		public virtual Android.Net.Uri Data { get; private set; }
		public virtual string Type { get; private set; }
		public virtual ActivityFlags Flags { get; private set; }
		public virtual ComponentName Component { get; private set; }
		/// <summary>A copy of the extras, or null when there are none.</summary>
		public virtual Bundle Extras => extras == null ? null : new Bundle (extras);

		/// <summary>The managed activity (or service, receiver) class the intent names, if any.</summary>
		internal Type ComponentType { get; private set; }

		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetType (string type) { Type = type; Data = null; return this; }
		public virtual Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public virtual Intent AddCategory (string category) { if (!categories.Contains (category)) categories.Add (category); return this; }
		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public virtual Intent SetClass (Context packageContext, Type type)
		{
			ComponentType = type;
			// A null type clears the component and a null context leaves the package empty here;
			// Android throws NullPointerException for either.
			Component = type == null ? null : new ComponentName (packageContext?.PackageName ?? "", type.FullName);
			return this;
		}

		public virtual Intent SetClassName (string packageName, string className)
		{
			Component = new ComponentName (packageName, className);
			ComponentType = FindClass (className);
			return this;
		}

		/// <summary>A managed class by its full name (any case), in the loaded assemblies.</summary>
		static Type FindClass (string className)
		{
			if (string.IsNullOrEmpty (className))
				return null;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				var t = a.GetType (className, false, true);
				if (t != null)
					return t;
			}
			return null;
		}

		Bundle Extras_ => extras ?? (extras = new Bundle ());

		public virtual Intent PutExtra (string name, string value) { Extras_.PutString (name, value); return this; }
		public virtual Intent PutExtra (string name, int value) { Extras_.PutInt (name, value); return this; }
		public virtual Intent PutExtra (string name, IParcelable value) { Extras_.Put (name, value); return this; }
		public virtual Intent PutExtra (string name, IParcelable [] value) { Extras_.Put (name, value); return this; }
		public virtual Intent PutExtras (Bundle extras) { if (extras != null) Extras_.PutAll (extras); return this; }

		public virtual string GetStringExtra (string name) => extras?.GetString (name);
		public virtual int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt (name, defaultValue);
		public virtual double GetDoubleExtra (string name, double defaultValue) => extras?.Get (name) is double d ? d : defaultValue;

		/// <summary>
		/// Only the action, data, type and class name are shown here; Android's text also lists
		/// categories and flags, and gives the component as package/class.
		/// </summary>
		public override string ToString ()
			=> "Intent { " + string.Join (" ", new [] {
				Action == null ? null : "act=" + Action,
				Data == null ? null : "dat=" + Data,
				Type == null ? null : "typ=" + Type,
				Component == null ? null : "cmp=" + Component.ClassName }.Where (s => s != null)) + " }";
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
		SingleTop = 536870912,
	}
}
