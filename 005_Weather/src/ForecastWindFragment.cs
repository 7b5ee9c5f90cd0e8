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
using Newtonsoft.Json;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Weather.Graphs;

namespace Weather
{
    /// <summary>
    /// Line chart of hourly wind speeds in the user's wind unit with a direction arrow per point,
    /// for the next ten forecast hours; the third chart of the weather charts card.
    /// </summary>
    class ForecastWindFragment : Fragment
    {
        private LineChart chartView;
        private TextView title;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The same chart and title as the temperature chart, so its layout is shared.
            var view = inflater.Inflate(Resource.Layout.forecasttemperaturefragment_layout, container, false);
            title = view.FindViewById<TextView>(Resource.Id.graphtitle);
            chartView = view.FindViewById<LineChart>(Resource.Id.chart);
            chartView.Description.Enabled = false;
            chartView.AnimateXY(2000, 2000);

            // As in the temperature chart, a slightly negative minimum keeps the first arrow from
            // being clipped at the left edge.
            chartView.XAxis.AxisMinimum = -0.1f;
            chartView.XAxis.Position = XAxis.XAxisPosition.Bottom;
            chartView.XAxis.TextSize = 10f;
            chartView.XAxis.SetDrawGridLines(true);
            chartView.XAxis.SetAvoidFirstLastClipping(true);
            chartView.SetScaleEnabled(false);
            chartView.SetPinchZoom(false);
            // Room below the points for the direction arrows.
            chartView.SetExtraOffsets(0f, 0f, 0f, 10f);
            chartView.XAxis.TextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
            var leftAxis = chartView.AxisLeft;
            leftAxis.AxisMinimum = 0f;
            leftAxis.TextSize = 10f;
            leftAxis.TextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
            chartView.AxisRight.Enabled = false;
            chartView.Legend.Enabled = false;
            // Read or parse failures are ignored, and the view still shows, just without data.
            try
            {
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

        public void GenerateGraph(WeatherInfo currWeather)
        {
            // Skipped while detached, because the resource lookups below need a context.
            if (Activity == null) return;

            string windUnit = WeatherUtils.Instance.GetWindUnitString(Activity);
            title.Text = GetString(Resource.String.chart_wind_title) + " ( " + windUnit + " ) ";

            if (chartView != null)
            {
                var values = new List<Entry>();
                float maxwind = 0f;
                var xAxisHours = new List<String>();
                var timeUnits = PreferenceUtils.Instance.CurrentTimeUnit();
                string format = "HH:mm";
                if (timeUnits == WeatherUtils.TimeUnits.HOUR_12)
                {
                    format = "hh:mm tt";
                }
                // Same rule as the other charts: more than ten forecast entries are needed to plot
                // anything.
                if (currWeather.forecast.Count() > 10)
                {
                    for (var i = 0; i < 10; i++)
                    {
                        var forecast = currWeather.forecast.ElementAt(i);
                        // The speed in the user's unit with one decimal (Beaufort is a whole
                        // force); a failed parse plots 0.
                        float.TryParse(WeatherUtils.Instance.GetDisplayWind(forecast.windspeed, 1), NumberStyles.Float, CultureInfo.InvariantCulture, out float wind);
                        int resId = WeatherUtils.Instance.GetWinddirectionIconId(forecast.winddirection);
                        values.Add(new Entry(i, wind, ContextCompat.GetDrawable(Context, resId)));

                        if (maxwind < wind)
                        {
                            maxwind = wind;
                        }
                        xAxisHours.Add(forecast.localtime.ToString(format));
                    }
                }
                int color = ContextCompat.GetColor(Context, Resource.Color.blue);
                var lineDataSet = new LineDataSet(values, "wind");
                lineDataSet.SetColor(color, 255);
                lineDataSet.SetCircleColor(color);
                lineDataSet.SetDrawCircles(true);
                lineDataSet.HighlightEnabled = false;
                lineDataSet.LineWidth = 2f;
                lineDataSet.ValueTextColor = ContextCompat.GetColor(Context, Resource.Color.primary_text);
                lineDataSet.ValueTextSize = 12f;
                lineDataSet.SetDrawIcons(true);
                lineDataSet.SetMode(LineDataSet.Mode.CubicBezier);
                lineDataSet.CircleRadius = 5f;
                // The arrows sit 20 units below their points so they don't cover the labels.
                lineDataSet.IconsOffset = new MikePhil.Charting.Util.MPPointF((0f), (20f));
                // Calm hours (0) get no label.
                lineDataSet.ValueFormatter = new WeatherValueFormatter();
                chartView.XAxis.ValueFormatter = new XAsFormatter(xAxisHours);

                // Headroom of a fifth above the strongest wind (at least 2 units) for the labels.
                chartView.AxisLeft.AxisMaximum = maxwind + System.Math.Max(2f, maxwind / 5f);

                chartView.Data = new LineData(lineDataSet);
                chartView.Invalidate();
            }
        }
    }
}
