/*
 * Labels bar and line chart points with their y value rounded to a whole number; halves round to
 * even, so 2.5 gives "2" and 3.5 gives "4".
 */
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;
using System;

namespace Weather.Graphs
{
    internal class IntegerFormatter : ValueFormatter
    {
        public override string GetBarLabel(BarEntry barEntry)
        {
            return Math.Round(barEntry.GetY()) + "" ?? "";
        }

        public override string GetPointLabel(Entry entry)
        {
            return Math.Round(entry.GetY()) + "" ?? "";
        }
    }
}
