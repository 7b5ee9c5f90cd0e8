/*
 * Shows either the 5-day forecast as an expandable list of days, each holding its 3-hour slots, or
 * a longer day list in a RecyclerView, chosen by the day count kept in the fragment arguments.
 * When the pager makes the page visible, SetMenuVisibility reports the type to the callback and
 * starts updateForecast. That method downloads a fresh ForecastResponse when nothing is cached or
 * the last download is over 60 minutes old, and otherwise deserializes the cached JSON. update
 * then groups 3-hour slots under their matching days for the 5-day view, or passes the day list
 * straight to the RecyclerView adapter. Errors in both steps are recorded in Crashlytics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Com.Wang.Avi;
using Firebase.Crashlytics;
using Google.Android.Material.Tabs;
using Newtonsoft.Json;
using Weather.Adapter;
using Weather.General;
using Weather.Interfaces;
using Xamarin.Essentials;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.Services;
using WeatherPortableLibrary.General;

namespace Weather
{
    public class ForecastdaysFragment : Fragment
    {
        /// <summary>
        /// Decides which view is built: 5 means the expandable 3-hour grouping, and any other value
        /// means the plain day list.
        /// </summary>
        int nrOfDays;
        City currentCity;

        RecyclerView recycleview;
        ForecastExpandableAdapter expandableAdapter;
        ExpandableListView expandableListview;
        ForecastHourAdapter theAdapter;
        AVLoadingIndicatorView progress;

        /// <summary>
        /// Holds the task started by the latest visible call; nothing here awaits it.
        /// </summary>
        Task runningTask;
        ForecastTouchListener callback;
        CancellationTokenSource cts;

        public ForecastdaysFragment()
        {
        }

        public ForecastdaysFragment(ForecastTouchListener incallback, int nrofdays)
        {
            nrOfDays = nrofdays;
            currentCity = null;
            callback = incallback;
            // The day count is kept in the arguments, so a fragment the system recreates keeps it.
            Arguments = new Bundle();
            Arguments.PutInt("nrofdays", nrofdays);

            // The download time is seeded only once, so the first check sees an age near zero.
            // With no cached JSON a download still happens, because shouldGetWeb is set.
            if (!Preferences.ContainsKey("FORECAST_16DAYSTIME"))
            {
                Preferences.Set("FORECAST_16DAYSTIME", DateTime.Now);
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Restores the count after recreation. When there are no arguments, the field keeps
            // its constructor value.
            nrOfDays = Arguments?.GetInt("nrofdays") ?? nrOfDays;
        }

        public RecyclerView GetRecyclerView()
        {
            return recycleview;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_forecast_days, container, false);


            // Only one of the two adapters is created, so the other field stays null.
            // updateForecast checks both for null, while update relies on nrOfDays to pick the one
            // built here.
            if (nrOfDays == 5)
            {
                expandableAdapter = new ForecastExpandableAdapter(Glide.With(Platform.AppContext), Activity, new List<Forecast>());
                expandableListview = view.FindViewById<ExpandableListView>(Resource.Id.forecast_5days);
                expandableListview.Visibility = ViewStates.Visible;
                expandableListview.SetAdapter(expandableAdapter);
            }
            else
            {
                recycleview = view.FindViewById<RecyclerView>(Resource.Id.recyclerviewforecast);

                LinearLayoutManager layoutManager = new LinearLayoutManager(Context);
                recycleview.SetLayoutManager(layoutManager);

                theAdapter = new ForecastHourAdapter(Glide.With(Platform.AppContext), Activity, new List<Forecast>(), ForecastHourAdapter.forecastType.DAYS);
                recycleview.SetAdapter(theAdapter);

                recycleview.Visibility = ViewStates.Visible;

                DividerItemDecoration itemDecorator = new DividerItemDecoration(Context, DividerItemDecoration.Vertical);
                itemDecorator.Drawable = Context.GetDrawable(Resource.Drawable.line_divider);

                recycleview.AddItemDecoration(itemDecorator);
            }

            progress = view.FindViewById<AVLoadingIndicatorView>(Resource.Id.loadingforecastindicatior);
            // The indicator stays hidden until a download starts.
            progress.Visibility = ViewStates.Invisible;

            return view;
        }

        public override void SetMenuVisibility(bool menuVisible)
        {
            base.SetMenuVisibility(menuVisible);

            if (menuVisible)
            {
                // A fragment the system recreated has no callback.
                if (nrOfDays == 5)
                    callback?.OnForecastVisible(FragmentsType.DAYS5);
                else
                    callback?.OnForecastVisible(FragmentsType.DAYS16);

                cts = null;
                // The task is not awaited, so this call returns at once while the download or
                // cache read continues asynchronously.
                runningTask = updateForecast();
            }
            else
            {
                // the fragment is no longer visible
                if (cts != null)
                {
                    try
                    {
                        cts.Cancel();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        public async Task updateForecast()
        {
            try
            {
                currentCity = PreferenceUtils.Instance.GetCurrentCity();
                bool shouldGetWeb = false;
 
                // An empty string means nothing is cached. Both lists are cleared at once so old
                // rows are not shown during the download.
                string json = Preferences.Get("WEATHER_FORECAST", "");
                if (json.Length == 0)
                {
                    shouldGetWeb = true;
                    if (expandableAdapter != null)
                        expandableAdapter.Update(new List<Forecast>());
                    if (theAdapter != null)
                        theAdapter.Updata(new List<Forecast>());
                }

                // If no time is stored, the fallback of now gives an age of zero. For example, a
                // download at 10:00 checked at 11:01 is 61 minutes old, which is over 60, so it
                // downloads again; checked at 10:59, it uses the cache.
                DateTime lastDownload = Preferences.Get("FORECAST_16DAYSTIME", DateTime.Now);
                TimeSpan ts = DateTime.Now - lastDownload;
                if (shouldGetWeb || ts.TotalMinutes > 60)
                {
                    progress.Visibility = ViewStates.Visible;
                    progress.Show();

                    ForecastResponse forecastResponse = await WeatherService.Instance.GetForecastAsync(currentCity.latitude, currentCity.longitude);
                    // On a null response nothing is saved and the time is unchanged, so the next
                    // visible call tries again. Meanwhile the list keeps what it showed, which is
                    // empty if there was no cache.
                    if (forecastResponse != null)
                    {
                        // The time and the JSON are saved together, so both describe the same
                        // download. The whole response is stored so the cache branch can rebuild
                        // both lists without the network.
                        Preferences.Set("FORECAST_16DAYSTIME", DateTime.Now);
                        json = JsonConvert.SerializeObject(forecastResponse);
                        Preferences.Set("WEATHER_FORECAST", json);

                        update(forecastResponse.forecast3hours, forecastResponse.forecastdays);
                    }
                }
                else
                {
                    json = Preferences.Get("WEATHER_FORECAST", "");
                    ForecastResponse forecastResponse = JsonConvert.DeserializeObject<ForecastResponse>(json);

                    update(forecastResponse.forecast3hours, forecastResponse.forecastdays);
                }
            }
            catch(Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }

            // The indicator is hidden after a caught failure as well as after success.
            progress.Hide();
        }

        void update(List<Forecast> forecast3hours, List<Forecast> forecastdays)
        {
            progress.Hide();
            try
            {
                if (nrOfDays == 5)
                {
                    // The loop walks the slots in order, and day holds the date of the last
                    // matched day. A slot on that date joins that day's childs. A new date starts
                    // a search of forecastdays by MM/dd/yyyy, and the match becomes the group with
                    // the slot as its first child. For example, slots at 09:00 and 12:00 on 05/01
                    // and 00:00 on 05/02 give two groups, with two children and one child.
                    List<Forecast> forecast = new List<Forecast>();
                    string day = "";
                    Forecast currentDayForecast = new Forecast();               
                    for (int i = 0; i < forecast3hours.Count; i++)
                    {
                        Forecast slot = forecast3hours.ElementAt(i);
                        string slotDate = slot.localtime.ToString("MM/dd/yyyy");
                        if (slotDate.Equals(day))
                        {
                            currentDayForecast.childs.Add(slot);
                        }
                        else
                        {
                            // If no day matches, the slot is dropped and day is left at the date
                            // of the last entry in forecastdays.
                            for (int j = 0; j < forecastdays.Count; j++)
                            {
                                Forecast dayForecast = forecastdays.ElementAt(j);
                                day = dayForecast.localtime.ToString("MM/dd/yyyy");
                                if (day.Equals(slotDate))
                                {
                                    currentDayForecast = dayForecast;
                                    dayForecast.partofday = "d";
                                    currentDayForecast.childs.Add(slot);
                                    forecast.Add(currentDayForecast);
                                    break;
                                }
                            }
                        }
                    }

                    // The last day is dropped when it has fewer than 4 slots, that is under 12
                    // hours of 3-hour data. A final day with 3 slots is removed; one with 4 is
                    // kept.
                    if (forecast.Count > 0 && forecast.ElementAt(forecast.Count - 1).childs.Count < 4)
                        forecast.RemoveAt(forecast.Count - 1);

                    expandableAdapter.Update(forecast);
                }
                else
                {
                    // For any other count, forecastdays is shown as given, without grouping.
                    theAdapter.Updata(forecastdays);
                }
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(e));
            }
        }
    }
}
