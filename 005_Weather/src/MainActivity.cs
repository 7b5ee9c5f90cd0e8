using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Firebase.Crashlytics;
using Google.Android.Material.BottomNavigation;
using Newtonsoft.Json;
using Spotlight.Utils;
using Weather.Data;
using Weather.General;
using Weather.Interfaces;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Weather
{
    /// <summary>
    /// The main screen: the chosen city's weather in five tabs (home, forecast, rain map, webcams
    /// and favourites). With no city chosen yet, the first-run wizard runs first.
    /// </summary>
    [Activity(Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity, DialogActionListener
    {
        const int REQUEST_WIZARD = 30;
        const int REQUEST_SEARCH = 31;
        const int REQUEST_SETTINGS = 32;

        HomeFragment homeFragment;
        ForecastFragment forecastFragment;
        RainMapFragment rainMapFragment;
        WebcamFragment webcamFragment;
        FavoriteFragment favoriteFragment;
        Fragment shownFragment;

        BottomNavigationView navigation;
        TextView cityName;
        ImageView shareButton;

        City currentCity;
        WeatherInfo currentWeather;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);

            cityName = FindViewById<TextView>(Resource.Id.main_city);
            FindViewById<ImageView>(Resource.Id.main_search).Click += (s, e) => StartActivityForResult(new Intent(this, typeof(SearchCityActivty)), REQUEST_SEARCH);
            shareButton = FindViewById<ImageView>(Resource.Id.main_share);
            shareButton.Click += ShareForecast;
            FindViewById<ImageView>(Resource.Id.main_settings).Click += (s, e) => StartActivityForResult(new Intent(this, typeof(SettingsActivity)), REQUEST_SETTINGS);

            homeFragment = new HomeFragment(this);
            forecastFragment = new ForecastFragment();
            rainMapFragment = new RainMapFragment();
            webcamFragment = new WebcamFragment();
            favoriteFragment = new FavoriteFragment(this);

            navigation = FindViewById<BottomNavigationView>(Resource.Id.main_navigation);
            navigation.Menu.Add(0, Resource.Id.navigation_home, 0, Resource.String.bottomtitle_home);
            navigation.Menu.Add(0, Resource.Id.navigation_forecast, 1, Resource.String.bottomtitle_forecast);
            navigation.Menu.Add(0, Resource.Id.navigation_map, 2, Resource.String.bottomtitle_map);
            navigation.Menu.Add(0, Resource.Id.navigation_webcam, 3, Resource.String.bottomtitle_webcam);
            navigation.Menu.Add(0, Resource.Id.navigation_favorite, 4, Resource.String.bottomtitle_favorite);
            navigation.NavigationItemSelected += (s, e) => ShowFragment(e.Item.ItemId);

            // The other tabs are added the first time they are shown.
            SupportFragmentManager.BeginTransaction().Add(Resource.Id.main_content, homeFragment).Commit();
            shownFragment = homeFragment;

            // Interstitials may load once the ads SDK is ready (and only for free users).
            if (!PreferenceUtils.Instance.IsPayedVersion())
            {
                Android.Gms.Ads.MobileAds.Initialize(this);
                InterstitialUtils.Instance.setIntialized(true);
            }
            WeatherUtils.Instance.removeImages(this);

            currentCity = PreferenceUtils.Instance.GetCurrentCity();
            if (currentCity == null)
            {
                // The first start: the wizard asks for the colours, the icons and a city.
                StartActivityForResult(new Intent(this, typeof(Weather.Wizard.StartWizard)), REQUEST_WIZARD);
                return;
            }
            NotificationUtils.Instance.checkNotifictionPermissions(this);
            HandleIntent(Intent);
            LoadWeather();
        }

        /// <summary>
        /// With the notification permission granted (request 124), the notification settings go
        /// to the server.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (requestCode == 124 && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                NotificationUtils.Instance.SendNotifcationUpdateEvent(this, (int)Alarm.AlarmType.DEFAULT_WEATHERALARM, true);
        }

        /// <summary>
        /// A widget or notification tap reaches the running screen here (SingleTop).
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            if (HandleIntent(intent))
                LoadWeather();
        }

        /// <summary>
        /// A widget tap shows the widget's city, a notification its city, a widget's settings tap
        /// opens those settings. True when the city changed.
        /// </summary>
        bool HandleIntent(Intent intent)
        {
            if (intent == null)
                return false;

            int widgetId = intent.GetIntExtra("WIDGETACTION_ID", -1);
            if (widgetId != -1)
                return SelectCity(WidgetUtils.Instance.GetWidgetByID(widgetId)?.favorite?.city, false);

            int settingsId = intent.GetIntExtra("WIDGETSETTINGS_ID", -1);
            if (settingsId != -1)
            {
                var settings = new Intent(this, typeof(WidgetSettingsActivity));
                settings.PutExtra("WIDGETSETTINGS_ID", settingsId);
                StartActivity(settings);
                return false;
            }

            string cityId = intent.GetStringExtra("NOTIFICATIONACTION_ID") ?? intent.GetStringExtra("SEVEREWEATHERACTION_ID");
            if (cityId != null)
            {
                // A notification may be for a city chosen before: a favourite or one searched last.
                var cities = FavoUtils.Instance.GetFavoCityIDList().Select(f => f.city).Concat(PreferenceUtils.Instance.GetLastUsedCities());
                return SelectCity(cities.FirstOrDefault(c => c.Id == cityId), false);
            }

            return false;
        }

        /// <summary>
        /// Makes a city the chosen one; load is true to fetch its weather now. A null city or the
        /// one already chosen changes nothing.
        /// </summary>
        public bool SelectCity(City city, bool load = true)
        {
            if (city == null || (currentCity != null && city.Id == currentCity.Id))
                return false;

            bool first = currentCity == null;
            currentCity = city;
            // A place that follows the phone is stored and registered once located (LoadWeather),
            // unless it is the first.
            if (first || !city.tracklocation)
            {
                Preferences.Set("CURRENT_CITY", JsonConvert.SerializeObject(city));
                // The server sends this city's alerts to this phone from now on.
                Utils.Instance.RegisterFirebaseID(PreferenceUtils.Instance.GetFirebaseId(), city);
            }
            // The daily forecasts kept are of the city before.
            Preferences.Set("WEATHER_FORECAST", "");
            NotificationUtils.Instance.SendNotifcationUpdateEvent(this, (int)Alarm.AlarmType.DEFAULT_WEATHERALARM, true);
            if (first)
                NotificationUtils.Instance.checkNotifictionPermissions(this);
            if (load)
            {
                ShowTab(Resource.Id.navigation_home);
                LoadWeather();
            }
            return true;
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            string json = data?.GetStringExtra(SearchCityActivty.SELECTED_CITY);
            if (requestCode == REQUEST_WIZARD || requestCode == REQUEST_SEARCH)
            {
                if (json != null)
                    SelectCity(JsonConvert.DeserializeObject<City>(json));
                else if (currentCity == null)
                    Finish();
            }
            else if (requestCode == REQUEST_SETTINGS)
            {
                // Units, theme or icons may have changed: show the weather again. A purchase made
                // there removes the home banners already shown.
                if (PreferenceUtils.Instance.IsPayedVersion())
                    homeFragment.HideInlideAd();
                ShowWeather();
            }
        }

        /// <summary>
        /// Selects a tab as a tap on it would; the navigation then shows its page.
        /// </summary>
        void ShowTab(int itemId)
        {
            navigation.SelectedItemId = itemId;
        }

        void ShowFragment(int itemId)
        {
            Fragment fragment = homeFragment;
            if (itemId == Resource.Id.navigation_forecast)
                fragment = forecastFragment;
            else if (itemId == Resource.Id.navigation_map)
                fragment = rainMapFragment;
            else if (itemId == Resource.Id.navigation_webcam)
                fragment = webcamFragment;
            else if (itemId == Resource.Id.navigation_favorite)
                fragment = favoriteFragment;

            if (fragment == shownFragment)
                return;

            var transaction = SupportFragmentManager.BeginTransaction().Hide(shownFragment);
            if (fragment.IsAdded)
                transaction.Show(fragment);
            else
                transaction.Add(Resource.Id.main_content, fragment);
            transaction.Commit();
            shownFragment = fragment;
            homeFragment.SetInlineAdActive(fragment == homeFragment);
            shareButton.Visibility = fragment == forecastFragment ? ViewStates.Visible : ViewStates.Gone;

            if (fragment == forecastFragment)
                forecastFragment.UpdateForecast();
            else if (fragment == rainMapFragment)
                rainMapFragment.UpdateRainMap();
            else if (fragment == webcamFragment)
                _ = webcamFragment.UpdateWebcams();

            InterstitialUtils.Instance.TryShowInterstitialAd(this);
        }

        /// <summary>
        /// Fetches the chosen city's current weather (a place that follows the phone is located
        /// first), keeps it as CURRENT_WEATHER and hands it to the tabs and the widgets.
        /// </summary>
        async void LoadWeather()
        {
            homeFragment.ShowProgress(true);
            try
            {
                if (currentCity.tracklocation)
                {
                    // The permission is asked as the search does; a place never located gets no weather.
                    bool permitted = await GPSUtils.Instance.CheckPermission(this);
                    if (permitted)
                        currentCity = await GPSUtils.Instance.UpdateGPSCityInfoAsync(this, currentCity, false, true);
                    if (currentCity.latitude == 0 && currentCity.longitude == 0)
                    {
                        // The place stored stays chosen; located nowhere with the permission, location is off.
                        currentCity = PreferenceUtils.Instance.GetCurrentCity();
                        if (permitted)
                            Utils.Instance.ShowGPSDisabledWarning(this, 10);
                        return;
                    }
                    // The tabs, the notifications and the server's alerts follow the located place.
                    Preferences.Set("CURRENT_CITY", JsonConvert.SerializeObject(currentCity));
                    Utils.Instance.RegisterFirebaseID(PreferenceUtils.Instance.GetFirebaseId(), currentCity);
                }

                string place = string.Format(CultureInfo.InvariantCulture, "{0}/{1}?id={2}", currentCity.latitude, currentCity.longitude, currentCity.Id);
                string json = await Utils.Instance.StringFromStreamCallAsync(Globals.Instance.WeatherURL() + place, CancellationToken.None);
                currentWeather = JsonConvert.DeserializeObject<WeatherInfo>(json);
                Preferences.Set("CURRENT_WEATHER", json);

                // The notifications read this weather too: a change of city emptied theirs.
                var notificationInfo = NotificationUtils.Instance.GetCurrentNotificationInfo();
                if (notificationInfo != null)
                {
                    notificationInfo.currentweather = currentWeather;
                    NotificationUtils.Instance.SaveNotificationInfo(notificationInfo, false);
                }
                FavoUtils.Instance.UpdateWeather(currentCity, currentWeather);
                WidgetUtils.Instance.UpdateWidgets(currentCity, currentWeather);
                WidgetUtils.Instance.SendUpdatesToWidgets(this);
                NotificationUtils.Instance.ShowWeatherNotification(this);
                ShowWeather();
            }
            catch (FeatureNotEnabledException)
            {
                // Location is off: the location settings are offered, as the search does.
                Utils.Instance.ShowGPSDisabledWarning(this, 10);
            }
            catch (ApiException ex)
            {
                Utils.Instance.ShowSnackbarText(FindViewById(Resource.Id.main_content), GetString(ex.StatusCode == 429 ? Resource.String.tomanyapirequests : Resource.String.error_retrieving));
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
                Utils.Instance.ShowSnackbarText(FindViewById(Resource.Id.main_content), GetString(Resource.String.error_retrieving));
            }
            finally
            {
                homeFragment.ShowProgress(false);
            }
        }

        void ShowWeather()
        {
            if (currentCity == null)
                return;
            cityName.Text = currentCity.name;
            if (currentWeather == null)
                return;
            homeFragment.UpdateWeather(currentWeather, currentCity);
            if (favoriteFragment.IsAdded)
                favoriteFragment.UpdateFavorites();
            if (shownFragment == forecastFragment)
                forecastFragment.UpdateForecast();
        }

        /// <summary>
        /// Shares the forecast page shown as an image; the 5 days page has none to share.
        /// </summary>
        async void ShareForecast(object sender, EventArgs e)
        {
            try
            {
                if (!await Utils.Instance.RequestWritePermissions())
                    return;
                string filename = forecastFragment.GenerateForecastImage();
                if (filename.Length > 0)
                {
                    ExperimentalFeatures.Enable(ExperimentalFeatures.ShareFileRequest);
                    await Share.RequestAsync(new ShareFileRequest(currentCity.name, new ShareFile(filename)));
                }
                else Utils.Instance.ShowSnackbarText(FindViewById(Resource.Id.main_content), GetString(Resource.String.share_error));
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        /// <summary>
        /// Pull to refresh: the weather is fetched again; free users wait a little first.
        /// </summary>
        public async void ForceRefresh()
        {
            await Utils.Instance.AddDelay();
            LoadWeather();
        }

        public void MoveToForecastHours()
        {
            ShowTab(Resource.Id.navigation_forecast);
            forecastFragment.SwitchToHours();
        }

        /// <summary>
        /// The yes of the GPS dialog: the phone's location settings open.
        /// </summary>
        public void FireAction(int action)
        {
            StartActivity(new Intent(Android.Provider.Settings.ActionLocationSourceSettings));
        }

        public void MoveToForecastDays()
        {
            ShowTab(Resource.Id.navigation_forecast);
            forecastFragment.SwitchToDays();
        }

        public void MoveToRain()
        {
            ShowTab(Resource.Id.navigation_map);
        }

        public void ShowEarthquakesActivity()
        {
            StartActivity(new Intent(this, typeof(EarthquakesActivity)));
        }

        /// <summary>
        /// The help tour over the home screen's info and edit buttons.
        /// </summary>
        public void ShowSpotLight(ImageView info, ImageView edit)
        {
            SpotlightSequence.getInstance(this, Utils.Instance.GetSpotlightConfig())
                .AddSpotlight(info, GetString(Resource.String.help_helptitle), GetString(Resource.String.help_helpsmessage), "HomeInfo")
                .AddSpotlight(edit, GetString(Resource.String.help_edithomestitle), GetString(Resource.String.help_edithomesmessage), "HomeEdit")
                .StartSequence();
        }
    }
}
