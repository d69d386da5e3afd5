// Stand-in of Mono.Android's conversions between Java.Lang.Object and .NET primitives (boxed as java.lang.Integer, Long, Boolean).
using System;

namespace Java.Lang
{
	public partial class Object
	{
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (bool value) => new Boolean (value);

		public static explicit operator int (Object value) => ((Number) value).IntValue ();
		public static explicit operator long (Object value) => ((Number) value).LongValue ();
		public static explicit operator bool (Object value) => ((Boolean) value).BooleanValue ();
	}
}
