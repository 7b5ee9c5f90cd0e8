/*
 * Shows the hourly forecast in a vertical RecyclerView with divider lines, fed from the current
 * weather kept in preferences. OnCreateView builds the list with an empty ForecastHourAdapter and
 * fills it at once. SetMenuVisibility refills it and tells the callback that HOURS is showing each
 * time the pager makes this page visible.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Com.Wang.Avi;
using Weather.Adapter;
using Weather.General;
using Weather.Interfaces;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.Services;
using static Android.Drm.DrmStore;

namespace Weather
{
    public class ForecastHourFragment : Fragment
    {
        RecyclerView recycleview;

        ForecastHourAdapter theAdapter;
        ForecastTouchListener callback;

        public ForecastHourFragment()
        {
        }

        /// <summary>
        /// The pager's owner passes a listener here. The parameterless constructor, which the
        /// system uses when it recreates the fragment, leaves callback null.
        /// </summary>
        public ForecastHourFragment(ForecastTouchListener incallback)
        {
            callback = incallback;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public RecyclerView GetRecyclerView()
        {
            return recycleview;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_forecast_days, container, false);

            // The layout is shared with the day fragment and also holds an ExpandableListView;
            // only the RecyclerView is made visible here.
            recycleview = view.FindViewById<RecyclerView>(Resource.Id.recyclerviewforecast);
            recycleview.Visibility = ViewStates.Visible;
            LinearLayoutManager layoutManager = new LinearLayoutManager(Context);
            recycleview.SetLayoutManager(layoutManager);
            DividerItemDecoration itemDecorator = new DividerItemDecoration(Context, DividerItemDecoration.Vertical);
            itemDecorator.Drawable = Context.GetDrawable(Resource.Drawable.line_divider);

            recycleview.AddItemDecoration(itemDecorator);

            // The adapter starts with an empty list and is filled before it is attached, so the
            // first layout already shows the stored hours.
            theAdapter = new ForecastHourAdapter(Glide.With(this.Activity.ApplicationContext), Activity, new List<Forecast>(), ForecastHourAdapter.forecastType.HOURS);
            UpdateForecastHour();
                        
            recycleview.SetAdapter(theAdapter);

            return view;
        }

        public override void SetMenuVisibility(bool menuVisible)
        {
            base.SetMenuVisibility(menuVisible);

            // The pager reports visibility through menu visibility; each time the tab shows, the
            // list is reloaded from the stored weather. A fragment the system recreated has no
            // callback.
            if (menuVisible)
            {
                callback?.OnForecastVisible(FragmentsType.HOURS);
                // If this runs before OnCreateView, theAdapter is still null and the call only
                // reads the stored weather.
                UpdateForecastHour();
            }
        }

        public void UpdateForecastHour()
        {
            try
            {
                // Any exception from reading the stored weather or its forecast, or from updating
                // the adapter, is swallowed and the list is not refreshed.
                WeatherInfo activeWeatherToDisplay = PreferenceUtils.Instance.GetCurrentWeather();
                if (theAdapter != null)
                    theAdapter.Updata(activeWeatherToDisplay.forecast);
            }
            catch (Exception e)
            {
            }
        }

    }
}
