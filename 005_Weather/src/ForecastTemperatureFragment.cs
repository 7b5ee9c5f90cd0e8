/*
 * Draws a line chart of the next ten forecast hours of temperature, with a weather icon at each
 * point. OnCreateView styles the chart, reads the cached weather JSON from preferences and passes
 * the deserialized WeatherInfo to GenerateGraph. GenerateGraph picks the unit label and the time
 * format from the user's preferences, builds one rounded point and one x-axis label per hour, and
 * fits the y-axis around the coldest and warmest values. chartView and title must already be set
 * by OnCreateView before GenerateGraph runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Android.Widget;
using MikePhil.Charting.Charts;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;
using MikePhil.Charting.Interfaces.Datasets;
using Newtonsoft.Json;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Weather.Graphs;

namespace Weather
{
    class ForecastTemperatureFragment : Fragment
    {
        private LineChart chartView;
        private TextView title;
       
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
          
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            var view = inflater.Inflate(Resource.Layout.forecasttemperaturefragment_layout, container, false);
            title = view.FindViewById<TextView>(Resource.Id.graphtitle);
            chartView = view.FindViewById<LineChart>(Resource.Id.chart);
            chartView.Description.Enabled = false;
            // The entry animation runs for 2000 ms on each axis.
            chartView.AnimateXY(2000, 2000);

            // Starting the x-axis just below zero keeps the first point and its icon off the left
            // edge.
            chartView.XAxis.AxisMinimum = -0.1f;
            chartView.XAxis.Position = XAxis.XAxisPosition.Bottom;
            chartView.XAxis.TextSize = 10f;
            chartView.XAxis.SetDrawGridLines(true);
            chartView.XAxis.SetAvoidFirstLastClipping(true);
            chartView.SetScaleEnabled(false);
            chartView.SetPinchZoom(false);
            chartView.SetExtraOffsets(0f, 0f, 0f, 10f);
            chartView.XAxis.TextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
            var leftAxis = chartView.AxisLeft;
            // A granularity of 1 keeps left-axis steps whole, matching the rounded temperatures.
            leftAxis.Granularity = 1f;
            leftAxis.GranularityEnabled = true;
            leftAxis.TextSize = 10f;
            leftAxis.TextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
            chartView.AxisRight.Enabled = false;
            chartView.Legend.Enabled = false;
            try
            {
                // If nothing has been cached yet, the chart keeps its styling but gets no data.
                var currWeatherJson = Xamarin.Essentials.Preferences.Get("CURRENT_WEATHER","");


                if (currWeatherJson.Length > 0)
                {
                    var currWeather = JsonConvert.DeserializeObject<WeatherInfo>(currWeatherJson);
                    GenerateGraph(currWeather);
                }


            }
            catch (Exception e)
            {

            }

            return view;
        }

        public void GenerateGraph(WeatherInfo currWeather)
        {
            // GetString and Context need an attached fragment, so a detached fragment draws
            // nothing.
            if (Activity == null) return;

            var tempUnits = PreferenceUtils.Instance.CurrentTempUnit();
            String tempUnit = "°C";
            if (tempUnits == WeatherUtils.TempUnits.FAHRENHEIT)
            {
                tempUnit = "°F";
            }


            // The title is set before the chart check, so it shows even when there are no points.
            title.Text = GetString(Resource.String.temperatures) + " ( " + tempUnit + " ) ";

                if (chartView != null)
            {
                var values = new List<Entry>();
                // A new NumberFormatInfo parses "." as the decimal mark whatever the device
                // culture; a failed parse yields 0.
                var nfi = new NumberFormatInfo();
                nfi.NumberGroupSeparator = ".";


                float.TryParse(WeatherUtils.Instance.GetDisplayTemperature(currWeather.temperature), NumberStyles.Float, nfi, out float temperature);
                // The current temperature is not plotted, but it seeds the minimum and maximum, so
                // the axis range always includes it.
                temperature = (float)System.Math.Round(temperature);

                float maxtemp = temperature, mintemp = temperature;
                
                var xAxisHours = new List<String>();
                var timeUnits = PreferenceUtils.Instance.CurrentTimeUnit();
                string format = "HH:mm";
                if (timeUnits == WeatherUtils.TimeUnits.HOUR_12)
                {
                    format = "hh:mm tt";
                }
                // Only when more than ten forecast items exist are the first ten plotted;
                // otherwise the line data set stays empty.
                if (currWeather.forecast.Count() > 10)
                {
                
                    for (var i = 0; i < 10; i++)
                    {

                        var forecast = currWeather.forecast.ElementAt(i);
                        float.TryParse(WeatherUtils.Instance.GetDisplayTemperature(forecast.temperature), NumberStyles.Float,nfi, out temperature);
                        temperature = (float)System.Math.Round(temperature);
                        // The partofday value "d" selects the daytime version of the icon for the
                        // weather code.
                        int resId = WeatherUtils.Instance.WeatherCodeToSmallImageResourceId(forecast.weathercode, forecast.partofday.Equals("d"));
                        var entry = new Entry(i, temperature, ContextCompat.GetDrawable(Context, resId));
                        
                        if (maxtemp < temperature)
                        {
                            maxtemp = temperature;
                        }

                        if (mintemp > temperature)
                        {
                            mintemp = temperature;
                        }


                        // Labels are added in step with the points, so index i maps to
                        // xAxisHours[i] in XAsFormatter.
                        xAxisHours.Add(forecast.localtime.ToString(format));
                        values.Add(entry);
                
                    }
                }
                int color = ContextCompat.GetColor(Context, Resource.Color.blue);
                var lineDataSet = new LineDataSet(values, "temp");
                lineDataSet.SetColor(color, 255);
                lineDataSet.FillColor = color;
                lineDataSet.SetCircleColor(color);
                lineDataSet.SetDrawCircles(true);
                lineDataSet.SetDrawCircleHole(true);
                lineDataSet.CircleHoleColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);

                lineDataSet.HighlightEnabled = false;
                lineDataSet.LineWidth = 2f;
                lineDataSet.ValueTextColor = ContextCompat.GetColor(Context,Resource.Color.primary_text);
                lineDataSet.ValueTextSize = 12f;
                lineDataSet.SetDrawIcons(true);
                // A cubic Bezier mode curves the line between hourly points instead of drawing
                // straight segments.
                lineDataSet.SetMode(LineDataSet.Mode.CubicBezier);
                lineDataSet.CircleRadius = 5f;
               // Shifts each icon 20 units on y away from its point, so it does not cover the
               // circle.
               lineDataSet.IconsOffset = new MikePhil.Charting.Util.MPPointF((0f), (20f));
                // IntegerFormatter is used for the value labels above the points, which hold whole
                // degrees.
                lineDataSet.ValueFormatter = new IntegerFormatter();
                chartView.XAxis.ValueFormatter = new XAsFormatter(xAxisHours);

                // Five degrees of margin on each side keep labels and icons inside the chart, for
                // example a range of 12 to 19 gives an axis from 7 to 24.
                var minTemp = (int)System.Math.Round(mintemp);
                var maxTemp = (int)System.Math.Round(maxtemp);
                chartView.AxisLeft.AxisMinimum = minTemp-5;
                chartView.AxisLeft.AxisMaximum = maxTemp+5;

                // The area under the line is filled with the same blue as the line.
                lineDataSet.SetDrawFilled(true);

                chartView.Data = new LineData(lineDataSet);
                chartView.Description.SetPosition(chartView.Width / 2, 30f);
                // Invalidate redraws the chart with the new data and axis limits.
                chartView.Invalidate();
            }
        }
    }
}
