/*
 * Shows the five-day forecast in a five-column grid, with share and "more" actions. Inflate
 * creates the grid with an empty WeatherCardDayAdapter and wires both buttons. Update passes
 * forecast5d straight to the adapter. The click handlers go through the overridden Share and
 * MoreClick, so other code holding the card can trigger the same actions. Share first awaits the
 * base permission request, then renders the grid to an image and shares it. If no image is made,
 * it shows an error snackbar on the card's own view.
 */
using System;
using System.Threading.Tasks;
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
using Weather.General;
using Weather.Helpers;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;

namespace Weather.Cards
{
    internal class DaysCard : CardBase
    {
        private AndroidX.RecyclerView.Widget.RecyclerView weathercardsdayview;
        private WeatherCardDayAdapter daysadapter;
        public DaysCard(Activity parent) : base(parent, HomeLayoutCardOptions.DAYSFORECAST_CARD, Resource.Layout.WeatherdDaysCardsLayout)
        {
        }


        public override void Update(WeatherInfo currweather)
        {
            // No null check: currweather must be non-null and Inflate must have run, or this
            // throws to the caller.
            daysadapter.Update(currweather.forecast5d);
        }

        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);

            weathercardsdayview = root.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.weathercardsday);
            AndroidX.RecyclerView.Widget.GridLayoutManager layoutManager = new AndroidX.RecyclerView.Widget.GridLayoutManager(ParentActivity, 5);

            weathercardsdayview.SetLayoutManager(layoutManager);
            daysadapter = new WeatherCardDayAdapter(Glidemagager, ParentActivity, new System.Collections.Generic.List<Forecast>());
            weathercardsdayview.SetAdapter(daysadapter);

            ImageView share5days = root.FindViewById<ImageView>(Resource.Id.share5days);
            share5days.Click += share5days_Click;
            TextView more5days = root.FindViewById<TextView>(Resource.Id.more5days);
            more5days.Click += more5days_Click;
            return root;
        }

        private void more5days_Click(object sender, EventArgs e)
        {
            MoreClick();
        }

        private async void share5days_Click(object sender, EventArgs e)
        {
            // The returned bool is not used by the handler.
            await Share();
        }

        public override async Task<bool> Share()
        {
            // The permission request runs outside the try, so an exception from the request itself
            // reaches the caller.
            bool canwrite = await base.Share();
            try
            {
                if (canwrite)
                {
                    City currentCity = SingletonBase<PreferenceUtils>.Instance.GetCurrentCity();

                    string title = $"{currentCity.name}, {currentCity.countryCode} {ParentActivity.GetString(Resource.String.share_5days)}";
                    string filename = SingletonBase<WeatherUtils>.Instance.GenerateImageToShare(weathercardsdayview, title);
                    // An empty file name means no image was written; the snackbar branch then
                    // reports the error.
                    if (filename.Length > 0)
                    {
                        Xamarin.Essentials.ExperimentalFeatures.Enable(Xamarin.Essentials.ExperimentalFeatures.ShareFileRequest);
                        await Xamarin.Essentials.Share.RequestAsync(new Xamarin.Essentials.ShareFileRequest(title, new Xamarin.Essentials.ShareFile(filename)));
                    }
                    else SingletonBase<Utils>.Instance.ShowSnackbarText(View, ParentActivity.GetString(Resource.String.share_error));

                }
            }
            catch (System.Exception) { }
            // Returns true whether or not permission was granted or the share succeeded. Callers
            // cannot learn the outcome from this value.
            return true;
        }

        public override void MoreClick()
        {
            // The check compares exact types, so only a MainActivity instance moves to the days
            // page; any other activity ignores the click.
            if (Xamarin.Essentials.Platform.CurrentActivity.GetType() == typeof(MainActivity))
            {
                MainActivity main = (MainActivity)Xamarin.Essentials.Platform.CurrentActivity;
                main.MoveToForecastDays();
            }
        }
    }
}
