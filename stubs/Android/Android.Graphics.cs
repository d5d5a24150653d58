// Stand-in for Mono.Android's Android.Graphics and Android.Graphics.Drawables namespaces (colour, paint, canvas,
// bitmaps, geometry, drawables).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	public struct Color
	{
		/// <summary>
		/// The constructors ignore their arguments, so every Color here is the default, with A, R,
		/// G and B all 0. The real struct keeps the packed value and exposes its components.
		/// </summary>
		public Color (int argb) {}
		public Color (int r, int g, int b) {}
		public byte A => 0;
		public byte R => 0;
		public byte G => 0;
		public byte B => 0;
		public static Color Argb (int alpha, int red, int green, int blue) => default;
		public static Color Rgb (int red, int green, int blue) => default;
		public static Color ParseColor (string colorString) => default;
		/// <summary>
		/// The named colours are all the default here, so White and Black compare equal. In
		/// Xamarin.Android they are distinct opaque colours.
		/// </summary>
		public static Color White => default;
		public static Color Black => default;
		public static Color Red => default;
		public static Color Gray => default;
		public static Color Transparent => default;
		/// <summary>
		/// This stub always returns 0, whereas the real conversion yields the colour's packed ARGB
		/// int.
		/// </summary>
		public static implicit operator int (Color color) => 0;
	}

	public class Paint : Java.Lang.Object
	{
		public Paint () {}
		public Paint (PaintFlags flags) {}
		public Color Color { get; set; }
		public int Alpha { get; set; }
		public bool AntiAlias { get; set; }
		public bool Dither { get; set; }
		public bool FilterBitmap { get; set; }
		public PaintFlags Flags { get; set; }
		public float StrokeWidth { get; set; }
		public float TextSize { get; set; }
		public Align TextAlign { get; set; }
		public void SetStyle (Style style) {}
		public Shader SetShader (Shader shader) => null;
		public PathEffect SetPathEffect (PathEffect effect) => null;
		public FontMetricsInt GetFontMetricsInt () => null;
		public void GetTextBounds (string text, int start, int end, Rect bounds) {}
		public sealed class Style : Java.Lang.Object { public static Style Fill => null; public static Style Stroke => null; }
		public sealed class Align : Java.Lang.Object { public static Align Center => null; }
		public class FontMetricsInt : Java.Lang.Object { public int Top; public int Bottom; }
	}

	[Flags]
	public enum PaintFlags { AntiAlias = 1, UnderlineText = 8, StrikeThruText = 16 }

	public class Canvas : Java.Lang.Object
	{
		public int Save () => 0;
		public void RestoreToCount (int saveCount) {}
		public void Translate (float dx, float dy) {}
		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) {}
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) {}
		public void DrawCircle (float cx, float cy, float radius, Paint paint) {}
		public void DrawPath (Path path, Paint paint) {}
		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) {}
		public void DrawText (string text, float x, float y, Paint paint) {}
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		public int Width => 0;
		public int Height => 0;
		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream) => false;
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => null;
		public sealed class Config : Java.Lang.Object { public static Config Rgb565 => null; }
		public sealed class CompressFormat : Java.Lang.Object { public static CompressFormat Png => null; }
	}

	public sealed class Rect : Java.Lang.Object
	{
		public Rect () {}
		/// <summary>
		/// This stub discards the arguments, and Width() and Height() return 0. A real Rect stores
		/// the edges and returns right minus left and bottom minus top.
		/// </summary>
		public Rect (int left, int top, int right, int bottom) {}
		public int Left, Top, Right, Bottom;
		public int Width () => 0;
		public int Height () => 0;
		public void Set (int left, int top, int right, int bottom) {}
		public bool Contains (int x, int y) => false;
	}

	public class RectF : Java.Lang.Object
	{
		public RectF (Rect r) {}
		public RectF (float left, float top, float right, float bottom) {}
	}

	public class Path : Java.Lang.Object
	{
		public Path () {}
		public void MoveTo (float x, float y) {}
		public void LineTo (float x, float y) {}
	}

	public class Matrix : Java.Lang.Object
	{
		public Matrix () {}
		public void SetRotate (float degrees, float px, float py) {}
		public void SetScale (float sx, float sy) {}
		public string ToShortString () => null;
	}

	public class Shader : Java.Lang.Object
	{
		public sealed class TileMode : Java.Lang.Object { public static TileMode Clamp => null; }
	}

	public class BitmapShader : Shader { public BitmapShader (Bitmap bitmap, TileMode tileX, TileMode tileY) {} }
	public class PathEffect : Java.Lang.Object { }
	public class DashPathEffect : PathEffect { public DashPathEffect (float[] intervals, float phase) {} }
	public class Typeface : Java.Lang.Object { public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => null; }
	public enum Format { }
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		public virtual int IntrinsicWidth => 0;
		public virtual int IntrinsicHeight => 0;
		public void SetBounds (int left, int top, int right, int bottom) {}
		public void Draw (Canvas canvas) {}
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) {}
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable () {}
		public Bitmap Bitmap => null;
	}

	public class GradientDrawable : Drawable
	{
		public GradientDrawable () {}
		public void SetColor (int argb) {}
		public void SetCornerRadius (float radius) {}
	}
}
