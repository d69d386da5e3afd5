// Event arguments of the update-check listener's onUpdateReturned (raised by IBmobUpdateListenerImplementor), written from its callers
using System;

namespace CN.Bmob.V3.Listener
{
	/// <summary>
	/// Carries the two onUpdateReturned arguments exactly as they were received from Java.
	/// </summary>
	public class BmobUpdateListenerEventArgs : global::System.EventArgs
	{

		public BmobUpdateListenerEventArgs (int p0, global::CN.Bmob.V3.Update.UpdateResponse p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::CN.Bmob.V3.Update.UpdateResponse p1;
		public global::CN.Bmob.V3.Update.UpdateResponse P1 {
			get { return p1; }
		}
	}
}
