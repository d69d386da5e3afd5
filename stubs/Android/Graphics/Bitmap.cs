// Stand-in of Android's android.graphics.Bitmap: an image in memory; it keeps its size and the bytes it was read from, nothing is drawn.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		// A 1x1 transparent PNG: what a bitmap that was not read from a file compresses to.
		static readonly byte [] BlankPng = Convert.FromBase64String ("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

		byte [] data;

		public Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal Bitmap (int width, int height, Config config, byte [] data = null)
		{
			Width = width;
			Height = height;
			GetConfig = config ?? Config.Argb8888;
			this.data = data;
		}

		public int Width { get; }
		public int Height { get; }
		public Config GetConfig { get; }
		public bool IsRecycled { get; private set; }

		public void Recycle () { IsRecycled = true; }

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, config);
		public static Bitmap CreateBitmap (Bitmap source) => new Bitmap (source.Width, source.Height, source.GetConfig, source.data);
		/// <summary>
		/// The region is not cut out: the new bitmap keeps all of the source's bytes, so Compress
		/// writes the whole source image, unlike Android.
		/// </summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height) => new Bitmap (width, height, source.GetConfig, source.data);

		/// <summary>Writes the image: the bytes it was read from, else a blank PNG.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			// Format and quality are ignored: bytes that were read go out as they came, whatever
			// their encoding.
			var bytes = data ?? BlankPng;
			stream.Write (bytes, 0, bytes.Length);
			return true;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			readonly string name;
			Config (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static Config Argb8888 { get; } = new Config ("ARGB_8888");

			public override string Name () => name ?? base.Name ();
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum
		{
			readonly string name;
			CompressFormat (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public CompressFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static CompressFormat Jpeg { get; } = new CompressFormat ("JPEG");
			public static CompressFormat Png { get; } = new CompressFormat ("PNG");

			public override string Name () => name ?? base.Name ();
		}

		internal byte [] Data => data;
	}
}
