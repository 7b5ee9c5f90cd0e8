/*
 * Shows the earthquakes held by the last stored weather in a vertical list. The adapter starts
 * empty and is attached to the RecyclerView first, then filled once from PreferenceUtils' current
 * weather. A missing weather or earthquake list gives an empty screen rather than an error.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.Adapter;
using Weather.General;
using WeatherPortableLibrary.Data;

namespace Weather
{
    /// <summary>
    /// The recent earthquakes near the current city, as the last loaded weather (CURRENT_WEATHER)
    /// holds them, in the rows of the earthquake card.
    /// </summary>
    [Activity(Label = "@string/earthquakedlgtitle",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class EarthquakesActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_earthquakes);

            RecyclerView recyclerearthquakes = FindViewById<RecyclerView>(Resource.Id.recyclerearthquakes);
            recyclerearthquakes.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
            EarthquakeAdapter adapter = new EarthquakeAdapter(Glide.With(ApplicationContext), this, new List<Earthquake>());
            recyclerearthquakes.SetAdapter(adapter);

            WeatherInfo weather = PreferenceUtils.Instance.GetCurrentWeather();
            // The list is read only here, so weather stored later shows only when the activity is
            // created again.
            adapter.Update(weather?.earthquakes ?? new List<Earthquake>());
        }
    }
}
