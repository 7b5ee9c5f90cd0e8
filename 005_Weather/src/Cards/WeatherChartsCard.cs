/*
 * Shows three weather charts in a ViewPager2 with a tab indicator and turns the page automatically
 * every ten seconds. Inflate creates the WeatherPageAdapter, and Update passes the weather to each
 * chart fragment the adapter already has. A timer, enabled only between Resume and Pause, advances
 * selectedChartIndex and moves the pager on the main thread. OnPageSelected keeps that index in
 * step with the shown page.
 */
using System;
using System.Timers;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using Com.ViewPagerIndicator;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Tabs;
using Weather.Adapter;
using Weather.Listeners;
using WeatherPortableLibrary.Data;
using static Weather.General.HomeLayoutEditUtils;
using Xamarin.Essentials;

namespace Weather.Cards
{
    class WeatherChartsCard : CardBase
    {

        private ViewPager2 graphPager;
        private WeatherPageAdapter adapter;
        private System.Timers.Timer graphswitchertimer;
        private int selectedChartIndex;

        public WeatherChartsCard(Android.App.Activity act) : base(act, Weather.General.HomeLayoutEditUtils.HomeLayoutCardOptions.WEATHERCHARTS_CARD, Resource.Layout.cardview_weathercharts)
        {
            // The interval is 10000 ms, and AutoReset makes it repeat. The timer does not run
            // until Resume enables it.
            graphswitchertimer = new System.Timers.Timer(10000d);
            graphswitchertimer.Elapsed += graphswitchertimer_Elapsed;
            graphswitchertimer.AutoReset = true;
        }

        void graphswitchertimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // This runs on a timer thread. The index wraps 0, 1, 2, 0, and the pager change is
            // posted to the main thread because views may only be touched there.
            selectedChartIndex++;
            if (selectedChartIndex > 2)
            {
                selectedChartIndex = 0;
            }

            MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    graphPager.SetCurrentItem(selectedChartIndex, true);
                }
                catch (System.Exception e)
                {
                }
            });
        }

        public override void Update(WeatherInfo currentweather)
        {
            // A fragment the adapter has not created yet is skipped and draws nothing from this
            // update.
            if (adapter.GetForecastTemperatureFragment() != null)
            {
                adapter.GetForecastTemperatureFragment().GenerateGraph(currentweather);
            }
            if (adapter.GetRainFragment() != null)
            {
                adapter.GetRainFragment().GenerateGraph(currentweather);
            }
            if (adapter.GetWindFragment() != null)
            {
                adapter.GetWindFragment().GenerateGraph(currentweather);
            }
        }


        public override View Inflate(AndroidX.Fragment.App.Fragment frag, ViewGroup container)
        {
            View root = base.Inflate(frag, container);

            adapter = new WeatherPageAdapter(frag);
            graphPager = root.FindViewById<ViewPager2>(Resource.Id.pager_weatherstats);
            graphPager.Adapter = adapter;

            graphPager.OffscreenPageLimit = 3;
            TabLayout tablayout = root.FindViewById<TabLayout>(Resource.Id.graphindicator);
            new TabLayoutMediator(tablayout, graphPager, new Weather.Listeners.CustomTabStrategy(null, adapter.TabIcons)).Attach();
            graphPager.RegisterOnPageChangeCallback(new PageChangeCallback(this));

            return root;
        }

        /// <summary>
        /// A timer-driven move sets the index before the pager reports it, so no restart happens
        /// then. Only a different position, such as a swipe from page 0 to page 2, restarts the
        /// ten-second wait.
        /// </summary>
        public override void OnPageSelected(int position)
        {
            //chart switcher timer - we have to manually switch
            if (position != selectedChartIndex)
            {
                graphswitchertimer.Stop();
                graphswitchertimer.Start();
            }
            selectedChartIndex = position;
        }

        public override void Pause()
        {
            base.Pause();
            graphswitchertimer.Enabled = false;
        }

        public override void Resume()
        {
            base.Resume();
            graphswitchertimer.Enabled = true;
        }

    }
}
