/*
 * Labels rain chart points with two decimals, grouped and culture-independent, so 1234.5 becomes
 * "1,234.50". Points whose y is exactly 0 get an empty label, so dry entries show no text.
 */
using Android.Graphics.Fonts;
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;
using System.Globalization;

namespace Weather.Graphs
{
    internal class RainChartFormatter : ValueFormatter
    {
        public override string GetBarLabel(BarEntry barEntry)
        {
            if (barEntry.GetY() == 0)
                return "";

            return barEntry.GetY().ToString("n2", CultureInfo.InvariantCulture) + "" ?? "";
        }

        public override string GetPointLabel(Entry entry)
        {
            if (entry.GetY() == 0)
                return "";
            return entry.GetY().ToString("n2", CultureInfo.InvariantCulture) + "" ?? "";
        }
    }
}
