/*
 * Draws a text view on a two-colour disc: a stroke-coloured circle filling the view and a
 * solid-coloured circle inset by the stroke width, with the text drawn over both. OnMeasure makes
 * the view square on its larger side, so the disc sits centred. The setters change the colours or
 * the ring width and invalidate to redraw. The fill starts red and the ring white.
 */
using Android.Content;
using Android.Graphics;
using Android.TextClassifiers;
using Android.Util;
using Android.Widget;
using System;
using Xamarin.Essentials;

namespace Weather.Graphs
{
    public class CircleTextview : TextView
    {
        /// <summary>
        /// Ring width in pixels. It stays 0 until setStrokeWidth is called, so until then the solid
        /// circle covers the ring completely.
        /// </summary>
        private float strokeWidth;
        private Color strokeColor;
        private Color solidColor;

        public CircleTextview(Context context)
        : base(context)
        {
            solidColor = Color.Red;
            strokeColor = Color.White;
        }

        public CircleTextview(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            solidColor = Color.Red;
            strokeColor = Color.White;
        }

        public CircleTextview(Context context, IAttributeSet attrs,
                                int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            solidColor = Color.Red;
            strokeColor = Color.White;
        }

        public override void Draw(Canvas canvas)
        {
            Paint solidPaint = new Paint();
            solidPaint.Color = solidColor;
            solidPaint.Flags = PaintFlags.AntiAlias;
            Paint strokePaint = new Paint();
            strokePaint.Color = strokeColor;
            strokePaint.Flags = PaintFlags.AntiAlias;
            int height = this.Height;
            int width = this.Width;
            // Centre and radius use integer halves of the larger side, so a 45 px view gives
            // centre (22, 22) and radius 22.
            int diameter = height > width ? height : width;
            int radius = diameter / 2;
            canvas.DrawCircle(diameter / 2, diameter / 2, radius, strokePaint);
            canvas.DrawCircle(diameter / 2, diameter / 2, radius - strokeWidth, solidPaint);
            // The text is drawn last, on top of both circles.
            base.Draw(canvas);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Sizes a square on the larger side of the text's own measure within the specs.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int height = MeasuredHeight;
            int width = MeasuredWidth;
            int diameter = height > width ? height : width;
            SetMeasuredDimension(diameter, diameter);
        }

        public void setStrokeWidth(int dp)
        {
            float scale = (float)DeviceDisplay.MainDisplayInfo.Density;
            // Converts dp to pixels: 2 dp at density 3 gives a 6 px ring.
            strokeWidth = dp * scale;
            Invalidate();
        }

        public void setStrokeColor(string color)
        {
            // Takes any string Color.ParseColor accepts, such as "#RRGGBB"; any other string
            // throws.
            strokeColor = Color.ParseColor(color);
            Invalidate();
        }

        public void setSolidColor(string color)
        {
            solidColor = Color.ParseColor(color);
            Invalidate();
        }
    }
}
