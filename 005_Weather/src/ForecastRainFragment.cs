/*
 * Builds a bar chart of the next ten forecast hours of rain or snow. OnCreateView styles the
 * chart, then reads the cached weather JSON from preferences and hands the deserialized
 * WeatherInfo to GenerateGraph. GenerateGraph reads the rain-unit and time-unit preferences, turns
 * each hour into one bar and one x-axis label, sets the title from the kinds of precipitation
 * found, and scales the left axis to the tallest bar. GenerateGraph relies on OnCreateView having
 * set chartView and title first.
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
    public class ForecastRainFragment : Fragment
    {
        /// <summary>
        /// Both views are set in OnCreateView and used later by GenerateGraph, so GenerateGraph
        /// relies on the view having been created first.
        /// </summary>
        private BarChart chartView;
        private TextView title;
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
           
            var view = inflater.Inflate(Resource.Layout.forecastrainfragment_layout, container, false);
            chartView = view.FindViewById<BarChart>(Resource.Id.chart);
            title = view.FindViewById<TextView>(Resource.Id.graphtitle);
            // Styling is applied once here; GenerateGraph only swaps in data, value formatters and
            // the axis maximum.
            chartView.Description.Enabled = false;
            chartView.AnimateXY(2000, 2000);
            chartView.XAxis.Position = XAxis.XAxisPosition.Bottom;
            chartView.XAxis.TextSize = 10f;
            chartView.XAxis.SetDrawGridLines(true);
            chartView.XAxis.SetAvoidFirstLastClipping(false);
            chartView.SetScaleEnabled(false);
            chartView.SetPinchZoom(false);
            chartView.XAxis.TextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
            var leftAxis = chartView.AxisLeft;
            // Bars always grow from zero, so the y-axis range runs from 0 up to the maximum that
            // GenerateGraph sets.
            leftAxis.AxisMinimum = 0f;
            leftAxis.TextSize = 10f;
            leftAxis.TextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
            chartView.AxisRight.Enabled = false;
            chartView.Legend.Enabled = false;
            try
            {
                // An empty default means nothing is cached yet; the chart is then returned styled
                // but with no data.
                var currWeatherJson = Xamarin.Essentials.Preferences.Get("CURRENT_WEATHER", "");
                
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

       
        public override void SetMenuVisibility(bool menuVisible)
        {
            base.SetMenuVisibility(menuVisible);
            
        }
        /// <summary>
        /// Can be called again with fresh data. Each call replaces the chart data and the title
        /// text rather than adding to them.
        /// </summary>
        public void GenerateGraph(WeatherInfo currWeather)
        {

            // GetString and Context need an attached fragment, so nothing is drawn while the
            // fragment is detached.
            if (Activity == null) return;

            var rainUnits = PreferenceUtils.Instance.CurrentRainUnit();

            // The snow unit starts from its own resource and, in inch mode, is set to the same
            // text as the rain unit.
            String rainUnitStr = GetString(Resource.String.rain_custom_inmm);
            String snowUnitStr = GetString(Resource.String.no_week);
            if (rainUnits == WeatherUtils.RainUnits.RAIN_IN)
            {
                rainUnitStr = GetString(Resource.String.no_in);
                snowUnitStr = rainUnitStr;
            }

            if (chartView != null)
            {
                var precipitations = new List<BarEntry>();
                // A new NumberFormatInfo uses "." as the decimal separator, so forecast strings
                // parse the same on every device culture. The group separator has no effect
                // because NumberStyles.Float does not allow thousands separators.
                var nfi = new NumberFormatInfo();
                nfi.NumberGroupSeparator = ".";
                
                float precipitation, snowFall;
                var highestValue = 0f;
                var xAxisHours = new List<String>();
                bool hasRain = false;
                bool hasSnow = false;
                var timeUnits = PreferenceUtils.Instance.CurrentTimeUnit();
                string format = "HH:mm";
                if (timeUnits == WeatherUtils.TimeUnits.HOUR_12)
                {
                    format = "hh:mm tt";
                }
                // Hours are only plotted when more than ten forecast items exist; with ten or
                // fewer, the chart gets an empty data set and the plain precipitation title.
                if (currWeather.forecast.Count() > 10)
                {

                    for (var i = 0; i < 10; i++)
                    {

                        var forecast = currWeather.forecast.ElementAt(i);
                        // TryParse leaves the value at 0 when a string is null or unparsable, so
                        // that hour shows no bar.
                        float.TryParse(forecast.snow, NumberStyles.Float, nfi, out snowFall);
                        float.TryParse(forecast.rain, NumberStyles.Float, nfi, out precipitation);


                        // In millimetre mode only snow is converted to centimetres and rounded to
                        // one decimal, while rain stays in millimetres. In inch mode both are
                        // converted and rounded to two decimals, so 0.005 in rounds to 0 and drops
                        // out.
                        if (rainUnits != WeatherUtils.RainUnits.RAIN_IN) //mm
                        {
                            snowFall = ((float)WeatherUtils.Instance.MMtoCM(snowFall));
                            snowFall = (float)Math.Round(snowFall, 1);

                        }
                        else if (rainUnits == WeatherUtils.RainUnits.RAIN_IN)
                        {
                            snowFall = ((float)WeatherUtils.Instance.MMtoInches(snowFall));
                            precipitation = ((float)WeatherUtils.Instance.MMtoInches(precipitation));
                            snowFall = (float)Math.Round(snowFall, 2);
                            precipitation = (float)Math.Round(precipitation, 2);

                        }
                        // The running maximum covers both series because each bar may show either
                        // one, and it sets the axis top later.
                        if (highestValue < precipitation)
                        {
                            highestValue = precipitation;
                        }

                        if (highestValue < snowFall)
                        {
                            highestValue = snowFall;
                        }

                        BarEntry entry;
                        // One bar per hour: snow wins over rain when both are present, so an hour
                        // with 2 cm of snow and 5 mm of rain shows a bar of 2.
                        if (snowFall > 0)
                        {

                            entry = new BarEntry(i, snowFall);

                        }
                        else
                        {
                            entry = new BarEntry(i, precipitation);
                        }

                        precipitations.Add(entry);

                        // hasRain is only set for hours without snow, so the title lists both
                        // units only when some hours have snow and others have rain.
                        if (snowFall > 0)
                        {

                            hasSnow = true;

                        }
                        else if (precipitation > 0)
                        {
                            hasRain = true;
                        }
                        // Labels are added in step with the bars, so x index i maps to
                        // xAxisHours[i] in XAsFormatter.
                        xAxisHours.Add(forecast.localtime.ToString(format));
                    }
                }

                if (hasRain && hasSnow)
                {
                    title.Text = GetString(Resource.String.precipitations) + " ( " + rainUnitStr + " ) " + GetString(Resource.String.snowfalls) + " ( " + snowUnitStr + " ) ";
                }
                else if (hasSnow)
                {
                    title.Text = GetString(Resource.String.snowfalls) + " ( " + snowUnitStr + " ) ";
                }
                else
                {
                    // Also used when neither rain nor snow was found.
                    title.Text = GetString(Resource.String.precipitations) + " ( " + rainUnitStr + " ) ";
                }



                int color = ContextCompat.GetColor(Context, Resource.Color.blue);
                var barDataset = new BarDataSet(precipitations, "rain");
                barDataset.SetColor(color, 255);
                barDataset.HighlightEnabled = false;
                barDataset.SetColor(ContextCompat.GetColor(Context, Resource.Color.blue), 255);
                barDataset.ValueTextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
                barDataset.ValueTextSize = 11f;
                // Rain and snow bars share one data set and one colour; only the title tells them
                // apart.
                barDataset.ValueFormatter = new RainChartFormatter();
                chartView.XAxis.ValueFormatter = new XAsFormatter(xAxisHours);


                // Two units of headroom above the tallest bar leave space for the value labels,
                // for example 4.2 mm gives an axis top of 6.2.
                chartView.AxisLeft.AxisMaximum = highestValue + 2;
                // In inch mode, small amounts would be squashed by the +2 headroom, so the margin
                // shrinks: 0.05 in gives a top of 0.35 instead of 2.05.
                if (rainUnits == WeatherUtils.RainUnits.RAIN_IN && highestValue < 0.1)
                {

                    chartView.AxisLeft.AxisMaximum = highestValue + 0.3f;
                }

                // Invalidate makes the chart redraw with the new data.
                chartView.Data = new BarData(barDataset);
                chartView.Invalidate();
            }
        }


    }
}
