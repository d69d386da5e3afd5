// Stand-in of java.util.Date: an instant, as milliseconds since 1970-01-01 UTC.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable, Java.Lang.IComparable
	{
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }
		public Date (long milliseconds) { Time = milliseconds; }
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			switch (JNIBridge.ToJava (javaReference)) {
			case DateTime d: Time = new DateTimeOffset (d.ToUniversalTime ()).ToUnixTimeMilliseconds (); break;
			case DateTimeOffset o: Time = o.ToUnixTimeMilliseconds (); break;
			case long ms: Time = ms; break;
			}
		}

		public virtual long Time { get; set; }
		public int CompareTo (Java.Lang.Object another) => Time.CompareTo (((Date) another).Time);
		public override bool Equals (object obj) => obj is Date d && d.Time == Time;
		public override int GetHashCode () => Time.GetHashCode ();
		/// <summary>
		/// Java prints the zone's short name, such as PST, here; this stub always prints GMT
		/// followed by a +hh:mm offset.
		/// </summary>
		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (Time).ToLocalTime ().ToString ("ddd MMM dd HH:mm:ss 'GMT'zzz yyyy", System.Globalization.CultureInfo.InvariantCulture);
	}
}
