// Stand-in for MPAndroidChart (MikePhil.Charting.Charts): the bar and line charts. A chart keeps its data, axes,
// description and legend; nothing is drawn. The screen shows the chart type, each data set's label with its first
// entries as (x, y), the value labels its formatter writes, and the x-axis labels the axis formatter gives for them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidHost;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;
using MikePhil.Charting.Interfaces.Datasets;

namespace MikePhil.Charting.Charts
{
	[Register ("com/github/mikephil/charting/charts/Chart", DoNotGenerateAcw = true)]
	public abstract class Chart : ViewGroup, IScreenText
	{
		/// <summary>How many entries of each data set the screen shows.</summary>
		const int ShownEntries = 8;

		protected Chart (Context context) : base (context) { }
		protected Chart (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Chart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ChartData Data { get; set; }
		public virtual Description Description { get; set; } = new Description ();
		public virtual Legend Legend { get; } = new Legend ();
		public virtual string NoDataText { get; set; } = "No chart data available.";
		public virtual XAxis XAxis { get; } = new XAxis ();
		public float [] ExtraOffsets { get; private set; } = new float [4];

		/// <summary>Animations end at once.</summary>
		public virtual void AnimateXY (int durationMillisX, int durationMillisY) { }
		/// <summary>
		/// The offsets are kept as given; the library converts them from dp to pixels before
		/// storing them.
		/// </summary>
		public virtual void SetExtraOffsets (float left, float top, float right, float bottom) => ExtraOffsets = new [] { left, top, right, bottom };

		public string ScreenText
		{
			get {
				var parts = new List<string> { GetType ().Name };
				if (Data == null)
					parts.Add (NoDataText);
				else
					foreach (var set in Data.DataSets)
						parts.Add (Describe (set));
				return "[" + string.Join ("; ", parts) + "]";
			}
		}

		string Describe (IDataSet set)
		{
			var entries = Enumerable.Range (0, Math.Min (set.EntryCount, ShownEntries)).Select (set.GetEntryForIndex).ToList ();
			if (entries.Count == 0)
				return set.Label + ": no entries";
			var more = set.EntryCount > ShownEntries ? " …" : "";
			var text = set.Label + ": " + string.Join (" ", entries.Select (e => "(" + Number (e.GetX ()) + ", " + Number (e.GetY ()) + ")")) + more;
			if (set.ValueFormatter != null)
				text += "; values " + string.Join (" ", entries.Select (e => "\"" + (e is BarEntry b ? set.ValueFormatter.GetBarLabel (b) : set.ValueFormatter.GetPointLabel (e)) + "\"")) + more;
			if (XAxis.Enabled)
				text += "; x axis " + string.Join (" ", entries.Select (e => XAxis.ValueFormatter?.GetAxisLabel (e.GetX (), XAxis) ?? Number (e.GetX ()))) + more;
			return text;
		}

		static string Number (float value) => value.ToString ("0.##", CultureInfo.InvariantCulture);
	}

	[Register ("com/github/mikephil/charting/charts/BarLineChartBase", DoNotGenerateAcw = true)]
	public abstract class BarLineChartBase : Chart
	{
		protected BarLineChartBase (Context context) : base (context) { }
		protected BarLineChartBase (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected BarLineChartBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual YAxis AxisLeft { get; } = new YAxis ();
		public virtual YAxis AxisRight { get; } = new YAxis ();
		public bool PinchZoom { get; private set; }
		public bool ScaleEnabled { get; private set; } = true;

		public virtual void SetPinchZoom (bool enabled) => PinchZoom = enabled;
		public virtual void SetScaleEnabled (bool enabled) => ScaleEnabled = enabled;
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
