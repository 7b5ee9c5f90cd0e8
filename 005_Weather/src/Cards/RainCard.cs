/*
 * Shows a rain radar card. It contains a ViewPager2 of radar pages with a tab indicator, a title
 * line that follows the visible page, a link to the rain screen and a share button. Inflate builds
 * the adapter and listeners, so it must run before Update or Share. Sharing happens in two steps:
 * Share names a radar file from the current city, map style and rounded time and hands it to
 * DownloadHelper with this card as listener. Downloaded then stores the path and opens the share
 * sheet through ShareFile.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Core.App;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.Work;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using Firebase.Crashlytics;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Tabs;
using Weather.Adapter;
using Weather.General;
using Weather.Helpers;
using Weather.Interfaces;
using Weather.Listeners;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using static Weather.General.HomeLayoutEditUtils;
using Xamarin.Essentials;
using AndroidX.ViewPager2.Widget;
using Java.Lang;

namespace Weather.Cards
{
    class RainCard : CardBase, DownloadFileListener
    {

        private ViewPager2 rainradarPager = null;
        private RainRadarAdapter rainradaradapter;
        private TabLayout indicatorrain;

        private TextView rainradartext;

        /// <summary>
        /// Stays empty until a download reports a path. ShareFile treats an empty path as having no
        /// file to share.
        /// </summary>
        string downloadPath = "";

        DownloadHelper downloadHelper;


        public RainCard(Activity act) : base(act, Weather.General.HomeLayoutEditUtils.HomeLayoutCardOptions.RAINRADAR_CARD, Resource.Layout.cardview_rain)
        {
            downloadHelper = new DownloadHelper();
        }

        public override void Update(WeatherInfo currWeather)
        {
            rainradaradapter.Update(currWeather);

            // if we update rainradar we expand its container
            var density = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;

            // Heights are given in dp and multiplied by the screen density to get pixels. The
            // later assignment is the one that stays, for example 525 × 3.0 = 1575 px at density
            // 3.
            View.LayoutParameters.Height = (int)(380d * density);
            View.LayoutParameters.Height = (int)(525d * density);
        }

        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag,container);

            rainradaradapter = new Weather.Adapter.RainRadarAdapter(frag);
            rainradarPager = root.FindViewById<ViewPager2>(Resource.Id.pager_rainradar);
            rainradarPager.Adapter = rainradaradapter;


            indicatorrain = root.FindViewById<TabLayout>(Resource.Id.rainindicator);

            // The mediator draws one tab per radar page using the adapter's tab icons and keeps
            // tab selection and page selection in step.
            new TabLayoutMediator(indicatorrain, rainradarPager, new Weather.Listeners.CustomTabStrategy(null,rainradaradapter.TabIcons)).Attach();

            rainradartext = root.FindViewById<TextView>(Resource.Id.raintext);

            RainPageTitleUpdateListener titleupdatelistener = new RainPageTitleUpdateListener(ParentActivity, rainradartext);
            rainradarPager.RegisterOnPageChangeCallback(titleupdatelistener);

            TextView detailtext = root.FindViewById<TextView>(Resource.Id.moreoptionsopenradarapp);
            detailtext.Click += morerain_Click;

            ImageView shareView = root.FindViewById<ImageView>(Resource.Id.rainshare);
            shareView.Click += ShareRain;

            return root;
        }

        private async void ShareRain(object sender, EventArgs e)
        {
            await Share();
        }
        public override async Task<bool> Share() 
        {
            // The base class decides whether sharing is possible. When it is not, nothing is
            // downloaded and true is still returned.
            bool isshareable = await base.Share();
            try
            {
                if (isshareable)
                {
                    var currentImageView = rainradaradapter.GetCurrentImageView();

                    string mapStyle = "";

                    // Only the satellite style adds a word to the file name; every other style
                    // leaves mapStyle empty.
                    if (Preferences.Get("mapstyle_key", (int)PreferenceUtils.MapGIFBackgroundStyle.DEFAULT) == (int)PreferenceUtils.MapGIFBackgroundStyle.SATTELITE)
                    {
                        mapStyle = "satellite";
                    }

                    var city = PreferenceUtils.Instance.GetCurrentCity();

                    DateTime time = DateTime.UtcNow;
                    string fileName = "live";
                    // The UTC time is passed through UpToNearestXmin with 5 and formatted as day,
                    // hour and minute. With the default style, a result of the 9th at 14:10 gives
                    // live_091410, and the satellite style gives livesatellite_091410.
                    time = Utils.Instance.UpToNearestXmin(time, 5);

                    string suffix = time.ToString("ddHHmm");

                    fileName += mapStyle+ "_"+suffix;

                    // The share sheet is not opened here. DownloadHelper receives this card as its
                    // DownloadFileListener, and the flow continues in Downloaded.
                    downloadHelper.Download(fileName,city,mapStyle,false,this);

                }
            }
            catch (System.Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
                Utils.Instance.ShowSnackbarText(View, ParentActivity.GetString(Resource.String.share_error));
            }            
            return true;
        }

     
        public async void Downloaded(string path)
        {
            try
            {
                downloadPath = path;
                await ShareFile();
            }
            catch (System.Exception e)
            {
            }            
        }

        private void morerain_Click(object sender, EventArgs e)
        {
            // This is an exact type comparison, so only a MainActivity itself, not a subclass, is
            // moved to the rain screen.
            if (Xamarin.Essentials.Platform.CurrentActivity.GetType() == typeof(MainActivity))
            {
                ((MainActivity)Xamarin.Essentials.Platform.CurrentActivity).MoveToRain();
            }           
        }


        private async Task<bool> ShareFile()
        {
            if (downloadPath.Length > 0)
            {
                ExperimentalFeatures.Enable(Xamarin.Essentials.ExperimentalFeatures.ShareFileRequest);

                var title = "";
                var currentcity = PreferenceUtils.Instance.GetCurrentCity();

                // The share title is the current city's name and country code, for example "Oslo,
                // NO".
                title = currentcity.name + ", " + currentcity.countryCode;

                await Xamarin.Essentials.Share.RequestAsync(new ShareFileRequest(title, new Xamarin.Essentials.ShareFile(downloadPath)));
            }
            else
            {
                // An empty path means no file has arrived, so the user sees a snackbar instead of
                // a share sheet.
                Utils.Instance.ShowSnackbarText(View, ParentActivity.GetString(Resource.String.raindownloadtext));
            }
            return true;
        }



    }
}
