// Stand-in of the cloud SDK's Java class cn.bmob.v3.BmobObject: a bean that keeps its objectId; save assigns one and calls the listener back (no backend yet)
using System;

namespace cn.bmob.v3
{
	public class BmobObject
	{
		string objectId;

		public string getObjectId () => objectId;

		public void setObjectId (string objectId)
		{
			this.objectId = objectId;
		}

		/// <summary>
		/// Gives a new row its objectId and reports success to the listener, as the SDK does once
		/// the backend has stored the row.
		/// </summary>
		public void save (Android.Content.Context context, cn.bmob.v3.listener.SaveListener listener)
		{
			if (objectId == null)
				objectId = NewObjectId ();
			if (listener != null)
				Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "()V");
		}

		/// <summary>A new id in the SDK's form: ten letters and digits.</summary>
		internal static string NewObjectId () => Guid.NewGuid ().ToString ("N").Substring (0, 10);
	}
}
