// Stand-in for MPAndroidChart (MikePhil.Charting.Data): chart entries, data sets and chart data. A data set keeps the
// list of entries it was given (the same list, as the library does), its label and its look.
using System;
using System.Collections.Generic;
using System.Linq;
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
		public virtual Drawable Icon { get; set; }

		public virtual float GetY () => Y;
	}

	[Register ("com/github/mikephil/charting/data/Entry", DoNotGenerateAcw = true)]
	public class Entry : BaseEntry
	{
		public Entry (float x, float y) : base (y) { X = x; }
		public Entry (float x, float y, Drawable icon) : this (x, y) { Icon = icon; }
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
		protected BaseDataSet (string label) { Label = label; }
		protected BaseDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Label { get; set; }

		/// <summary>The colours as ARGB; the library starts with one light blue.</summary>
		public IList<int> Colors { get; } = new List<int> { unchecked ((int) 0xFF8CEAFF) };

		public virtual bool DrawIcons { get; private set; } = true;
		public virtual bool HighlightEnabled { get; set; } = true;
		public virtual MPPointF IconsOffset { get; set; } = new MPPointF (0, 0);
		/// <summary>
		/// Null unless set, unlike the library, whose getter hands back a default formatter when
		/// none was set; the chart's screen text then leaves out the value labels.
		/// </summary>
		public virtual ValueFormatter ValueFormatter { get; set; }
		public virtual int ValueTextColor { get; set; } = unchecked ((int) 0xFF000000);
		public virtual float ValueTextSize { get; set; } = 17f;

		public abstract int EntryCount { get; }
		public abstract Entry GetEntryForIndex (int index);

		/// <summary>The colour with its alpha replaced, as the only colour.</summary>
		public virtual void SetColor (int color, int alpha)
		{
			Colors.Clear ();
			Colors.Add ((color & 0x00FFFFFF) | (alpha << 24));
		}

		public virtual void SetDrawIcons (bool enabled) => DrawIcons = enabled;
	}

	[Register ("com/github/mikephil/charting/data/DataSet", DoNotGenerateAcw = true)]
	public abstract class DataSet : BaseDataSet
	{
		readonly IEnumerable<Entry> entries;

		protected DataSet (IEnumerable<Entry> entries, string label) : base (label) { this.entries = entries ?? new List<Entry> (); }
		protected DataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override int EntryCount => entries.Count ();
		public override Entry GetEntryForIndex (int index) => entries.ElementAt (index);
	}

	[Register ("com/github/mikephil/charting/data/BarDataSet", DoNotGenerateAcw = true)]
	public class BarDataSet : DataSet, IBarDataSet
	{
		public BarDataSet (IList<BarEntry> yVals, string label) : base (yVals, label) { }
		protected BarDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/LineDataSet", DoNotGenerateAcw = true)]
	public class LineDataSet : DataSet, ILineDataSet
	{
		public LineDataSet (IList<Entry> yVals, string label) : base (yVals, label) { }
		protected LineDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int CircleColor { get; private set; } = unchecked ((int) 0xFF8CEAFF);
		public virtual int CircleHoleColor { get; set; } = unchecked ((int) 0xFFFFFFFF);
		/// <summary>
		/// Any value is kept as given; the library converts the radius from dp to pixels and
		/// ignores values below 1.
		/// </summary>
		public virtual float CircleRadius { get; set; } = 8f;
		public virtual bool DrawCircleHole { get; private set; } = true;
		public virtual bool DrawCircles { get; private set; } = true;
		public virtual bool DrawFilled { get; private set; }
		public virtual int FillColor { get; set; } = unchecked ((int) 0xFF8CEAFF);
		/// <summary>
		/// Any value is kept as given; the library clamps the width to 0 through 10 and converts it
		/// from dp to pixels.
		/// </summary>
		public virtual float LineWidth { get; set; } = 2.5f;
		public virtual Mode LineMode { get; private set; } = Mode.Linear;

		public virtual void SetCircleColor (int color) => CircleColor = color;
		public virtual void SetDrawCircleHole (bool enabled) => DrawCircleHole = enabled;
		public virtual void SetDrawCircles (bool enabled) => DrawCircles = enabled;
		public virtual void SetDrawFilled (bool filled) => DrawFilled = filled;
		public virtual void SetMode (Mode mode) => LineMode = mode;

		[Register ("com/github/mikephil/charting/data/LineDataSet$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum
		{
			Mode (string name, int ordinal) : base (name, ordinal) { }
			public static Mode Linear { get; } = new Mode ("LINEAR", 0);
			/// <summary>
			/// Only two of the library's four modes exist here; CubicBezier keeps the library's
			/// ordinal 2, where STEPPED is 1.
			/// </summary>
			public static Mode CubicBezier { get; } = new Mode ("CUBIC_BEZIER", 2);
		}
	}

	[Register ("com/github/mikephil/charting/data/ChartData", DoNotGenerateAcw = true)]
	public abstract class ChartData : Java.Lang.Object
	{
		protected ChartData (IEnumerable<IDataSet> dataSets) { DataSets = (dataSets ?? Enumerable.Empty<IDataSet> ()).ToList (); }
		protected ChartData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IReadOnlyList<IDataSet> DataSets { get; }
	}

	[Register ("com/github/mikephil/charting/data/BarData", DoNotGenerateAcw = true)]
	public class BarData : ChartData
	{
		public BarData (params IBarDataSet [] dataSets) : base (dataSets) { }
		protected BarData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/data/LineData", DoNotGenerateAcw = true)]
	public class LineData : ChartData
	{
		public LineData (params ILineDataSet [] dataSets) : base (dataSets) { }
		protected LineData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
