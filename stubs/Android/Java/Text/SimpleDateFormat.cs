// Stand-in of java.text.SimpleDateFormat: formats dates with Java's pattern letters (over .NET date formats).
using System;
using System.Globalization;
using System.Text;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public class SimpleDateFormat : Java.Lang.Object
	{
		readonly string netPattern;

		/// <summary>
		/// Java's constructor throws IllegalArgumentException for an unknown pattern letter; this
		/// stub copies such letters into the .NET format unchanged.
		/// </summary>
		public SimpleDateFormat (string pattern) { netPattern = ToNet (pattern); }
		protected SimpleDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Format (Java.Util.Date date)
			=> DateTimeOffset.FromUnixTimeMilliseconds (date.Time).ToLocalTime ().ToString (netPattern, CultureInfo.InvariantCulture);

		/// <summary>Java pattern letters to a .NET custom format: quoted text stays literal, other letters are mapped.</summary>
		static string ToNet (string p)
		{
			var sb = new StringBuilder ();
			for (int i = 0; i < p.Length; i++) {
				char c = p [i];
				if (c == '\'') {
					int j = p.IndexOf ('\'', i + 1);
					if (j < 0) j = p.Length;
					string lit = j == i + 1 ? "'" : p.Substring (i + 1, j - i - 1);
					foreach (char l in lit) sb.Append ('\\').Append (l);
					i = j;
					continue;
				}
				int n = 1;
				while (i + n < p.Length && p [i + n] == c) n++;
				switch (c) {
				case 'y': sb.Append (n == 2 ? "yy" : "yyyy"); break;
				case 'M': sb.Append (new string ('M', Math.Min (n, 4))); break;
				case 'd': sb.Append (n >= 2 ? "dd" : "%d"); break;
				case 'H': sb.Append (n >= 2 ? "HH" : "%H"); break;
				case 'h': sb.Append (n >= 2 ? "hh" : "%h"); break;
				case 'm': sb.Append (n >= 2 ? "mm" : "%m"); break;
				case 's': sb.Append (n >= 2 ? "ss" : "%s"); break;
				case 'S': sb.Append (new string ('f', Math.Min (n, 7))); break;
				case 'E': sb.Append (n >= 4 ? "dddd" : "ddd"); break;
				case 'a': sb.Append ("tt"); break;
				// Java prints -0800 for Z, a zone name for z and an ISO form for X; this stub
				// gives a +01:00-style offset for all three.
				case 'Z': case 'z': case 'X': sb.Append ("zzz"); break;
				default:
					if (char.IsLetter (c)) { for (int k = 0; k < n; k++) sb.Append (c); }
					else { for (int k = 0; k < n; k++) sb.Append ('\\').Append (c); }
					break;
				}
				i += n - 1;
			}
			return sb.ToString ();
		}
	}
}
