/*
 * Lists earthquakes from the weather data in a vertical list and links to a full earthquake
 * screen. Inflate sets up the RecyclerView with an empty EarthquakeAdapter and wires the "more"
 * text. Update hands WeatherInfo.earthquakes to that adapter. The link acts only when MainActivity
 * is the current activity.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Util;
using Weather.Adapter;
using Weather.General;
using WeatherPortableLibrary.Data;
using static Weather.General.HomeLayoutEditUtils;


namespace Weather.Cards
{
    internal class EarthquakeCard : CardBase
    {
        private EarthquakeAdapter earthquakeAdapter;
        private AndroidX.RecyclerView.Widget.RecyclerView recyclerearthquakes;
        public EarthquakeCard(Android.App.Activity act) : base(act, HomeLayoutCardOptions.EARTHQUAKE_CARD, Resource.Layout.EarthquakeCardLayout)
        {
        }

        public override void Update(WeatherInfo currweather)
        {
            // No null check: currweather must be non-null and Inflate must have run first, or this
            // throws to the caller.
            earthquakeAdapter.Update(currweather.earthquakes);
        }

        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);
            recyclerearthquakes = root.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.recyclerearthquakes);
            // Vertical and not reversed, so the first earthquake in the list is drawn at the top.
            AndroidX.RecyclerView.Widget.LinearLayoutManager layoutManager = new AndroidX.RecyclerView.Widget.LinearLayoutManager(ParentActivity, AndroidX.RecyclerView.Widget.LinearLayoutManager.Vertical, false);
            recyclerearthquakes.SetLayoutManager(layoutManager);
            earthquakeAdapter = new EarthquakeAdapter(Glidemagager, ParentActivity, new System.Collections.Generic.List<Earthquake>());
            recyclerearthquakes.SetAdapter(earthquakeAdapter);

            TextView morequake = root.FindViewById<TextView>(Resource.Id.morequake);
            morequake.Click += moreearthquake_Click;
            return root;
        }

        private void moreearthquake_Click(object sender, EventArgs e)
        {
            // The check compares exact types, so only a MainActivity instance opens the earthquake
            // screen; any other activity ignores the click.
            if (Xamarin.Essentials.Platform.CurrentActivity.GetType() == typeof(MainActivity))
            {
                MainActivity main = (MainActivity)Xamarin.Essentials.Platform.CurrentActivity;
                main.ShowEarthquakesActivity();
            }
        }

    }
}
