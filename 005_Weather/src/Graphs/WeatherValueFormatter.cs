/*
 * Labels chart points with their y value in default float text, formatted for the current culture,
 * so 2.5 may read "2,5". Points whose y is exactly 0 get an empty label.
 */
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;

namespace Weather.Graphs
{
    internal class WeatherValueFormatter : ValueFormatter
    {
        public override string GetBarLabel(BarEntry barEntry)
        {
            if (barEntry.GetY() == 0)
                return "";
            else
                return barEntry.GetY() + "" ?? "";
        }

        public override string GetPointLabel(Entry entry)
        {
            if (entry.GetY() == 0)
                return "";
            else
                return entry.GetY() + "" ?? "";
        }
    }
}
