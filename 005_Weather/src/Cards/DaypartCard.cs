/*
 * Shows the next-24-hours forecast as a four-column grid of weather cards, with share and "more"
 * actions. Inflate builds the grid with an empty adapter. Update asks WeatherUtils to turn the
 * WeatherInfo into (DayType, Forecast) pairs and hands them to that adapter. Sharing renders the
 * grid to an image titled with the current city and shares the file through Xamarin.Essentials.
 * The "more" link moves to the hourly forecast page when MainActivity is in front.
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
using Weather.General;
using Weather.Helpers;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;
using static Weather.General.WeatherUtils;

namespace Weather.Cards
{
    public class DaypartCard : CardBase
    {

        private WeatherCardAdapter cardadapter;
        private AndroidX.RecyclerView.Widget.RecyclerView weathercardsview;
        /// <summary>
        /// The outer view given by the caller, used only as the anchor for the share-error
        /// snackbar.
        /// </summary>
        private View rootView;
        public DaypartCard(Activity act,View root) : base(act, HomeLayoutCardOptions.NEXT24HOURS_CARD,Resource.Layout.WeathersdsCardsLayout)
        {
            rootView = root;
        }



        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);
            weathercardsview = root.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.weathercards);
            // Four columns per row.
            AndroidX.RecyclerView.Widget.GridLayoutManager layoutManager = new AndroidX.RecyclerView.Widget.GridLayoutManager(ParentActivity, 4);
            weathercardsview.SetLayoutManager(layoutManager);
            cardadapter = new WeatherCardAdapter(Glidemagager,ParentActivity, new List<Tuple<DayType, Forecast>>());
            weathercardsview.SetAdapter(cardadapter);

            TextView more24hours = root.FindViewById<TextView>(Resource.Id.more24hours);
            more24hours.Click += More24hours_Click;

            ImageView share24s = root.FindViewById<ImageView>(Resource.Id.share24hours);
            share24s.Click += Share24s_Click;
            return root;
        }

        /// <summary>
        /// An async void event handler. Every failure, including a null current city, is caught and
        /// dropped, so the user sees nothing in that case.
        /// </summary>
        private async void Share24s_Click(object sender, EventArgs e)
        {
            try
            {
                City currentCity = SingletonBase<PreferenceUtils>.Instance.GetCurrentCity();

                if (await SingletonBase<Utils>.Instance.RequestWritePermissions())
                {
                    string title = $"{currentCity.name}, {currentCity.countryCode} {ParentActivity.GetString(Resource.String.share_24hours)}";
                    string filename = SingletonBase<WeatherUtils>.Instance.GenerateImageToShare(weathercardsview, title);
                    // An empty file name means no image was made; the snackbar then reports the
                    // error instead of sharing.
                    if (filename.Length > 0)
                    {
                        // The file share request is an experimental Xamarin.Essentials feature and
                        // must be enabled before RequestAsync is called.
                        Xamarin.Essentials.ExperimentalFeatures.Enable(Xamarin.Essentials.ExperimentalFeatures.ShareFileRequest);
                        await Xamarin.Essentials.Share.RequestAsync(new Xamarin.Essentials.ShareFileRequest(title, new Xamarin.Essentials.ShareFile(filename)));
                    }
                    else SingletonBase<Utils>.Instance.ShowSnackbarText(rootView, ParentActivity.GetString(Resource.String.share_error));

                }
            }
            catch (System.Exception) { }
        }

        private void More24hours_Click(object sender, EventArgs e)
        {
            // The check compares exact types, so only a MainActivity instance navigates; in any
            // other activity the click does nothing.
            if (Xamarin.Essentials.Platform.CurrentActivity.GetType() == typeof(MainActivity))
            {
                MainActivity main = (MainActivity)Xamarin.Essentials.Platform.CurrentActivity;
                main.MoveToForecastHours();
            }
        }

        public override void Update(WeatherInfo inWeather)
        {
            // Not guarded: Inflate must have run first, or cardadapter is null and this throws to
            // the caller.
            cardadapter.Update(SingletonBase<WeatherUtils>.Instance.GenerateWeatherCards(inWeather));
        }
    }
}
