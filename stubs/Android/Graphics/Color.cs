// Stand-in of Android's android.graphics.Color (Xamarin's Android.Graphics.Color struct): an ARGB colour.
using System;
using System.Globalization;

namespace Android.Graphics
{
	public struct Color : IEquatable<Color>
	{
		readonly uint argb;

		public Color (int argb) { this.argb = (uint) argb; }
		public Color (byte r, byte g, byte b) : this (r, g, b, (byte) 255) { }
		public Color (byte r, byte g, byte b, byte a) { argb = ((uint) a << 24) | ((uint) r << 16) | ((uint) g << 8) | b; }
		public Color (int r, int g, int b) : this ((byte) r, (byte) g, (byte) b) { }
		public Color (int r, int g, int b, int a) : this ((byte) r, (byte) g, (byte) b, (byte) a) { }

		public byte A { get => (byte) (argb >> 24); }
		public byte R { get => (byte) (argb >> 16); }
		public byte G { get => (byte) (argb >> 8); }
		public byte B { get => (byte) argb; }

		public int ToArgb () => (int) argb;

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);
		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue);

		/// <summary>"#rrggbb", "#aarrggbb" or a colour name, as android.graphics.Color.parseColor takes them.</summary>
		public static Color ParseColor (string colorString)
		{
			if (TryParse (colorString, out var c))
				return c;
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		internal static bool TryParse (string s, out Color color)
		{
			color = default (Color);
			if (string.IsNullOrEmpty (s))
				return false;
			s = s.Trim ();
			if (s [0] == '#') {
				if (!uint.TryParse (s.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint v))
					return false;
				if (s.Length == 7)
					v |= 0xff000000;
				else if (s.Length != 9)
					return false;
				color = new Color ((int) v);
				return true;
			}
			// Android's Color.parseColor also accepts aqua, fuchsia, lime, maroon, navy, olive,
			// purple, silver and teal; this stub accepts only the names below, and any other name
			// gives false.
			switch (s.ToLowerInvariant ()) {
			case "black": color = Black; return true;
			case "darkgray": case "darkgrey": color = DarkGray; return true;
			case "gray": case "grey": color = Gray; return true;
			case "lightgray": case "lightgrey": color = LightGray; return true;
			case "white": color = White; return true;
			case "red": color = Red; return true;
			case "green": color = Green; return true;
			case "blue": color = Blue; return true;
			case "yellow": color = Yellow; return true;
			case "cyan": color = Cyan; return true;
			case "magenta": color = Magenta; return true;
			case "transparent": color = Transparent; return true;
			}
			return false;
		}

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color DarkGray => new Color (unchecked ((int) 0xff444444));
		public static Color Gray => new Color (unchecked ((int) 0xff888888));
		public static Color LightGray => new Color (unchecked ((int) 0xffcccccc));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color Blue => new Color (unchecked ((int) 0xff0000ff));
		public static Color Yellow => new Color (unchecked ((int) 0xffffff00));
		public static Color Cyan => new Color (unchecked ((int) 0xff00ffff));
		public static Color Magenta => new Color (unchecked ((int) 0xffff00ff));
		public static Color Transparent => new Color (0);

		public static implicit operator int (Color c) => c.ToArgb ();

		public bool Equals (Color other) => other.argb == argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => (int) argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;

		/// <summary>"#rrggbb", or "#aarrggbb" when not opaque.</summary>
		internal string ToHex () => A == 255 ? $"#{R:x2}{G:x2}{B:x2}" : $"#{A:x2}{R:x2}{G:x2}{B:x2}";
		public override string ToString () => $"Color [A={A}, R={R}, G={G}, B={B}]";
	}
}
