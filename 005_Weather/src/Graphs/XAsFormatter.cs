/*
 * Maps x-axis positions to names by index. The axis value is truncated to an int, so 2.7 shows the
 * name at index 2. A value outside the list, negative or too large, makes ElementAt throw, and the
 * catch then shows the raw number instead.
 */
using MikePhil.Charting.Components;
using MikePhil.Charting.Formatter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weather.Graphs
{
    /// <summary>
    /// 设置x轴Lable的formatter
    /// </summary>
    internal class XAsFormatter : ValueFormatter
    {
        private List<string> labelList = new List<string>();

        public XAsFormatter(List<String> nameList)
        {
            labelList.Clear();
            labelList.AddRange(nameList);
        }

        public override string GetAxisLabel(float value, AxisBase axis)
        {
            try
            {
                return labelList.ElementAt((int)value);
            }
            catch (Exception e)
            {
                return value + "" ?? "";
            }
        }
    }
}
