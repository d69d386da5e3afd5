// Stand-in of Android's android.graphics.BitmapFactory: reads images; it learns their size from the PNG/JPEG/GIF header and keeps the bytes.
using System;
using System.IO;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		public BitmapFactory () { }
		protected BitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Bitmap DecodeFile (string pathName) => DecodeFile (pathName, null);
		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			byte [] bytes;
			try {
				bytes = System.IO.File.ReadAllBytes (pathName);
			} catch (System.Exception) {
				return null;
			}
			return DecodeByteArray (bytes, 0, bytes.Length, opts);
		}

		public static Bitmap DecodeStream (Stream @is) => DecodeStream (@is, null, null);
		public static Bitmap DecodeStream (Stream @is, Rect outPadding, Options opts)
		{
			if (@is == null)
				return null;
			var ms = new MemoryStream ();
			@is.CopyTo (ms);
			var bytes = ms.ToArray ();
			return DecodeByteArray (bytes, 0, bytes.Length, opts);
		}

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => DecodeByteArray (data, offset, length, null);
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length, Options opts)
		{
			if (data == null)
				return null;
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			if (!SizeOf (bytes, out int w, out int h))
				return null;
			int sample = opts != null && opts.InSampleSize > 1 ? opts.InSampleSize : 1;
			w = Math.Max (1, w / sample);
			h = Math.Max (1, h / sample);
			if (opts != null) {
				opts.OutWidth = w;
				opts.OutHeight = h;
				if (opts.InJustDecodeBounds)
					return null;
			}
			// The kept bytes are the whole file even when InSampleSize shrank the reported size,
			// so Compress writes the image at its original size.
			return new Bitmap (w, h, opts?.InPreferredConfig, bytes);
		}

		/// <summary>A drawable resource: the file under Resources/drawable* when there is one, else a blank image.</summary>
		public static Bitmap DecodeResource (Resources res, int id) => DecodeResource (res, id, null);
		public static Bitmap DecodeResource (Resources res, int id, Options opts)
		{
			var file = Drawables.Drawable.ResourceFile (id);
			var bmp = file != null ? DecodeFile (file, opts) : null;
			if (bmp != null || (opts != null && opts.InJustDecodeBounds))
				return bmp;
			if (opts != null) {
				opts.OutWidth = 1;
				opts.OutHeight = 1;
			}
			// A missing or unreadable drawable still gives a 1x1 bitmap here, where Android's
			// decodeResource returns null.
			return new Bitmap (1, 1, opts?.InPreferredConfig);
		}

		/// <summary>Width and height from a PNG, GIF or JPEG header.</summary>
		internal static bool SizeOf (byte [] b, out int width, out int height)
		{
			width = height = 0;
			if (b.Length >= 24 && b [0] == 0x89 && b [1] == 'P' && b [2] == 'N' && b [3] == 'G') {
				width = (b [16] << 24) | (b [17] << 16) | (b [18] << 8) | b [19];
				height = (b [20] << 24) | (b [21] << 16) | (b [22] << 8) | b [23];
				return true;
			}
			if (b.Length >= 10 && b [0] == 'G' && b [1] == 'I' && b [2] == 'F') {
				width = b [6] | (b [7] << 8);
				height = b [8] | (b [9] << 8);
				return true;
			}
			if (b.Length >= 4 && b [0] == 0xff && b [1] == 0xd8) {
				int i = 2;
				while (i + 9 < b.Length) {
					if (b [i] != 0xff) { i++; continue; }
					byte marker = b [i + 1];
					if (marker >= 0xc0 && marker <= 0xcf && marker != 0xc4 && marker != 0xc8 && marker != 0xcc) {
						height = (b [i + 5] << 8) | b [i + 6];
						width = (b [i + 7] << 8) | b [i + 8];
						return true;
					}
					int len = (b [i + 2] << 8) | b [i + 3];
					i += 2 + len;
				}
				return false;
			}
			if (b.Length >= 26 && b [0] == 'B' && b [1] == 'M') {
				width = BitConverter.ToInt32 (b, 18);
				height = Math.Abs (BitConverter.ToInt32 (b, 22));
				return true;
			}
			// WebP and any other format Android decodes give false here, so every decode call
			// returns null for them.
			return false;
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object
		{
			public Options () { }
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
		}
	}
}
