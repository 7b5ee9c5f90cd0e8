using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Bumptech.Glide;
using Weather.General;
using Weather.Interfaces;
using Weather.Listeners;
using WeatherPortableLibrary.Data;
using Xamarin.Essentials;

namespace Weather
{
    /// <summary>
    /// One page of the rain radar card: the live radar (the last minutes) or the radar forecast
    /// (the coming hours) of the current city, downloaded by DownloadHelper and shown by Glide.
    /// </summary>
    public class RainRadarFragment : Fragment, DownloadFileListener
    {
        private ImageView radarImage;
        private DownloadHelper downloadHelper;
        private RainradarRequestListener requestListener;
        private bool isForecast;
        // The name of the frame last asked for, so the same five-minute frame is not asked twice.
        private string lastFrameName = "";

        public RainRadarFragment()
        {
        }

        public RainRadarFragment(bool forecast)
        {
            isForecast = forecast;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_rainradar, container, false);
            radarImage = view.FindViewById<ImageView>(Resource.Id.radarimage);
            downloadHelper = new DownloadHelper();
            requestListener = new RainradarRequestListener();
            // The page may be made after the card's first update, so it loads its frame itself.
            UpdateRadar();
            return view;
        }

        /// <summary>
        /// The radar image view, whose frame the card shares.
        /// </summary>
        public ImageView GetImageView()
        {
            return radarImage;
        }

        /// <summary>
        /// Asks for the frame of the current city and five-minute step. Nothing happens before the
        /// view exists, or when the same frame is already shown.
        /// </summary>
        public void UpdateRadar()
        {
            try
            {
                if (radarImage == null)
                    return;

                City city = PreferenceUtils.Instance.GetCurrentCity();
                if (city == null)
                    return;

                // Map style 2 selects the satellite background, as in RainCard's share.
                string style = "";
                if (Preferences.Get("mapstyle_key", (int)PreferenceUtils.MapGIFBackgroundStyle.DEFAULT) == (int)PreferenceUtils.MapGIFBackgroundStyle.SATTELITE)
                {
                    style = "satellite";
                }

                // The name follows RainCard's share ("live" or "forecast", the style and the UTC
                // time rounded up to five minutes), so a shared frame is found in the cache.
                string suffix = Utils.Instance.UpToNearestXmin(DateTime.UtcNow, 5).ToString("ddHHmm");
                string name = (isForecast ? "forecast" : "live") + style + "_" + suffix;
                if (name + city.Id == lastFrameName && requestListener.LoadingState() == RainradarRequestListener.loading_state.OK)
                    return;

                lastFrameName = name + city.Id;
                requestListener.SetState(RainradarRequestListener.loading_state.LOADING);
                // The live radar asks for a still image first, which shows at once while the
                // animation is fetched.
                downloadHelper.Download(name, city, style, !isForecast, this);
            }
            catch (Exception ex)
            {
                global::Firebase.Crashlytics.FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        public void Downloaded(string path)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The page may be gone by the time the download ends.
                if (radarImage == null || Activity == null)
                    return;
                Glide.With(Platform.AppContext).Load(path).Listener(requestListener).Into(radarImage);
            });
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            radarImage = null;
        }
    }
}
