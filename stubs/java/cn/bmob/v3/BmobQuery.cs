// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobQuery: keeps a table, a where clause, an order and a limit; findObjects, getObject and count ask the cloud server (POST /1/find, /1/get, /1/count) in the background and answer the callback
using System.Text.Json.Nodes;
using Android.Runtime;

namespace cn.bmob.v3
{
	public class BmobQuery
	{
		readonly string table;
		readonly JsonObject where = new JsonObject ();
		string orderBy;
		int limit;

		public BmobQuery () { }

		public BmobQuery (string table)
		{
			this.table = table;
		}

		public int getLimit () => limit;

		public void setLimit (int limit)
		{
			this.limit = limit;
		}

		/// <summary>The rows' order: a column, "-column" for the greatest first.</summary>
		public BmobQuery order (string order)
		{
			orderBy = order;
			return this;
		}

		public BmobQuery addWhereGreaterThan (string key, object value)
		{
			where [key] = new JsonObject { ["$gt"] = Bmob.Json (value) };
			return this;
		}

		JsonObject Request (string tableName) => new JsonObject {
			["table"] = tableName ?? table,
			["where"] = where.DeepClone (),
			["order"] = orderBy,
			["limit"] = limit,
		};

		/// <summary>The rows that match, in order, at most limit: callback.onSuccess (JSONArray).</summary>
		public void findObjects (Android.Content.Context context, object callback)
		{
			Bmob.Call ("/1/find", Request (null), callback,
				answer => JNIBridge.Invoke (callback, "onSuccess", "(Lorg/json/JSONArray;)V", answer ["results"].ToJsonString ()));
		}

		/// <summary>The row with that objectId: callback.onSuccess (JSONObject); none is onFailure (101, ...).</summary>
		public void getObject (Android.Content.Context context, string objectId, object callback)
		{
			Bmob.Call ("/1/get", new JsonObject { ["table"] = table, ["objectId"] = objectId }, callback,
				answer => JNIBridge.Invoke (callback, "onSuccess", "(Lorg/json/JSONObject;)V", answer.ToJsonString ()));
		}

		/// <summary>How many rows match: listener.onSuccess (n). The table is the query's, else the class's (a user class's is _User).</summary>
		public void count (Android.Content.Context context, JniClass klass, object listener)
		{
			var tableName = table ?? (klass.JavaType != null && typeof (BmobUser).IsAssignableFrom (klass.JavaType) ? "_User" : klass.Name.Substring (klass.Name.LastIndexOf ('/') + 1));
			Bmob.Call ("/1/count", Request (tableName), listener,
				answer => JNIBridge.Invoke (listener, "onSuccess", "(I)V", answer ["count"].GetValue<int> ()));
		}
	}
}
