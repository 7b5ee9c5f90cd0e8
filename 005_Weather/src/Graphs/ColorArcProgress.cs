/*
 * Draws a gauge: a thin background arc of sweepAngle degrees from startAngle, a thicker gradient
 * arc whose length tracks the current value, and optional dial ticks, value, unit and title text.
 * Constructors turn fixed dp sizes into pixels, read XML attributes when given, then initView lays
 * out a square from three fifths of the screen width. setCurrentValues clamps a value and animates
 * from the arc's present angle. Each animator update sets currentAngle and curValues, and OnDraw
 * redraws from them and invalidates itself.
 */
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using System;
using System.Text;
using Xamarin.Essentials;
using static Android.Views.View;
using static Android.Widget.ListPopupWindow;

namespace Weather.Graphs
{
    public class ColorArcProgress : View, ValueAnimator.IAnimatorUpdateListener
    {
        /// <summary>
        /// Placeholder only; initView replaces it with three fifths of the screen width in pixels.
        /// </summary>
        private int diameter = 500;
        /// <summary>
        /// Canvas angles run clockwise from 3 o'clock, so 135° is the lower left. A 270° sweep
        /// therefore ends at the lower right, leaving a 90° gap at the bottom.
        /// </summary>
        private float startAngle = 135;
        private float sweepAngle = 270;

        /// <summary>
        /// With no positions, the gradient spreads these four colours evenly round the full circle,
        /// so red fills the last third.
        /// </summary>
        int[] colors = new int[4] { Color.Green, Color.Yellow, Color.Red, Color.Red };
        /// <summary>
        /// The single-argument constructor keeps this value; the attribute path defaults to 60
        /// instead.
        /// </summary>
        float maxValues = 65;
        float centerX;
        float centerY;
        int animationDuration = 1000;
        string hintColor = "#FFFFFF";
        Android.Graphics.Color valueColor = Color.White;
        string longDegreeColor = "#111111";
        string shortDegreeColor = "#111111";
        string bgArcColor = "#F5F5F5";

        Paint allArcPaint;
        Paint progressPaint;
        Paint vTextPaint;
        Paint hintPaint;
        Paint degreePaint;
        Paint titlePaint;
        RectF bgRect;
        ValueAnimator progressAnimator;

        PaintFlagsDrawFilter mDrawFilter;
        SweepGradient sweepGradient;
        Matrix rotateMatrix;

        /// <summary>
        /// Sweep in degrees of the progress arc, moved by the animator. lastAngle holds the start
        /// of the latest animation.
        /// </summary>
        float currentAngle;
        float lastAngle;
        float curValues;
        float bgArcWidth;
        float progressWidth;
        float textSize;
        float hintSize;
        float titleSize;
        float longdegree;
        float shortdegree;
        /// <summary>
        /// Gap in pixels between the outside of the progress stroke and the inner end of the dial
        /// ticks.
        /// </summary>
        int DEGREE_PROGRESS_DISTANCE;

        string titleString;
        string hintString;
        bool isNeedTitle;
        bool isNeedUnit;
        bool isNeedDial;
        bool isNeedContent;

        /// <summary>
        /// Degrees of arc per unit value, equal to sweepAngle / maxValues, and recomputed only in
        /// setMaxValues.
        /// </summary>
        float degreesPerValue;

        public ColorArcProgress(Context context)
        : base(context)
        {
            bgArcWidth = dipToPx(2);
            progressWidth = dipToPx(10);
            textSize = dipToPx(60);
            hintSize = dipToPx(15);
            titleSize = dipToPx(15);

            longdegree = dipToPx(13);
            shortdegree = dipToPx(5);
            DEGREE_PROGRESS_DISTANCE = dipToPx(8);
            // Without attributes, degreesPerValue comes from the default max.
            setMaxValues(maxValues);
            initView();
        }

        public ColorArcProgress(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            bgArcWidth = dipToPx(2);
            progressWidth = dipToPx(10);
            textSize = dipToPx(60);
            hintSize = dipToPx(15);
            titleSize = dipToPx(15);

            longdegree = dipToPx(13);
            shortdegree = dipToPx(5);
            DEGREE_PROGRESS_DISTANCE = dipToPx(8);

            initCofig(context, attrs);
            initView();
        }

        public ColorArcProgress
        (Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            bgArcWidth = dipToPx(2);
            progressWidth = dipToPx(10);
            textSize = dipToPx(60);
            hintSize = dipToPx(15);
            titleSize = dipToPx(15);

            longdegree = dipToPx(13);
            shortdegree = dipToPx(5);
            DEGREE_PROGRESS_DISTANCE = dipToPx(8);

            initCofig(context, attrs);
            initView();
        }

        /// <summary>
        /// Used by the Xamarin runtime to wrap an existing Java object; it sets no paints or sizes.
        /// </summary>
        public ColorArcProgress(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Ignores the measure specs: each side is the diameter plus, on both sides, half the
            // stroke, the tick gap and a long tick. At density 3 on a 1080 px screen this is 648 +
            // 30 + 2·24 + 2·39 = 804 px.
            int width = (int)((2 * longdegree + progressWidth + diameter + 2 * DEGREE_PROGRESS_DISTANCE));
            int height = (int)((2 * longdegree + progressWidth + diameter + 2 * DEGREE_PROGRESS_DISTANCE));

            SetMeasuredDimension(width, height);
        }

        private void initCofig(Context context, IAttributeSet attrs)
        {
            TypedArray ta = context.ObtainStyledAttributes(attrs, Resource.Styleable.ColorArcProgressBar);

            // sweepAngle is read before setMaxValues, which derives degreesPerValue from it.
            sweepAngle = ta.GetInteger(Resource.Styleable.ColorArcProgressBar_sweepAngle, 270);
            bgArcWidth = ta.GetDimension(Resource.Styleable.ColorArcProgressBar_bgArcWidth, dipToPx(2));
            progressWidth = ta.GetDimension(Resource.Styleable.ColorArcProgressBar_progressWidth, dipToPx(10));
            isNeedTitle = ta.GetBoolean(Resource.Styleable.ColorArcProgressBar_isNeedTitle, false);
            isNeedContent = ta.GetBoolean(Resource.Styleable.ColorArcProgressBar_isNeedContent, false);
            isNeedUnit = ta.GetBoolean(Resource.Styleable.ColorArcProgressBar_isNeedUnit, false);
            isNeedDial = ta.GetBoolean(Resource.Styleable.ColorArcProgressBar_isNeedDial, false);
            hintString = ta.GetString(Resource.Styleable.ColorArcProgressBar_unit);
            titleString = ta.GetString(Resource.Styleable.ColorArcProgressBar_title);
            curValues = ta.GetFloat(Resource.Styleable.ColorArcProgressBar_currentValues, 0);
            maxValues = ta.GetFloat(Resource.Styleable.ColorArcProgressBar_maxValues, 60);
            // The max comes first, so the value is clamped to it and degreesPerValue is set when it is applied.
            setMaxValues(maxValues);
            setCurrentValues(curValues);
            // Hands the TypedArray back to the framework; no attribute may be read from it after
            // this.
            ta.Recycle();
        }

        private void initView()
        {
            // Integer arithmetic: a 1080 px wide screen gives 648.
            diameter = 3 * getScreenWidth() / 5;
            bgRect = new RectF();
            // Insets the arc's box so the long tick, the tick gap and half the stroke fit inside
            // the view. With the numbers above, left and top are 78, right and bottom are 726, and
            // the centre is 402.
            bgRect.Top = longdegree + progressWidth / 2 + DEGREE_PROGRESS_DISTANCE;
            bgRect.Left = longdegree + progressWidth / 2 + DEGREE_PROGRESS_DISTANCE;
            bgRect.Right = diameter + longdegree + progressWidth / 2 + DEGREE_PROGRESS_DISTANCE;
            bgRect.Bottom = diameter + longdegree + progressWidth / 2 + DEGREE_PROGRESS_DISTANCE;
            centerX = (2 * longdegree + progressWidth + diameter + 2 * DEGREE_PROGRESS_DISTANCE) / 2;
            centerY = (2 * longdegree + progressWidth + diameter + 2 * DEGREE_PROGRESS_DISTANCE) / 2;

            degreePaint = new Paint();
            degreePaint.Color = Color.ParseColor(longDegreeColor);

            allArcPaint = new Paint();
            allArcPaint.AntiAlias = true;
            allArcPaint.SetStyle(Paint.Style.Stroke);
            allArcPaint.StrokeWidth = bgArcWidth;
            allArcPaint.Color = Color.ParseColor(bgArcColor);
            allArcPaint.StrokeCap = Paint.Cap.Round;

            progressPaint = new Paint();
            progressPaint.AntiAlias = true;
            progressPaint.SetStyle(Paint.Style.Stroke);
            progressPaint.StrokeCap = Paint.Cap.Round;
            progressPaint.StrokeWidth = progressWidth;
            progressPaint.Color = Color.Green;

            vTextPaint = new Paint();
            vTextPaint.TextSize = textSize;
            vTextPaint.Color = Color.White;
            vTextPaint.TextAlign = Paint.Align.Center;

            hintPaint = new Paint();
            hintPaint.TextSize = hintSize;
            hintPaint.Color = Color.ParseColor(hintColor);
            hintPaint.TextAlign = Paint.Align.Center;

            titlePaint = new Paint();
            titlePaint.TextSize = titleSize;
            titlePaint.Color = Color.ParseColor(hintColor);
            titlePaint.TextAlign = Paint.Align.Center;

            // Set on the canvas in OnDraw, so shapes are anti-aliased and bitmaps filtered.
            mDrawFilter = new PaintFlagsDrawFilter(0, PaintFlags.AntiAlias | PaintFlags.FilterBitmap);
            // Built once from the centre computed above; setGradientColors replaces it.
            sweepGradient = new SweepGradient(centerX, centerY, colors, null);
            rotateMatrix = new Matrix();
        }

        protected override void OnDraw(Canvas canvas)
        {
            canvas.DrawFilter = mDrawFilter;

            if (isNeedDial)
            {
                // Forty 9° steps make one full turn, so the canvas ends where it began. Each tick
                // is drawn straight above the centre while the canvas rotates under it. Steps 16
                // to 24 draw nothing, which leaves ticks from 225° round to 135° clockwise from 12
                // o'clock, matching the arc's ends. Steps 15 and 25 are long ticks at those ends.
                for (int i = 0; i < 40; i++)
                {
                    if (i > 15 && i < 25)
                    {
                        // Skipped steps still rotate the canvas, or every later tick would shift.
                        canvas.Rotate(9, centerX, centerY);
                        continue;
                    }
                    else if (i % 5 == 0)
                    {
                        degreePaint.StrokeWidth = dipToPx(2);
                        degreePaint.Color = Color.ParseColor(longDegreeColor);
                        canvas.DrawLine(centerX,
                                centerY - diameter / 2 - progressWidth / 2 - DEGREE_PROGRESS_DISTANCE,
                                centerX,
                                centerY - diameter / 2 - progressWidth / 2 - DEGREE_PROGRESS_DISTANCE - longdegree,
                                degreePaint);
                    }
                    else
                    {
                        degreePaint.StrokeWidth = dipToPx((float)1.4);
                        degreePaint.Color = Color.ParseColor(shortDegreeColor);
                        // Short ticks are centred on the long ticks' radial span by moving them
                        // out by half the length difference.
                        canvas.DrawLine(centerX,
                                centerY - diameter / 2 - progressWidth / 2 - DEGREE_PROGRESS_DISTANCE - (longdegree - shortdegree) / 2,
                                centerX,
                                centerY - diameter / 2 - progressWidth / 2 - DEGREE_PROGRESS_DISTANCE - (longdegree - shortdegree) / 2 - shortdegree,
                                degreePaint);
                    }

                    canvas.Rotate(9, centerX, centerY);
                }
            }

            // The background arc covers the full sweep. The progress arc below uses the same box
            // and start and is drawn over it.
            canvas.DrawArc(bgRect, startAngle, sweepAngle, false, allArcPaint);

            // Rotates the gradient's 0° from 3 o'clock to 130°, just before the arc's start at
            // 135°. The arc then runs from green through yellow into red along its sweep.
            rotateMatrix.SetRotate(130, centerX, centerY);
            sweepGradient.SetLocalMatrix(rotateMatrix);
            progressPaint.SetShader(sweepGradient);
            canvas.DrawArc(bgRect, startAngle, currentAngle, false, progressPaint);

            if (isNeedContent)
            {
                // Math.Round rounds halves to even, so 2.5 shows as 2. During an animation
                // curValues follows the arc, so the number counts towards its target.
                canvas.DrawText(Math.Round(curValues) + "" ?? "", centerX, centerY + textSize / 3 - 25, vTextPaint);
            }
            if (isNeedUnit)
            {
                canvas.DrawText(hintString, centerX, centerY + 2 * textSize / 3 - 10, hintPaint);
            }
            if (isNeedTitle)
            {
                canvas.DrawText(titleString, centerX, centerY - 2 * textSize / 3 - 20, titlePaint);
            }

            // Requests another frame after each draw. OnAnimationUpdate only changes fields, so
            // this is what puts each animated angle on screen, along with changes from setters
            // that don't invalidate.
            Invalidate();
        }


        /// <summary>
        /// positions may be null for even spacing. The new shader uses the centre computed in
        /// initView.
        /// </summary>
        public void setGradientColors(int[] colors, float[] positions)
        {
            this.colors = colors;
            sweepGradient = new SweepGradient(centerX, centerY, colors, positions);
            Invalidate();
        }

        public void setValueColor(Android.Graphics.Color color)
        {
            valueColor = color;
            vTextPaint.Color = valueColor;
        }

        public void setMaxValues(float maxValues)
        {
            this.maxValues = maxValues;
            // Degrees per unit: 270 / 60 = 4.5, so a value of 20 sweeps 90°. A max of 0 makes degreesPerValue
            // infinite.
            degreesPerValue = sweepAngle / maxValues;
        }

        public void setCurrentValues(float currentValues)
        {
            // Clamps to [0, maxValues]: with a max of 60, a value of 75 becomes 60 and the arc
            // animates to 270°.
            if (currentValues > maxValues)
            {
                currentValues = maxValues;
            }
            if (currentValues < 0)
            {
                currentValues = 0;
            }
            this.curValues = currentValues;
            // Starting from the present angle, even mid-animation, keeps the arc from jumping
            // back.
            this.lastAngle = currentAngle;
            setAnimation(lastAngle, currentValues * degreesPerValue, animationDuration);

        }

        /**
         * 产生弧度变化动画
         *
         * @param last   之前走过的弧度
         * @param current 当前弧度
         */
        private void setAnimation(float last, float current, int duration)
        {
            // A running animation stops, so only the new one moves the arc.
            progressAnimator?.Cancel();
            progressAnimator = ValueAnimator.OfFloat(last, current);
            progressAnimator.SetDuration(duration);
            progressAnimator.SetTarget(currentAngle);
            progressAnimator.AddUpdateListener(this);
            progressAnimator.Start();
        }

        public void setBgArcWidth(int bgArcWidth)
        {
            this.bgArcWidth = bgArcWidth;
            allArcPaint.StrokeWidth = bgArcWidth;
        }

        public void setProgressWidth(int progressWidth)
        {
            this.progressWidth = progressWidth;
            progressPaint.StrokeWidth = progressWidth;
        }
        public void setTextSize(int textSize)
        {
            this.textSize = textSize;
            vTextPaint.TextSize = textSize;
        }

        public void setHintSize(int hintSize)
        {
            this.hintSize = hintSize;
            hintPaint.TextSize = hintSize;
        }

        public void setUnit(string hintString)
        {
            this.hintString = hintString;
            Invalidate();
        }

        public void setDiameter(int diameter)
        {
            // Converts dp to pixels; OnMeasure reads the new value on the next measure pass.
            this.diameter = dipToPx(diameter);
        }

        public void setTitle(string title)
        {
            this.titleString = title;
        }

        private void setIsNeedTitle(bool isNeedTitle)
        {
            this.isNeedTitle = isNeedTitle;
        }

        private void setIsNeedUnit(bool isNeedUnit)
        {
            this.isNeedUnit = isNeedUnit;
        }

        private void setIsNeedDial(bool isNeedDial)
        {
            this.isNeedDial = isNeedDial;
        }

        /**
         * dip 转换成px
         *
         * @param dip
         * @return
         */
        private int dipToPx(float dip)
        {
            float scale = (float)DeviceDisplay.MainDisplayInfo.Density;
            // Rounds half away from zero. 1.4 dp at density 2.75 is 3.85 + 0.5 = 4.35, giving 4
            // px. -1 dp gives -2.75 - 0.5 = -3.25, which the cast truncates to -3.
            return (int)(dip * scale + 0.5f * (dip >= 0 ? 1 : -1));
        }

        /**
         * 获取屏幕宽度
         *
         * @return
         */
        private int getScreenWidth()
        {
            // Reported in pixels, not dp.
            return (int)DeviceDisplay.MainDisplayInfo.Width;
        }



        public void OnAnimationUpdate(ValueAnimator animation)
        {
            // AnimatedValue holds the float from OfFloat. curValues is derived back from the
            // angle: 135° at 4.5 degrees per unit gives 30.
            currentAngle = (float)animation.AnimatedValue;
            curValues = currentAngle / degreesPerValue;
        }
    }
}
