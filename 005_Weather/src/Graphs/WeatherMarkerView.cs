/*
 * Shows a chart marker with two text lines. The title is the point's x value, replaced by its
 * attached Data when that is present. The subtitle is its y value followed by a rain unit label.
 * The constructor picks the label once from the stored rain unit preference, so a later preference
 * change shows only in markers created afterwards.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;
using MikePhil.Charting.Highlight;
using MikePhil.Charting.Util;
using Java.Util;
using System;
using System.Text;
using Weather.General;
using WeatherPortableLibrary.General;

namespace Weather.Graphs
{
    internal class WeatherMarkerView : MarkerView
    {
        private TextView titleview;
        private TextView subtitleview;
        private string rainUnitText;
        public WeatherMarkerView(Context context, int layoutResource) : base(context, layoutResource)
        {
            titleview = FindViewById<TextView>(Resource.Id.callout_title);
            subtitleview = FindViewById<TextView>(Resource.Id.callout_subtitle);
            WeatherUtils.RainUnits rainUnit = PreferenceUtils.Instance.CurrentRainUnit();
            rainUnitText = context.GetString(Resource.String.rain_custom_inmm);
            // Only RAIN_IN switches to the default label; every other unit keeps the
            // rain_custom_inmm text.
            if (rainUnit == WeatherUtils.RainUnits.RAIN_IN)
            {
                rainUnitText = context.GetString(Resource.String.rain_custom_inmm_default);
            }
        }

        public override void RefreshContent(Entry e, Highlight highlight)
        {
            titleview.Text = e.GetX() + "" ?? "";
            subtitleview.Text = e.GetY() + " " + rainUnitText;
            if (e.Data != null)
            {
                titleview.Text = e.Data + "";
            }
            base.RefreshContent(e, highlight);
        }

        public override MPPointF Offset
        {
            // Centres the marker horizontally above the touched point: a 200 × 80 px view is
            // offset by (-100, -80).
            get => new MPPointF(-(Width / 2), -Height);
        }


    }
}
