/*
 * Shows the current air-quality index on a ColorArcProgress arc inside a card whose layout
 * CardBase inflates. Inflate must run before Update: Inflate looks up the arc and gives it a
 * gradient built from six band colors. Update then sets the value, the title and a band label. It
 * picks the band from fixed thresholds at 50, 100, 150, 200 and 300, and colors the value with
 * that band's color resource. A missing weather object or missing AQI data shows zero with a "No
 * data" unit. Any exception in Update is swallowed, so the error never reaches the caller.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Weather.Graphs;
using Weather.Helpers;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;

namespace Weather.Cards
{
    internal class AirQualityCard : CardBase
    {
        /// <summary>
        /// Set only by Inflate. If Update runs on a card that was never inflated, this is null and
        /// the catch in Update absorbs the resulting exception.
        /// </summary>
        private ColorArcProgress airqualityporgress;
        /// <summary>
        /// The card type and layout resource are fixed here. The base class stores them and
        /// inflates the layout later.
        /// </summary>
        public AirQualityCard(Android.App.Activity act) : base(act, HomeLayoutCardOptions.AQI_CARD, Resource.Layout.AirQualityCardLayout)
        {
        }

        public override void Update(WeatherInfo currweather)
        {
            try
            {
                // Starts null so that a null weather object and a null aqi field both fall into
                // the no-data branch.
                AirQuality aqi = null;
                if (currweather != null)
                {
                    aqi = currweather.aqi;
                }
                if (aqi == null)
                {
                    airqualityporgress.setCurrentValues(0);
                    airqualityporgress.setTitle(ParentActivity.GetString(Resource.String.air_quality));
                    airqualityporgress.setUnit("No data");
                }
                else
                {
                    Color valueColor;

                    // Each branch below appends exactly one label to the empty string, so quality
                    // ends up as that label alone.
                    string quality = "";

                    // The thresholds are inclusive upper bounds. For example, 100 is fair, 101 is
                    // moderate and 301 or more is extremely poor. Any value of 50 or below,
                    // negatives included, counts as good.
                    if (aqi.aqi <= 50)
                    {
                        quality += ParentActivity.GetString(Resource.String.aqi_good);
                        valueColor = new Color(ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_good));
                    }
                    else if (aqi.aqi <= 100)
                    {
                        quality += ParentActivity.GetString(Resource.String.aqi_fair);
                        valueColor = new Color(ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_fair));
                    }
                    else if (aqi.aqi <= 150)
                    {
                        quality += ParentActivity.GetString(Resource.String.aqi_moderate);
                        valueColor = new Color(ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_moderate));
                    }
                    else if (aqi.aqi <= 200)
                    {
                        quality += ParentActivity.GetString(Resource.String.aqi_poor);
                        valueColor = new Color(ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_poor));
                    }
                    else if (aqi.aqi <= 300)
                    {
                        quality += ParentActivity.GetString(Resource.String.aqi_very_poor);
                        valueColor = new Color(ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_very_poor));
                    }
                    else
                    {
                        quality += ParentActivity.GetString(Resource.String.aqi_extremely_poor);
                        valueColor = new Color(ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_extremely_poor));
                    }

                    // The value color is the band's own color resource, not a point read off the
                    // arc's gradient.
                    airqualityporgress.setCurrentValues(aqi.aqi);
                    airqualityporgress.setValueColor(valueColor);
                    airqualityporgress.setTitle(ParentActivity.GetString(Resource.String.air_quality));
                    airqualityporgress.setUnit(quality);
                }
            }
            catch (System.Exception) { }
        }

        public override View Inflate(Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);
            // Each band color is read once with the activity as context, for building the arc
            // gradient.
            int good = ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_good);
            int fair = ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_fair);
            int moderate = ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_moderate);
            int poor = ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_poor);
            int veryPoor = ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_very_poor);
            int extremelyPoor = ContextCompat.GetColor(ParentActivity, Resource.Color.aqi_extremely_poor);

            airqualityporgress = root.FindViewById<ColorArcProgress>(Resource.Id.airqualityprogress);

            // Seven colors pair index by index with seven stop positions from 0.05 to 1.
            // extremelyPoor appears at both 0.7 and 1, so the last stretch of the arc stays that
            // one color.
            airqualityporgress.setGradientColors(new int[] { good, fair, moderate, poor, veryPoor, extremelyPoor, extremelyPoor }, new float[] { 0.05f, 0.15f, 0.25f, 0.35f, 0.45f, 0.7f, 1f });
            return root;
        }
    }
}
