// Stand-in for Mono.Android's Android.Graphics: plain types the code names (colours, bitmaps, canvas and paint).
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		public Typeface () { }
		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	/// <summary>A colour as one ARGB int, as Xamarin.Android has it.</summary>
	public struct Color
	{
		readonly int color;

		public Color (int argb) { color = argb; }

		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color Blue => new Color (unchecked ((int) 0xFF0000FF));
		public static Color Green => new Color (unchecked ((int) 0xFF00FF00));
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));
		public static Color Transparent => new Color (0);
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Yellow => new Color (unchecked ((int) 0xFFFFFF00));

		/// <summary>Parses "#RRGGBB" or "#AARRGGBB".</summary>
		public static Color ParseColor (string colorString)
		{
			// Colour names that Android's parseColor also accepts, such as "red", throw here: this
			// stub takes only the two hex forms.
			if (colorString == null || colorString.Length < 7 || colorString [0] != '#'
				|| !uint.TryParse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
				throw new ArgumentException ("Unknown color");
			if (colorString.Length == 7)
				value |= 0xFF000000;
			else if (colorString.Length != 9)
				throw new ArgumentException ("Unknown color");
			return new Color (unchecked ((int) value));
		}

		public static implicit operator int (Color c) => c.color;

		public override string ToString () => "Color [A=" + ((color >> 24) & 0xFF) + ", R=" + ((color >> 16) & 0xFF) + ", G=" + ((color >> 8) & 0xFF) + ", B=" + (color & 0xFF) + "]";
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		public Bitmap () { }
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The config is not kept, and a zero or negative size passes here, whereas Android throws
		/// when the width or height is not above zero.
		/// </summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap { Width = width, Height = height };

		public int Width { get; private set; }
		public int Height { get; private set; }

		/// <summary>The pixels are blank, so nothing is written; the write succeeds.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream) => true;
		public void EraseColor (int c) { }
		public void Recycle () { }

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum
		{
			CompressFormat (string name, int ordinal) : base (name, ordinal) { }
			public static CompressFormat Jpeg { get; } = new CompressFormat ("JPEG", 0);
			public static CompressFormat Png { get; } = new CompressFormat ("PNG", 1);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			Config (string name, int ordinal) : base (name, ordinal) { }
			public static Config Argb8888 { get; } = new Config ("ARGB_8888", 5);
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		public BitmapFactory () { }
		protected BitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A drawable resource's art is a blank placeholder: a blank bitmap (the id must name a resource).</summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id)
		{
			res.Find (id);
			return Bitmap.CreateBitmap (1, 1, Bitmap.Config.Argb8888);
		}
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		public Canvas () { }
		public Canvas (Bitmap bitmap)
		{
			Width = bitmap.Width;
			Height = bitmap.Height;
		}
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual DrawFilter DrawFilter { get; set; }
		public virtual int Height { get; set; }
		public virtual int Width { get; set; }

		/// <summary>
		/// All drawing calls below do nothing in this stub, so a canvas made over a bitmap leaves
		/// it unchanged; Android's canvas paints into it.
		/// </summary>
		public virtual void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public virtual void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public virtual void DrawColor (Color color) { }
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawPaint (Paint paint) { }
		public virtual void DrawText (string text, float x, float y, Paint paint) { }
		public virtual void Restore () { }
		public void Rotate (float degrees, float px, float py) { }
		/// <summary>
		/// Always 1 here; Android returns the save count, which grows with each Save not yet
		/// restored, and its Restore throws when nothing is saved, which this Restore never does.
		/// </summary>
		public virtual int Save () => 1;
		public virtual void Translate (float dx, float dy) { }
	}

	[Register ("android/graphics/ColorSpace", DoNotGenerateAcw = true)]
	public abstract class ColorSpace : Java.Lang.Object
	{
		protected ColorSpace () { }
		protected ColorSpace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
		public PaintFlagsDrawFilter ([GeneratedEnum] PaintFlags clearBits, [GeneratedEnum] PaintFlags setBits) { }
		protected PaintFlagsDrawFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/ImageDecoder", DoNotGenerateAcw = true)]
	public sealed class ImageDecoder : Java.Lang.Object
	{
		public ImageDecoder () { }
		internal ImageDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object
	{
		public Matrix () { }
		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetRotate (float degrees, float px, float py) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public Paint () { }
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool AntiAlias { get; set; }
		public Color Color { get; set; }
		public virtual PaintFlags Flags { get; set; }
		public virtual Cap StrokeCap { get; set; }
		public virtual float StrokeWidth { get; set; }
		public virtual Align TextAlign { get; set; }
		public virtual float TextSize { get; set; }

		/// <summary>
		/// Leaves bounds as it was in this stub; Android fills it with the box that the text
		/// between start and end takes up at this paint's size.
		/// </summary>
		public virtual void GetTextBounds (string text, int start, int end, Rect bounds) { }
		public virtual Shader SetShader (Shader shader) => shader;
		public virtual void SetStyle (Style style) { }

		[Register ("android/graphics/Paint$Align", DoNotGenerateAcw = true)]
		public sealed class Align : Java.Lang.Enum
		{
			Align (string name, int ordinal) : base (name, ordinal) { }
			public static Align Center { get; } = new Align ("CENTER", 1);
		}

		[Register ("android/graphics/Paint$Cap", DoNotGenerateAcw = true)]
		public sealed class Cap : Java.Lang.Enum
		{
			Cap (string name, int ordinal) : base (name, ordinal) { }
			public static Cap Round { get; } = new Cap ("ROUND", 1);
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Enum
		{
			Style (string name, int ordinal) : base (name, ordinal) { }
			public static Style Stroke { get; } = new Style ("STROKE", 1);
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
	}

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object
	{
		public PointF () { }
		public PointF (float x, float y) { X = x; Y = y; }
		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float X { get; set; }
		public float Y { get; set; }
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public sealed class PorterDuff : Java.Lang.Object
	{
		public PorterDuff () { }
		internal PorterDuff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum
		{
			Mode (string name, int ordinal) : base (name, ordinal) { }
			public static Mode Multiply { get; } = new Mode ("MULTIPLY", 13);
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object
	{
		public Rect () { }
		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Bottom { get; set; }
		public int Top { get; set; }
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object
	{
		public RectF () { }
		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float Bottom { get; set; }
		public float Left { get; set; }
		public float Right { get; set; }
		public float Top { get; set; }
	}

	[Register ("android/graphics/Shader", DoNotGenerateAcw = true)]
	public class Shader : Java.Lang.Object
	{
		public Shader () { }
		protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetLocalMatrix (Matrix localM) { }

		[Register ("android/graphics/Shader$TileMode", DoNotGenerateAcw = true)]
		public sealed class TileMode : Java.Lang.Enum
		{
			TileMode (string name, int ordinal) : base (name, ordinal) { }
			public static TileMode Mirror { get; } = new TileMode ("MIRROR", 2);
		}
	}

	[Register ("android/graphics/LinearGradient", DoNotGenerateAcw = true)]
	public class LinearGradient : Shader
	{
		/// <summary>
		/// The points, colours and tile mode are dropped in this stub, so the shader holds no
		/// gradient, unlike Android's.
		/// </summary>
		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, TileMode tile) { }
		protected LinearGradient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/SweepGradient", DoNotGenerateAcw = true)]
	public class SweepGradient : Shader
	{
		public SweepGradient (float cx, float cy, int [] colors, float [] positions) { }
		protected SweepGradient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
