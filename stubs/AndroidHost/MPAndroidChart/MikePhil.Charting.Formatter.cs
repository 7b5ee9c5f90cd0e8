// Stand-in for MPAndroidChart (MikePhil.Charting.Formatter): the value formatter the app's formatters derive from.
// Its defaults write the value as Java's String.valueOf(float) does ("12.0").
using System;
using System.Globalization;
using Android.Runtime;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;

namespace MikePhil.Charting.Formatter
{
	[Register ("com/github/mikephil/charting/formatter/ValueFormatter", DoNotGenerateAcw = true)]
	public abstract class ValueFormatter : Java.Lang.Object
	{
		public ValueFormatter () { }
		protected ValueFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string GetFormattedValue (float value)
		{
			var text = value.ToString (CultureInfo.InvariantCulture);
			// From 10^7 up, Java writes scientific notation, so 12345678f gives 1.2345678E7 in
			// Java but 12345678.0 here.
			return text.Contains ('.') || text.Contains ('E') || float.IsNaN (value) || float.IsInfinity (value) ? text : text + ".0";
		}

		public virtual string GetAxisLabel (float value, AxisBase axis) => GetFormattedValue (value);
		public virtual string GetBarLabel (BarEntry barEntry) => GetFormattedValue (barEntry.GetY ());
		public virtual string GetPointLabel (Entry entry) => GetFormattedValue (entry.GetY ());
	}
}
