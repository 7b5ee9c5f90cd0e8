/*
 * Shows the next five hourly forecasts in a five-column grid, reusing the 24-hour card layout.
 * Update picks a five-entry window from WeatherInfo.forecast, tags each entry as NEXTHOUR and
 * passes the pairs to the adapter. Inflate must run first: it creates the adapter and wires the
 * share and "more" actions. Sharing renders the grid to an image titled with the current city, and
 * "more" opens the hourly forecast page in MainActivity. Errors in Update and in sharing are
 * caught and dropped.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Weather.Adapter;
using Weather.Data;
using Weather.General;
using Weather.Helpers;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;
using static Weather.General.WeatherUtils;

namespace Weather.Cards
{
    internal class HoursCard : CardBase
    {
        private WeatherCardAdapter cardadapter;
        private AndroidX.RecyclerView.Widget.RecyclerView weathercardsview;
        /// <summary>
        /// Used only as the anchor for the share-error snackbar.
        /// </summary>
        private View rootView;
        /// <summary>
        /// Uses the same layout resource as DaypartCard but a different card type.
        /// </summary>
        public HoursCard(Activity parent, View root) : base(parent, HomeLayoutCardOptions.NEXTHOURS_CARD, Resource.Layout.WeathersdsCardsLayout)
        {
            rootView = root;
        }

        public override void Update(WeatherInfo weatherinfo)
        {
            try
            {
            
                // GetRange throws when the forecast has fewer than five entries. The catch then
                // leaves the adapter showing its previous items.
                List<Forecast> fWeathers = weatherinfo.forecast.GetRange(0, 5);
                // The time comparison below treats weatherinfo.timezone as a system time-zone id.
                // An unknown id throws and also ends in the catch.
                if (fWeathers.Count > 0)
                {
                    // If the first entry's hour has already started on the city's clock, the
                    // window shifts by one, e.g. at 14:20 a 14:00 entry gives 15:00 to 19:00. The
                    // shift needs at least six entries.
                    if (TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById(weatherinfo.timezone)) >= fWeathers[0].localtime)
                    {
                        fWeathers = weatherinfo.forecast.GetRange(1, 5);
                    }
                }
                // Every entry is paired with DayType.NEXTHOUR for the shared WeatherCardAdapter.
                List<Tuple<DayType, Forecast>> hourCards = new List<Tuple<DayType, Forecast>>();
                foreach (Forecast item in fWeathers)
                {
                    hourCards.Add(Tuple.Create(DayType.NEXTHOUR, item));
                }
                cardadapter.Update(hourCards);
            }

            catch (Exception)
            {
            }
        }

        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);
            weathercardsview = root.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.weathercards);
            // Five columns, so the five selected hours fit on one row.
            AndroidX.RecyclerView.Widget.GridLayoutManager layoutManager = new AndroidX.RecyclerView.Widget.GridLayoutManager(ParentActivity, 5);
            weathercardsview.SetLayoutManager(layoutManager);
            cardadapter = new WeatherCardAdapter(Glidemagager, ParentActivity, new List<Tuple<DayType, Forecast>>());
            weathercardsview.SetAdapter(cardadapter);

            // Reuses the 24-hour layout's ids. The title is overwritten below, and the share title
            // is the same next_hours text.
            TextView morehours = root.FindViewById<TextView>(Resource.Id.more24hours);
            morehours.Click += morehours_Click;
            ImageView sharehours = root.FindViewById<ImageView>(Resource.Id.share24hours);
            sharehours.Click += sharehours_Click;

            TextView cardtitle = root.FindViewById<TextView>(Resource.Id.textView1);
            // The string is read through the fragment rather than ParentActivity.
            cardtitle.Text = frag.GetString(Resource.String.next_hours);
            return root;
        }

        private async void sharehours_Click(object sender, EventArgs e)
        {
            try
            {
                City currentCity = SingletonBase<PreferenceUtils>.Instance.GetCurrentCity();
                // The share proceeds only when write permission is granted; otherwise the click
                // does nothing.
                if (await SingletonBase<Utils>.Instance.RequestWritePermissions())
                {
                    string title = $"{currentCity.name}, {currentCity.countryCode} {ParentActivity.GetString(Resource.String.next_hours)}";
                    // An empty returned name means no image was written, which leads to the
                    // snackbar branch below.
                    string filename = SingletonBase<WeatherUtils>.Instance.GenerateImageToShare(weathercardsview, title);
                    if (filename.Length > 0)
                    {
                        Xamarin.Essentials.ExperimentalFeatures.Enable(Xamarin.Essentials.ExperimentalFeatures.ShareFileRequest);
                        await Xamarin.Essentials.Share.RequestAsync(new Xamarin.Essentials.ShareFileRequest(title, new Xamarin.Essentials.ShareFile(filename)));
                    }
                    else SingletonBase<Utils>.Instance.ShowSnackbarText(rootView, ParentActivity.GetString(Resource.String.share_error));

                }
            }
            catch (Exception) { }
        }

        private void morehours_Click(object sender, EventArgs e)
        {
            // The check compares exact types, so only a MainActivity instance moves to the hours
            // page.
            if (Xamarin.Essentials.Platform.CurrentActivity.GetType() == typeof(MainActivity))
            {
                MainActivity main = (MainActivity)Xamarin.Essentials.Platform.CurrentActivity;
                main.MoveToForecastHours();
            }
        }
    }
}
