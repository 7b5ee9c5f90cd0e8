// Stand-in for MPAndroidChart (MikePhil.Charting.Components): axes, legend, description and the marker view.
using System;
using Android.Content;
using Android.Runtime;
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
		public virtual int TextColor { get; set; }
		public virtual float TextSize { get; set; }
	}

	[Register ("com/github/mikephil/charting/components/AxisBase", DoNotGenerateAcw = true)]
	public abstract class AxisBase : ComponentBase
	{
		protected AxisBase () { }
		protected AxisBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual float AxisMaximum { get; set; }
		public virtual float AxisMinimum { get; set; }
		public virtual float Granularity { get; set; }
		public virtual bool GranularityEnabled { get; set; }
		public virtual ValueFormatter ValueFormatter { get; set; }

		public virtual void SetDrawGridLines (bool enabled) { }
	}

	[Register ("com/github/mikephil/charting/components/Description", DoNotGenerateAcw = true)]
	public class Description : ComponentBase
	{
		public Description () { }
		protected Description (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetPosition (float x, float y) { }
	}

	[Register ("com/github/mikephil/charting/components/Legend", DoNotGenerateAcw = true)]
	public class Legend : ComponentBase
	{
		public Legend () { }
		protected Legend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/github/mikephil/charting/components/MarkerView", DoNotGenerateAcw = true)]
	public class MarkerView : RelativeLayout
	{
		public MarkerView (Context context, int layoutResource) : base (context) { }
		protected MarkerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual MPPointF Offset => default;

		public virtual void RefreshContent (Entry e, global::MikePhil.Charting.Highlight.Highlight highlight) { }
	}

	[Register ("com/github/mikephil/charting/components/XAxis", DoNotGenerateAcw = true)]
	public class XAxis : AxisBase
	{
		public XAxis () { }
		protected XAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual XAxisPosition Position { get; set; }

		public virtual void SetAvoidFirstLastClipping (bool enabled) { }

		[Register ("com/github/mikephil/charting/components/XAxis$XAxisPosition", DoNotGenerateAcw = true)]
		public sealed class XAxisPosition : Java.Lang.Enum
		{
			XAxisPosition (string name, int ordinal) : base (name, ordinal) { }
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
