// Stand-in of org.json.JSONObject: a JSON object of named values (kept as a Newtonsoft JObject).
using System;
using Android.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		internal readonly JObject json;

		public JSONObject () : this (new JObject ()) { }
		public JSONObject (string json) : this (Parse (json)) { }
		internal JSONObject (JObject json) { this.json = json; }
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			var java = JNIBridge.ToJava (javaReference);
			json = java as JObject ?? (java is string s ? Parse (s) : new JObject ());
		}

		static JObject Parse (string text)
		{
			try {
				return JObject.Parse (text);
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
		}

		/// <summary>
		/// A null value is stored here as a JSON null, where org.json removes the name instead.
		/// </summary>
		public virtual JSONObject Put (string name, string value) { json [name] = value; return this; }
		public virtual JSONObject Put (string name, int value) { json [name] = value; return this; }
		public virtual JSONObject Put (string name, long value) { json [name] = value; return this; }
		public virtual JSONObject Put (string name, bool value) { json [name] = value; return this; }
		/// <summary>
		/// NaN and the infinities are stored here, where org.json throws JSONException for them.
		/// </summary>
		public virtual JSONObject Put (string name, double value) { json [name] = value; return this; }
		public virtual JSONObject Put (string name, Java.Lang.Object value) { json [name] = JSONArray.ToToken (value); return this; }

		public virtual bool Has (string name) => json [name] != null;
		public virtual int Length () => json.Count;

		public virtual string GetString (string name)
		{
			var t = json [name] ?? throw new JSONException ($"No value for {name}");
			return t.Type == JTokenType.String ? (string) t : t.ToString (Formatting.None);
		}

		public virtual string OptString (string name) => Has (name) ? GetString (name) : "";

		public override string ToString () => json.ToString (Formatting.None);
	}

	/// <summary>Stand-in of org.json.JSONException: bad JSON, or a missing or mistyped value.</summary>
	public class JSONException : System.Exception
	{
		public JSONException (string message) : base (message) { }
	}
}
