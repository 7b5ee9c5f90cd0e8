// Stand-in for Mono.Android's Android.Graphics.Drawables: drawables keep what they are made of; one read from the app's
// resources remembers its resource name (the art itself is not there: it is a blank placeholder).
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		public Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The name of the drawable resource it was read from (Resources.GetDrawable), or null.</summary>
		public string ResourceName { get; internal set; }

		public virtual void Draw (Canvas canvas) { }
		public virtual void SetAlpha (int alpha) { }
		public virtual void SetBounds (int left, int top, int right, int bottom) { }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) { Color = color; }
		protected ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Color Color { get; set; }
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bitmap Bitmap { get; }
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable
	{
		public GradientDrawable () { }
		/// <summary>
		/// The orientation and colours are ignored in this stub, unlike Android, where they set the
		/// gradient the drawable paints.
		/// </summary>
		public GradientDrawable (Orientation orientation, int [] colors) { }
		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override void Draw (Canvas canvas) { }
		public override void SetAlpha (int alpha) { }
		/// <summary>
		/// These setters keep nothing in this stub, so a later draw shows none of them; Android's
		/// GradientDrawable stores each value and uses it when drawing.
		/// </summary>
		public virtual void SetColor (int argb) { }
		public virtual void SetCornerRadius (float radius) { }
		public virtual void SetGradientType ([GeneratedEnum] GradientType gradientType) { }
		public virtual void SetShape ([GeneratedEnum] ShapeType shape) { }
		public virtual void SetStroke (int width, Color color) { }

		[Register ("android/graphics/drawable/GradientDrawable$Orientation", DoNotGenerateAcw = true)]
		public sealed class Orientation : Java.Lang.Enum
		{
			Orientation (string name, int ordinal) : base (name, ordinal) { }
			public static Orientation TopBottom { get; } = new Orientation ("TOP_BOTTOM", 0);
		}
	}

	public enum GradientType
	{
		LinearGradient = 0,
		RadialGradient = 1,
		SweepGradient = 2,
	}

	public enum ShapeType
	{
		Rectangle = 0,
		Oval = 1,
		Line = 2,
		Ring = 3,
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public class ShapeDrawable : Drawable
	{
		public ShapeDrawable () { }
		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Paint Paint { get; } = new Paint ();
	}
}
