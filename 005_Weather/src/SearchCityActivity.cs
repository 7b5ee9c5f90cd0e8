/*
 * Runs the city-search screen. A text field, a GPS button and a map let the user pick a city, and
 * the screen returns it to its caller as JSON. Typed text is debounced through a shared
 * CancellationTokenSource, then the location service is queried. Results are pushed into both
 * pager fragments, the list and the map, and kept in searchResult so the chip group can restore
 * them later. SearchFragment reports taps back through CitySearchListener, and CityItemPressed is
 * the one exit that sets an Ok result and finishes. When the caller sets NEED_CITY, leaving with
 * Back still returns a default city instead of cancelling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Bumptech.Glide;
using Google.Android.Material.AppBar;
using Google.Android.Material.Chip;
using Google.Android.Material.Tabs;

using Newtonsoft.Json;
using WeatherPortableLibrary.Data;
using Weather.Adapter;
using Com.Wang.Avi;
using Android.Views;
using Weather.General;
using Weather.Data;
using Android.Net.Wifi;
using Android.Graphics.Drawables;
using Android.Graphics;
using Com.Mapbox.Mapboxsdk.Geometry;


using System.Linq;
using Xamarin.Essentials;
using WeatherPortableLibrary.General;
using Firebase.Crashlytics;
using WeatherPortableLibrary.Services;
using Android.Text;
using Plugin.InAppBilling;
using Weather.Interfaces;
using AndroidX.RecyclerView.Widget;
using Weather.Listeners;

namespace Weather
{
    /// <summary>
    /// Hosts the search UI and acts as the callback for both fragments, the confirmation dialog and
    /// the chip group.
    /// </summary>
    [Activity(Label = "@string/search_city", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SearchCityActivty : AppCompatActivity , CitySearchListener, DialogActionListener, ChipGroup.IOnCheckedChangeListener
    {

        private SearchFragment searchfragment;
        private AndroidX.Fragment.App.Fragment active;
        private SearchLocationMapFragment search_mapfragment;
        private EditText searchInput;
        private ImageView gpsImage;
        private TabLayout tabLayout;
        private CustomViewPager viewPager;
        private AVLoadingIndicatorView progress;
        private LinearLayout root;
        /// <summary>
        /// Shared by every debounced search, and each new keystroke swaps it out. Only the most
        /// recent pending delay can still finish and run a query.
        /// </summary>
        CancellationTokenSource throttleCts = new CancellationTokenSource();
        /// <summary>
        /// Holds the last list pushed to the fragments, so choosing the list chip can show it again
        /// after the last-used view replaced it.
        /// </summary>
        List<City> searchResult = new List<City>();
        private ChipGroup chipGroup;
        private ImageView deleteAll;

        /// <summary>
        /// Intent extra keys. NEED_CITY is read from the incoming intent, and SELECTED_CITY carries
        /// the chosen city's JSON back to the caller.
        /// </summary>
        public static string NEED_CITY = "NEED_CITY";
        public static string SELECTED_CITY = "selectedcity";

        /// <summary>
        /// When true, this screen must not close without handing back a city, as OnBackPressed
        /// shows.
        /// </summary>
        private bool needcity;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_search);
            root = FindViewById<LinearLayout>(Resource.Id.root_layout);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            needcity = Intent.GetBooleanExtra(NEED_CITY, false);

            // Both fragments must exist before setupViewPager, because the adapter registers these
            // exact instances as its two pages.
            search_mapfragment = new SearchLocationMapFragment(this);
            searchfragment = new SearchFragment(needcity,this);
            searchInput = FindViewById<EditText>(Resource.Id.searchView);
            searchInput.TextChanged += SearchInput_TextChanged;

            viewPager = FindViewById<CustomViewPager>(Resource.Id.viewpager);
            // Swiping is off, so the tabs linked below are the only way to move between the list
            // and the map.
            viewPager.SetScrollEnabled(false);
            setupViewPager(viewPager);

            progress = FindViewById<AVLoadingIndicatorView>(Resource.Id.progressBar1);
            progress.Visibility = ViewStates.Invisible;
            tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            tabLayout.SetupWithViewPager(viewPager);


            gpsImage = FindViewById<ImageView>(Resource.Id.imageview);
            gpsImage.Click += GpsImage_Click;

            AnalyticsUtils.Instance.sendEvent(AnalyticsUtils.Instance.EVENT_ACTIVITY, AnalyticsUtils.Instance.KEY_ACTIVITY_SHOWN, "SEARCH");

            deleteAll = FindViewById<ImageView>(Resource.Id.search_delete);
            deleteAll.Click += deleteAll_Click;

            // SetTheme paints root, which therefore has to be looked up before this call.
            SetTheme();

            chipGroup = FindViewById<ChipGroup>(Resource.Id.chipGroup);
            chipGroup.SetOnCheckedChangeListener(this);

        }

        /// <summary>
        /// Asks for confirmation before clearing the last-used cities. The positive button carries
        /// action code 100, which FireAction handles.
        /// </summary>
        private void deleteAll_Click(object sender, EventArgs e)
        {
            var modalDialog = new Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog(this);
            modalDialog.SetTitle(Resource.String.question_delete_all_cities);
            modalDialog.SetMessage(Resource.String.question_delete_all_cities_message);
            modalDialog.SetCancelable(true);
            modalDialog.SetNegativeButtonText(GetString(Resource.String.no), false);
            modalDialog.SetPositiveButtonText(GetString(Resource.String.yes), false);
            modalDialog.SetNegativeButtonbackgroundColor(Resource.Color.lightergray);
            modalDialog.SetPositiveButtonbackgroundColor(Resource.Color.white);
            modalDialog.SetNegativeButtonClick(new CancelClosure());
            modalDialog.SetPositiveButtonClick(new OKClosure(this, 100));
            modalDialog.SetNegativeButtonTextColor(Resource.Color.lightergray2);
            modalDialog.Show();
        }

        protected override void OnStart()
        {
            base.OnStart();
            

        }

        /// <summary>
        /// Page 0 is the city list and page 1 is the map. An offscreen limit of 2 keeps both pages
        /// retained while the other is shown, so updateData on the hidden map still has a live
        /// fragment to update.
        /// </summary>
        public void setupViewPager(ViewPager viewPager)
        {
            SearchPageAdapter adapter = new SearchPageAdapter(SupportFragmentManager);
            adapter.addFragment(searchfragment, GetString(Resource.String.city_list));
            adapter.addFragment(search_mapfragment, GetString(Resource.String.map));
            viewPager.OffscreenPageLimit = 2;
            viewPager.Adapter = adapter;
            viewPager.SetOnPageChangeListener(adapter);
        }

        /// <summary>
        /// Resets any earlier walkthrough, then queues a two-step highlight of the search field and
        /// the GPS button. The queued step runs 50 ms later on the main looper. The try only covers
        /// building and posting it, because the runnable runs after this method has returned.
        /// </summary>
        public void ShowSpotLight()
        {
            try
            {
                var config = Utils.Instance.GetSpotlightConfig();
                Spotlight.Utils.SpotlightSequence.ResetSpotlights(this);
                var handler = new Android.OS.Handler(Android.OS.Looper.MainLooper);
                handler.PostDelayed(new Java.Lang.Runnable(() =>
                {
                    Spotlight.Utils.SpotlightSequence sequence = Spotlight.Utils.SpotlightSequence
                    .getInstance(this, config)
                    .AddSpotlight(searchInput, GetString(Resource.String.search_city), GetString(Resource.String.search_city_help), "Search")
                    .AddSpotlight(gpsImage, GetString(Resource.String.current_location), GetString(Resource.String.current_location_help), "searchGPS");

                    sequence.StartSequence();
                }), 50);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The GPS search starts only when GPSUtils reports permission as granted.
        /// </summary>
        private void GpsImage_Click(object sender, EventArgs e)
        {

            AnalyticsUtils.Instance.sendEvent(AnalyticsUtils.Instance.EVENT_ACTIVITY, AnalyticsUtils.Instance.KEY_ACTIVITY_SHOWN, "SEARCH_GPS");
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (await GPSUtils.Instance.CheckPermission(this))
                {
                    searchCityByGPS(true);
                }
            });
        }

        /// <summary>
        /// Queries start only at three or more characters. For example, "Pa" is ignored and "Par"
        /// schedules a debounced search.
        /// </summary>
        private async void SearchInput_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (searchInput.Text.Length >= 3)
            {
                await DelayedQueryForKeyboardTypingSearches(searchInput.Text);
            }
        }
        /// <summary>
        /// Debounces typing with an 800 ms window. Each call cancels the previous token and waits
        /// on the new one. With OnlyOnRanToCompletion, a cancelled delay never starts GetCityData.
        /// Typing "Par" and then "Pari" within 800 ms therefore searches only "Pari".
        /// </summary>
        public async Task DelayedQueryForKeyboardTypingSearches(string query)
        {
            try
            {
                // The old source is swapped out atomically and then cancelled. The delay below
                // reads throttleCts again, so it waits on the fresh token that the next keystroke
                // will cancel.
                CancellationTokenSource cts = Interlocked.Exchange(ref throttleCts, new CancellationTokenSource());
                cts.Cancel();
                // The cancellation exception raised by a superseded call is absorbed by the empty
                // catch. The continuation returns GetCityData's task unawaited, so this await can
                // end before the search itself does.
                await Task.Delay(TimeSpan.FromMilliseconds(800), throttleCts.Token)
                .ContinueWith(async task => { await GetCityData(query); }, CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch { }
        }

        /// <summary>
        /// Runs a text search and publishes the results to both fragments on the UI thread.
        /// Failures are recorded to Crashlytics and the spinner is hidden.
        /// </summary>
        private async Task GetCityData(string newText)
        {
            
            try
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    progress.Visibility = ViewStates.Visible;
                    progress.Show();
                });


                List<City> cities = await SearchLocationService.Instance.searchCitiesByText(newText);
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // searchResult is replaced on the UI thread, together with both fragments, so
                    // the list chip later shows the same data.
                    searchResult = cities;
                    searchfragment.updateData(cities);
                    search_mapfragment.updateData(cities);
                    chipGroup.Check(Resource.Id.chipGroup);

                    progress.Hide();
                });
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
                MainThread.BeginInvokeOnMainThread(() => progress.Hide());
            }
           
            
        }

        private void SearchImage_Click(object sender, EventArgs e)
        {
            // show edit text
            searchInput.Visibility = ViewStates.Visible;
            gpsImage.Visibility = ViewStates.Visible;
            if (active != searchfragment)
            {
                SupportFragmentManager.BeginTransaction().Hide(active).Show(searchfragment).Commit();
                active = searchfragment;
            }
            searchInput.RequestFocus();
            try
            {
                InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                imm.ShowSoftInputFromInputMethod(searchInput.WindowToken, 0);
            }
            catch
            {

            }
        }



        /// <summary>
        /// Keeps the search field unfocused when the screen comes back to the foreground.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            searchInput.ClearFocus();

        }

        /// <summary>
        /// With a saved theme, the root gets a top-to-bottom gradient from startColor to endColor,
        /// and the app bar uses solid startColor. A null theme leaves the layout's own backgrounds.
        /// </summary>
        private void SetTheme()
        {
            ThemeItem theme = PreferenceUtils.Instance.CurrentTheme();
            if (theme != null)
            {
                GradientDrawable gd = new GradientDrawable(
                         GradientDrawable.Orientation.TopBottom,
                          new int[] { theme.startColor, theme.endColor });
                gd.SetGradientType(GradientType.LinearGradient);
                gd.SetShape(ShapeType.Rectangle);
                root.Background = gd;

                AppBarLayout appbarLayout = FindViewById<AppBarLayout>(Resource.Id.appbar);
                appbarLayout.SetBackgroundColor(new Android.Graphics.Color(theme.startColor));
            }
        }



        /// <summary>
        /// Forwards the result to Xamarin.Essentials first, so its pending permission requests
        /// complete. Then it acts if either of the first two results was granted.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            try
            {
                if (grantResults[0] == Permission.Granted ||
                    grantResults[1] == Permission.Granted)
                {

                    // Request code 123 returns the "my location" placeholder as the chosen city,
                    // and 130 starts a GPS search. Other codes do nothing here.
                    if (requestCode == 123)
                    {

                        City city = new City();
                        city.name = GetString(Resource.String.my_location);
                        city.flagUrl = "";
                        city.tracklocation = true;
                        // The Id "-1" marks the tracking placeholder, the same value
                        // SearchFragment inserts and GetDefaultCity skips.
                        city.Id = "-1";

                        CityItemPressed(city);
                    }
                    else if (requestCode == 130)
                    {
                        searchCityByGPS(true);
                    }
                }

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Resolves the device position through GPSUtils, then reverse-looks it up with mapclick
        /// false, so no synthetic city is added. `force` is passed straight to GPSUtils.
        /// </summary>
        public async void searchCityByGPS(bool force)
        {
            try
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    progress.Visibility = ViewStates.Visible;
                    progress.Show();
                });
                await MainThread.InvokeOnMainThreadAsync(async () =>
                 {
                     City city = await GPSUtils.Instance.UpdateGPSCityInfoAsync(this, new City(), false, force);
                     await searchCityLocation(city.latitude, city.longitude, false);
                 });
            }
            catch (FeatureNotEnabledException ex)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    progress.Visibility = ViewStates.Invisible;
                    progress.Hide();
                });
                Utils.Instance.ShowGPSDisabledWarning(this, 10);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks up cities near a coordinate and pushes them to both fragments. The spinner is
        /// hidden again at the end on every path that reaches the last statement.
        /// </summary>
        public async Task searchCityLocation(double latitude, double longitude, bool mapclick)
        {
            try
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    progress.Visibility = ViewStates.Visible;
                    progress.Show();
                });

                List<City> cities = await SearchLocationService.Instance.searchCitiesByLocation(latitude, longitude);

                // A map tap puts a synthetic entry first, holding the tapped point after Truncate
                // with 3. It gets a new GUID as its Id, so it never matches "-1" or another city.
                if(mapclick)
                {
                    City city = new City();
                    city.name = this.GetString(Resource.String.txt_selected_citiy_info);
                    city.latitude = Utils.Instance.Truncate(latitude,3);
                    city.longitude = Utils.Instance.Truncate(longitude,3);
                    city.Id = Guid.NewGuid().ToString();
                    cities.Insert(0, city);
                }

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    searchResult = cities;
                    searchfragment.updateData(cities);
                    search_mapfragment.updateData(cities);
                    chipGroup.Check(Resource.Id.chipGroup);
                    progress.Hide();
                });

            }
            catch (ApiException ex)
            {
                if (ex.StatusCode == 429)
                {
                    try
                    {
                        Utils.Instance.ShowSnackbarText(root, this.GetString(Resource.String.tomanyapirequests));
                    }
                    catch
                    {

                    }
                }
                else if (ex.StatusCode == 500)
                {
                    try
                    {
                        Utils.Instance.ShowSnackbarText(root, this.GetString(Resource.String.api_not_available));
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
            }
            MainThread.BeginInvokeOnMainThread(() =>
            {
                progress.Hide();
            });
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// With needcity set, the first real city in the list, or a fallback, is returned as an Ok
        /// result. Otherwise the result is Canceled.
        /// </summary>
        public override void OnBackPressed()
        {
            if (needcity)
            {
                CityItemPressed(searchfragment.GetDefaultCity());
            }
            else
            {
                SetResult(Result.Canceled); ;
            }
            Finish();
        }


        private async void SearchInput_QueryTextChange(object sender, Android.Widget.SearchView.QueryTextChangeEventArgs e)
        {
            if (e.NewText.Length >= 3)
            {
                await DelayedQueryForKeyboardTypingSearches(e.NewText);
            }

        }

        /// <summary>
        /// Returns the "my location" placeholder only after GPSUtils reports permission. Otherwise
        /// the screen stays open. The theCity argument is not read.
        /// </summary>
        private async Task checkGPSPermissions(City theCity)
        {
            try
            {
                var permissiongranted = await GPSUtils.Instance.CheckPermission(this);
                if (permissiongranted)
                {
                    City city = new City();
                    city.name = GetString(Resource.String.my_location);
                    city.flagUrl = "";
                    city.tracklocation = true;
                    city.Id = "-1";
                    CityItemPressed(city);
                }
            }catch (Exception e)
            {
            }
            

        }
        /// <summary>
        /// The single place that completes a selection. Fixed cities are saved to the last-used
        /// list, and the tracking entry is renamed to the preference label. The city is then
        /// serialized under SELECTED_CITY with Result.Ok, and the activity finishes.
        /// </summary>
        private void CityItemPressed(City theCity)
        {
            if (!theCity.tracklocation)
            {
                PreferenceUtils.Instance.AddLastCity(theCity);
            }
            else
            {
                theCity.name = GetString(Resource.String.mylocation_pref);
            }
            String json = Newtonsoft.Json.JsonConvert.SerializeObject(theCity);
            var resultIntent = new Intent();
            resultIntent.PutExtra(SELECTED_CITY, json);
            SetResult(Result.Ok, resultIntent);
            Finish();

        }

        /// <summary>
        /// Tracking entries go through the permission check on the main thread. Any other city is
        /// returned at once.
        /// </summary>
        public void OnCityTouched(City info)
        {
            if (info.tracklocation)
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await checkGPSPermissions(info);
                });
                return;
            }
            CityItemPressed(info);
        }

        /// <summary>
        /// Map-tap handler. It returns false only if searchCityLocation throws.
        /// </summary>
        public async Task<bool> OnMapSearch(LatLng latlng)
        {
            try
            {
                await searchCityLocation(latlng.Latitude, latlng.Longitude, true);
                return true;
            }catch(Exception ex)
            {
                return false;
            }
           
        }

        public void OnSearchByGPS(bool force)
        {
            searchCityByGPS(force);
        }

        /// <summary>
        /// Action 100 comes from the delete-all dialog. It empties the last-used preference, turns
        /// off the bundled defaults and rebuilds the list from the preferences. Every other action
        /// code opens the system location-source settings.
        /// </summary>
        public void FireAction(int action)
        {

            if (action == 100)
            {
                Preferences.Set("LAST_USEDCITIES", "");
                Preferences.Set("usedefaultcities", false);
                searchfragment.SetDefaultCities(true);
                return;
            }
            Intent intent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
            StartActivity(intent);
        }

        /// <summary>
        /// The delete button is hidden first and shown again only for the last-used chip, which
        /// rebuilds the default list. The list chip restores searchResult in both fragments. Any
        /// other id only hides the button.
        /// </summary>
        public void OnCheckedChanged(ChipGroup p0, int Id)
        {
            deleteAll.Visibility = ViewStates.Gone;
            if (Id == Resource.Id.radio_lastused)
            {

                deleteAll.Visibility = ViewStates.Visible;
                searchfragment.SetDefaultCities(true);
                return;
            }
            if (Id == Resource.Id.radio_list)
            {
                searchfragment.updateData(searchResult);
                search_mapfragment.updateData(searchResult);
            }
        }
    }

    /// <summary>
    /// Shows the city list with an optional ad banner and reports taps to the activity through
    /// callback. The parameterless constructor leaves callback null and needcity false.
    /// </summary>
    class SearchFragment : AndroidX.Fragment.App.Fragment
    {
        RecyclerView.LayoutManager layoutManager;
        CityAdapter adapter;
        AVLoadingIndicatorView progressBar;
        /// <summary>
        /// Holds the bundled cities that are not in the last-used list. GetDefaultCity picks from
        /// it at random as a fallback.
        /// </summary>
        List<City> defaultcities;
        View theView;
        bool needcity;
        private LinearLayout root;
        CitySearchListener callback;
        List<City> cityList = new List<City>();

        private Android.Gms.Ads.AdView adview;

        public SearchFragment()
        {
        }

        public SearchFragment(bool needcity,CitySearchListener callb)
        {
            callback = callb;
            this.needcity = needcity;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

        }

        /// <summary>
        /// Builds the default list: the "my location" placeholder, then the last-used cities, then
        /// the bundled cities from cities.json that are not already last-used, if usedefaultcities
        /// is true. For example, last-used [A,B] and bundled [B,C] give [my location, A, B, C].
        /// With the preference false it gives [my location, A, B].
        /// </summary>
        public void SetDefaultCities(bool updatelist)
        {
            List<City> result = new List<City>();
            try
            {
                string json = "";
                var assets = Activity.Assets;
                if (Activity != null)
                {
                    using (StreamReader sr = new StreamReader(assets.Open("cities.json")))
                    {
                        json = sr.ReadToEnd();
                    }
                }

                // An empty file leaves defaultcities as it was. So does a read error, which is
                // recorded instead.
                if (!string.IsNullOrEmpty(json) && json.Length > 0)
                {

                    CityResponse response = JsonConvert.DeserializeObject<CityResponse>(json);
                    defaultcities = response.cities;
                }

            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            if (defaultcities == null)
            {
                defaultcities = new List<City>();
            }

            var lastUsedCities = PreferenceUtils.Instance.GetLastUsedCities();
            for (int i = 0; i < lastUsedCities.Count; i++)
            {
                // Bundled cities are removed by Id, so a city appears only once and keeps its
                // last-used position.
                defaultcities.RemoveAll(obj => obj.Id == lastUsedCities.ElementAt(i).Id);
            }

            var usedefaultcities = Preferences.Get("usedefaultcities", true);
            result = new List<City>(lastUsedCities);
            if (usedefaultcities)
            {            
                result.AddRange(defaultcities);
            }
            else
            {
                // Cleared as well as skipped, so GetDefaultCity cannot fall back to a bundled city
                // after the user removed them.
                defaultcities.Clear();
            }

            City city = new City();
            city.name = Context.GetString(Resource.String.my_location);
            city.flagUrl = "";
            city.tracklocation = true;
            city.Id = "-1";
            result.Insert(0, city);

            if (updatelist)
            {
                updateData(result);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            theView = inflater.Inflate(Resource.Layout.fragment_search, container, false);

            defaultcities = new List<City>();
            root = theView.FindViewById<LinearLayout>(Resource.Id.root_layout);
            RecyclerView recyclerView = theView.FindViewById<RecyclerView>(Resource.Id.cityview);
            layoutManager = new LinearLayoutManager(Activity, LinearLayoutManager.Vertical, false);

            recyclerView.SetLayoutManager(layoutManager);

            FrameLayout adLayout = theView.FindViewById<FrameLayout>(Resource.Id.adlayout);
            adview = new Android.Gms.Ads.AdView(Activity);
            adview.AdUnitId = ApiUtils.Instance.GetSearchAdId();
            adLayout.AddView(adview);
            
            // The adapter starts with the empty cityList, and updateData later replaces its
            // contents.
            adapter = new CityAdapter(Glide.With(this.Activity.ApplicationContext),cityList);
            adapter.ItemClick += Adapter_ItemClick;
            recyclerView.SetAdapter(adapter);

            progressBar = theView.FindViewById<AVLoadingIndicatorView>(Resource.Id.progressBar1);
            progressBar.Hide();

            // Ads load only for the unpaid version. Otherwise the banner is collapsed.
            if (!PreferenceUtils.Instance.IsPayedVersion())
            {
                Android.Gms.Ads.AdRequest.Builder builder = new Android.Gms.Ads.AdRequest.Builder();
                adview.AdSize = Weather.General.AdUtils.Instance.GetAdSize(Activity);
                adview.LoadAd(builder.Build());
            }
            else
            {
                adview.Visibility = ViewStates.Gone;
            }


            // When a city is required and location permission is already granted, defaults are
            // built without showing them, and a GPS search fills the list instead. Without
            // permission, or when no city is required, the default list is shown.
            if (needcity)
            {
                var fineLocationAvailable = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessFineLocation);
                var coarseLocationAvailable = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessCoarseLocation);

                if (fineLocationAvailable == Permission.Granted || coarseLocationAvailable == Permission.Granted)
                {
                    SetDefaultCities(false);
                    callback.OnSearchByGPS(false);
                }
                else
                {
                    SetDefaultCities(true);
                }

            }
            else
            {
                SetDefaultCities(true);
            }

            return theView;

        }

        /// <summary>
        /// Destroys the banner together with the view that holds it.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if(adview != null)
            {
                adview.Destroy();
            }
           
        }



        /// <summary>
        /// Maps the tapped position to its city and hands it to the activity. Errors while
        /// resolving it are swallowed.
        /// </summary>
        private void Adapter_ItemClick(object sender, int e)
        {
            try
            {
                City item = adapter.GetItem(e);
                callback.OnCityTouched(item);
                
            }
            catch
            {

            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

        }

        /// <summary>
        /// Replaces the adapter's contents. A failure, such as calling before OnCreateView has made
        /// the adapter, is recorded to Crashlytics instead of thrown.
        /// </summary>
        public void updateData(List<City> cities)
        {
            try
            {
                adapter.updateData(cities);
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }
        }

        /// <summary>
        /// Fallback order: the first listed city that is not the placeholder, then a random bundled
        /// city, then a fixed built-in city. The method therefore always returns a non-null City.
        /// </summary>
        public City GetDefaultCity()
        {
            if (adapter != null)
            {
                var cities = adapter.GetCities();
                // The "my location" placeholder is skipped; the first listed city after it,
                // usually the most recently used, becomes the default.
                City first = cities?.Find(c => c.Id != "-1");
                if (first != null)
                {
                    return first;
                }
            }

            if (defaultcities != null && defaultcities.Count > 0)
            {
                Random rnd = new Random();
                int randomIndex = rnd.Next(defaultcities.Count);
                return defaultcities[randomIndex];
            }
            return new City { Id = "2643743", name = "London", latitude = 51.50853, longitude = -0.12574, flagUrl = "https://flagcdn.com/w320/gb.png" };
        }

    }
}
