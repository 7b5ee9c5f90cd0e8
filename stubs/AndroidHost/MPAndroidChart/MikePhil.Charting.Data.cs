// Stand-in for MPAndroidChart (MikePhil.Charting.Data): chart entries, data sets and chart data.
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Runtime;
using MikePhil.Charting.Formatter;
using MikePhil.Charting.Interfaces.Datasets;
using MikePhil.Charting.Util;

namespace MikePhil.Charting.Data
{
	[Register ("com/github/mikephil/charting/data/BaseEntry", DoNotGenerateAcw = true)]
	public class BaseEntry : Java.Lang.Object
	{
		public BaseEntry () { }
		public BaseEntry (float y) { Y = y; }
		protected BaseEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected float Y { get; set; }
		public virtual Java.Lang.Object Data { get; set; }

		public virtual float GetY () => Y;
	}

	[Register ("com/github/mikephil/charting/data/Entry", DoNotGenerateAcw = true)]
	public class Entry : BaseEntry
	{
		public Entry (float x, float y) : base (y) { X = x; }
		public Entry (float x, float y, Drawable icon) : this (x, y) { }
		protected Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected float X { get; set; }

		public virtual float GetX () => X;
	}

	[Register ("com/github/mikephil/charting/data/BarEntry", DoNotGenerateAcw = true)]
	public class BarEntry : Entry
	{
		public BarEntry (float x, float y) : base (x, y) { }
		protected BarEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/BaseDataSet", DoNotGenerateAcw = true)]
	public abstract class BaseDataSet : Java.Lang.Object, IDataSet
	{
		protected BaseDataSet () { }
		protected BaseDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool HighlightEnabled { get; set; }
		public virtual MPPointF IconsOffset { get; set; }
		public virtual ValueFormatter ValueFormatter { get; set; }
		public virtual int ValueTextColor { get; set; }
		public virtual float ValueTextSize { get; set; }

		public virtual void SetColor (int color, int alpha) { }
		public virtual void SetDrawIcons (bool enabled) { }
	}

	[Register ("com/github/mikephil/charting/data/DataSet", DoNotGenerateAcw = true)]
	public abstract class DataSet : BaseDataSet
	{
		protected DataSet () { }
		protected DataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/BarDataSet", DoNotGenerateAcw = true)]
	public class BarDataSet : DataSet, IBarDataSet
	{
		public BarDataSet (IList<BarEntry> yVals, string label) { }
		protected BarDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/LineDataSet", DoNotGenerateAcw = true)]
	public class LineDataSet : DataSet, ILineDataSet
	{
		public LineDataSet (IList<Entry> yVals, string label) { }
		protected LineDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int CircleHoleColor { get; set; }
		public virtual float CircleRadius { get; set; }
		public virtual int FillColor { get; set; }
		public virtual float LineWidth { get; set; }

		public virtual void SetCircleColor (int color) { }
		public virtual void SetDrawCircleHole (bool enabled) { }
		public virtual void SetDrawCircles (bool enabled) { }
		public virtual void SetDrawFilled (bool filled) { }
		public virtual void SetMode (Mode mode) { }

		[Register ("com/github/mikephil/charting/data/LineDataSet$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum
		{
			Mode (string name, int ordinal) : base (name, ordinal) { }
			public static Mode CubicBezier { get; } = new Mode ("CUBIC_BEZIER", 2);
		}
	}

	[Register ("com/github/mikephil/charting/data/ChartData", DoNotGenerateAcw = true)]
	public abstract class ChartData : Java.Lang.Object
	{
		protected ChartData () { }
		protected ChartData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/BarData", DoNotGenerateAcw = true)]
	public class BarData : ChartData
	{
		public BarData (params IBarDataSet [] dataSets) { }
		protected BarData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/LineData", DoNotGenerateAcw = true)]
	public class LineData : ChartData
	{
		public LineData (params ILineDataSet [] dataSets) { }
		protected LineData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
