// Stand-in for MPAndroidChart (MikePhil.Charting.Charts): the bar and line charts.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;

namespace MikePhil.Charting.Charts
{
	[Register ("com/github/mikephil/charting/charts/Chart", DoNotGenerateAcw = true)]
	public abstract class Chart : ViewGroup
	{
		protected Chart (Context context) : base (context) { }
		protected Chart (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Chart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ChartData Data { get; set; }
		public virtual Description Description { get; set; } = new Description ();
		public virtual Legend Legend { get; } = new Legend ();
		public virtual XAxis XAxis { get; } = new XAxis ();

		public virtual void AnimateXY (int durationMillisX, int durationMillisY) { }
		public virtual void SetExtraOffsets (float left, float top, float right, float bottom) { }
	}

	[Register ("com/github/mikephil/charting/charts/BarLineChartBase", DoNotGenerateAcw = true)]
	public abstract class BarLineChartBase : Chart
	{
		protected BarLineChartBase (Context context) : base (context) { }
		protected BarLineChartBase (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected BarLineChartBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual YAxis AxisLeft { get; } = new YAxis ();
		public virtual YAxis AxisRight { get; } = new YAxis ();

		public virtual void SetPinchZoom (bool enabled) { }
		public virtual void SetScaleEnabled (bool enabled) { }
	}

	[Register ("com/github/mikephil/charting/charts/BarChart", DoNotGenerateAcw = true)]
	public class BarChart : BarLineChartBase
	{
		public BarChart (Context context) : base (context) { }
		public BarChart (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected BarChart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/charts/LineChart", DoNotGenerateAcw = true)]
	public class LineChart : BarLineChartBase
	{
		public LineChart (Context context) : base (context) { }
		public LineChart (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected LineChart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
