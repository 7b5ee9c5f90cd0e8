// Stand-in for MPAndroidChart (MikePhil.Charting.Components): axes, legend, description and the marker view. They
// keep what they are given; a marker view holds its inflated layout, as the library's does.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;
using MikePhil.Charting.Util;

namespace MikePhil.Charting.Components
{
	[Register ("com/github/mikephil/charting/components/ComponentBase", DoNotGenerateAcw = true)]
	public abstract class ComponentBase : Java.Lang.Object
	{
		protected ComponentBase () { }
		protected ComponentBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool Enabled { get; set; } = true;
		public virtual int TextColor { get; set; } = unchecked ((int) 0xFF000000);
		/// <summary>
		/// Kept as given in this stub; the library stores text sizes converted from dp to pixels,
		/// starting from 10 dp.
		/// </summary>
		public virtual float TextSize { get; set; } = 10f;
	}

	[Register ("com/github/mikephil/charting/components/AxisBase", DoNotGenerateAcw = true)]
	public abstract class AxisBase : ComponentBase
	{
		protected AxisBase () { }
		protected AxisBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual float AxisMaximum { get; set; }
		public virtual float AxisMinimum { get; set; }
		public virtual bool DrawGridLines { get; private set; } = true;
		public virtual float Granularity { get; set; } = 1f;
		public virtual bool GranularityEnabled { get; set; }
		/// <summary>
		/// Null unless set, unlike the library, whose axis getter supplies a default formatter when
		/// none was set.
		/// </summary>
		public virtual ValueFormatter ValueFormatter { get; set; }

		public virtual void SetDrawGridLines (bool enabled) => DrawGridLines = enabled;
	}

	[Register ("com/github/mikephil/charting/components/Description", DoNotGenerateAcw = true)]
	public class Description : ComponentBase
	{
		public Description () { }
		protected Description (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual MPPointF Position { get; private set; }

		public virtual void SetPosition (float x, float y) => Position = new MPPointF (x, y);
	}

	[Register ("com/github/mikephil/charting/components/Legend", DoNotGenerateAcw = true)]
	public class Legend : ComponentBase
	{
		public Legend () { }
		protected Legend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A marker shown over a highlighted value; its layout is inflated into it when it is made.</summary>
	[Register ("com/github/mikephil/charting/components/MarkerView", DoNotGenerateAcw = true)]
	public class MarkerView : RelativeLayout
	{
		public MarkerView (Context context, int layoutResource) : base (context)
		{
			LayoutInflater.From (context).Inflate (layoutResource, this);
		}

		protected MarkerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual MPPointF Offset => new MPPointF (0, 0);

		/// <summary>
		/// Does nothing in this stub; the library's version measures the marker and lays it out to
		/// its content.
		/// </summary>
		public virtual void RefreshContent (Entry e, global::MikePhil.Charting.Highlight.Highlight highlight) { }
	}

	[Register ("com/github/mikephil/charting/components/XAxis", DoNotGenerateAcw = true)]
	public class XAxis : AxisBase
	{
		public XAxis () { }
		protected XAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool AvoidFirstLastClipping { get; private set; }
		public virtual XAxisPosition Position { get; set; } = XAxisPosition.Top;

		public virtual void SetAvoidFirstLastClipping (bool enabled) => AvoidFirstLastClipping = enabled;

		[Register ("com/github/mikephil/charting/components/XAxis$XAxisPosition", DoNotGenerateAcw = true)]
		public sealed class XAxisPosition : Java.Lang.Enum
		{
			XAxisPosition (string name, int ordinal) : base (name, ordinal) { }
			public static XAxisPosition Top { get; } = new XAxisPosition ("TOP", 0);
			public static XAxisPosition Bottom { get; } = new XAxisPosition ("BOTTOM", 1);
		}
	}

	[Register ("com/github/mikephil/charting/components/YAxis", DoNotGenerateAcw = true)]
	public class YAxis : AxisBase
	{
		public YAxis () { }
		protected YAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
