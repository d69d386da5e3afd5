// Stand-in of org.json.JSONArray: a JSON array of values (kept as a Newtonsoft JArray).
using System;
using Android.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Org.Json
{
	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		internal readonly JArray json;

		public JSONArray () : this (new JArray ()) { }
		public JSONArray (string json) : this (Parse (json)) { }
		internal JSONArray (JArray json) { this.json = json; }
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			var java = JNIBridge.ToJava (javaReference);
			json = java as JArray ?? (java is string s ? Parse (s) : new JArray ());
		}

		static JArray Parse (string text)
		{
			try {
				return JArray.Parse (text);
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
		}

		/// <summary>A value as it is kept in JSON: JSON objects and arrays by their contents, others as plain values.</summary>
		internal static JToken ToToken (object value)
		{
			switch (value) {
			case null: return Newtonsoft.Json.Linq.JValue.CreateNull ();
			case JSONObject o: return o.json;
			case JSONArray a: return a.json;
			case Java.Lang.Integer i: return i.IntValue ();
			case Java.Lang.Long l: return l.LongValue ();
			case Java.Lang.Boolean b: return b.BooleanValue ();
			// Any other Java object, a Double among them, is kept as its text and so written
			// quoted, where org.json keeps a number as a number.
			case Java.Lang.Object j: return j.ToString ();
			default: return JToken.FromObject (value);
			}
		}

		public virtual int Length () => json.Count;
		public virtual JSONArray Put (Java.Lang.Object value) { json.Add (ToToken (value)); return this; }

		public virtual JSONObject GetJSONObject (int index)
			=> index >= 0 && index < json.Count && json [index] is JObject o ? new JSONObject (o) : throw new JSONException ($"Value at {index} is not a JSONObject");

		public override string ToString () => json.ToString (Formatting.None);
	}
}
