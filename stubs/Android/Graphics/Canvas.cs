// Stand-in of Android's android.graphics.Canvas, Paint, Rect, PorterDuff, PorterDuffXfermode, Xfermode and PaintFlagsDrawFilter: plain objects; nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		public Canvas () { }
		public Canvas (Bitmap bitmap) { Bitmap = bitmap; }
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Bitmap Bitmap { get; private set; }

		public virtual void SetBitmap (Bitmap bitmap) { Bitmap = bitmap; }

		/// <summary>
		/// Every draw call does nothing here, so the canvas's bitmap keeps its old bytes and
		/// Compress shows none of the drawing.
		/// </summary>
		public virtual void DrawARGB (int a, int r, int g, int b) { }
		public virtual void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public Paint () { }
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Color Color { get; set; } = Color.Black;
		public virtual bool AntiAlias { get; set; }
		public virtual float StrokeWidth { get; set; }
		public virtual Style GetStyle () => style;
		public virtual void SetStyle (Style style) { this.style = style; }
		public virtual Xfermode SetXfermode (Xfermode xfermode) { Xfermode = xfermode; return xfermode; }
		public virtual Xfermode Xfermode { get; private set; }
		public virtual void SetARGB (int a, int r, int g, int b) { Color = Color.Argb (a, r, g, b); }
		public virtual void Reset () { Color = Color.Black; AntiAlias = false; Xfermode = null; style = Style.Fill; StrokeWidth = 0; }

		Style style = Style.Fill;

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Enum
		{
			readonly string name;
			Style (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public Style (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static Style Fill { get; } = new Style ("FILL");
			public static Style Stroke { get; } = new Style ("STROKE");
			public static Style FillAndStroke { get; } = new Style ("FILL_AND_STROKE");

			public override string Name () => name ?? base.Name ();
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
		Dither = 4,
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }
		/// <summary>
		/// A null source throws NullReferenceException here, while Android's copy constructor gives
		/// an empty rectangle of zeros.
		/// </summary>
		public Rect (Rect r) : this (r.Left, r.Top, r.Right, r.Bottom) { }
		public Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public bool Contains (int x, int y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
		public override string ToString () => $"Rect({Left}, {Top} - {Right}, {Bottom})";
	}



	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object
	{
		public PorterDuff () { }
		protected PorterDuff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum
		{
			readonly string name;
			Mode (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public Mode (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static Mode Clear { get; } = new Mode ("CLEAR");
			public static Mode Src { get; } = new Mode ("SRC");
			public static Mode SrcIn { get; } = new Mode ("SRC_IN");
			public static Mode SrcOver { get; } = new Mode ("SRC_OVER");
			public static Mode DstIn { get; } = new Mode ("DST_IN");

			public override string Name () => name ?? base.Name ();
		}
	}

	[Register ("android/graphics/Xfermode", DoNotGenerateAcw = true)]
	public class Xfermode : Java.Lang.Object
	{
		public Xfermode () { }
		protected Xfermode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode (PorterDuff.Mode mode) { Mode = mode; }
		protected PorterDuffXfermode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal PorterDuff.Mode Mode { get; }
	}

	[Register ("android/graphics/DrawFilter", DoNotGenerateAcw = true)]
	public class DrawFilter : Java.Lang.Object
	{
		public DrawFilter () { }
		protected DrawFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/PaintFlagsDrawFilter", DoNotGenerateAcw = true)]
	public class PaintFlagsDrawFilter : DrawFilter
	{
		/// <summary>
		/// Both flag sets are dropped; with nothing drawn they would change nothing.
		/// </summary>
		public PaintFlagsDrawFilter (PaintFlags clearBits, PaintFlags setBits) { }
		protected PaintFlagsDrawFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
