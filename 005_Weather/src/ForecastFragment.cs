/*
 * Hosts the forecast pager. OnCreateView inflates the layout, binds a ForecastAdapter built on the
 * child fragment manager to the ViewPager, refreshes the visible forecast and tints the tab strip.
 * The activity can then switch pages, refresh, re-theme or build an image. Each page selection
 * asks for an interstitial ad.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Newtonsoft.Json;
using Weather.Adapter;
using Weather.General;
using Weather.Interfaces;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using WeatherPortableLibrary.Services;
using static Android.Drm.DrmStore;
using static Xamarin.Essentials.Platform;

namespace Weather
{
    public class ForecastFragment : Fragment, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// adapter, view and pager are assigned only in OnCreateView, so SwitchToDays,
        /// SwitchToHours and GenerateForecastImage must be called after it has run.
        /// </summary>
        ForecastAdapter adapter;
        View view;
        ViewPager pager;

        public ForecastFragment()
        {
         }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_forecast, container, false);

            // ChildFragmentManager ties the page fragments to this fragment's lifecycle rather
            // than to the activity's.
            adapter = new ForecastAdapter(ChildFragmentManager, this.Activity);

            pager = view.FindViewById<ViewPager>(Resource.Id.forecast_pager);
            pager.Adapter = adapter;
            // With a limit of 3, pages up to three positions from the current one stay created, so
            // switching between positions 0 and 2 does not rebuild them.
            pager.OffscreenPageLimit = 3;
            pager.AddOnPageChangeListener(this);

            UpdateForecast();
            SetTheme();
            return view;		
        }

        public void UpdateForecast()
        {
            // The adapter is null until OnCreateView has run, so an early call does nothing.
            if (adapter != null)
                adapter.UpdateVisibleForecast();
        }

        public void SwitchToDays()
        {
            // The adapter is told which forecast becomes visible before the jump. Passing false
            // moves to the page without a scroll animation.
            adapter.OnForecastVisible(FragmentsType.DAYS16);
            pager.SetCurrentItem(2, false);
        }

        public void SwitchToHours()
        {
            adapter.OnForecastVisible(FragmentsType.HOURS);
            pager.SetCurrentItem(0, false);
        }

        public void SetTheme()
        {
            if (view != null)
            { 
                // The tabs are looked up on each call, so the color follows whatever theme
                // preferences hold at that moment.
                TabLayout tabs = view.FindViewById<TabLayout>(Resource.Id.forecast_sliding_tabs);
                ThemeItem theme = PreferenceUtils.Instance.CurrentTheme();
                tabs.SetBackgroundColor(new Color(theme.startColor));
            }
        }

        public string GenerateForecastImage()
        {
            return adapter.GenerateForecastImage();
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
            // This runs for swipes and for SetCurrentItem calls that change the page, so
            // SwitchToDays and SwitchToHours can also lead to an ad.
            InterstitialUtils.Instance.loadInterstitialAd(Activity, InterstitialUtils.AdAction.AD_FORECAST);
            InterstitialUtils.Instance.TryShowInterstitialAd(Activity);
        }
    }
}
