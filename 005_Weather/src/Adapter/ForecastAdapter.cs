/*
 * Supplies a ViewPager with three forecast pages: hourly, 5-day and 16-day. The constructor
 * creates the three fragments once and passes itself to each one as a ForecastTouchListener.
 * Through OnForecastVisible, the fragments report which page is showing, and the adapter stores
 * that page in visibleType. UpdateVisibleForecast and GenerateForecastImage then act on the
 * fragment that matches visibleType, and page titles come from string resources.
 */
using System;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Android.App;
using Java.Lang;
using Java.Util.Concurrent.Atomic;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Weather.General;
using Weather.Interfaces;

namespace Weather.Adapter
{
    class ForecastAdapter : FragmentPagerAdapter, ForecastTouchListener
    {
        ForecastHourFragment forecasthourfragment;

        ForecastdaysFragment forecast5days;
        ForecastdaysFragment forecast16days;
        Activity activity;
        FragmentsType visibleType;

        public ForecastAdapter(AndroidX.Fragment.App.FragmentManager fm, Activity inActivity) :
            base(fm)
        {
            forecasthourfragment = new ForecastHourFragment(this);
            forecast5days = new ForecastdaysFragment(this, 5);
            forecast16days = new ForecastdaysFragment(this, 16);
            // HOURS stays the visible type until a fragment reports a different one through
            // OnForecastVisible.
            visibleType = FragmentsType.HOURS;
            activity = inActivity;

        }

        public override int Count
        {
            get
            {
                // This must match the three positions GetItem and GetPageTitleFormatted handle, 0
                // to 2. Any other position returns a null fragment and an empty title.
                return 3;
            }
        }

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return forecasthourfragment;
                case 1:
                    return forecast5days;
                case 2:
                    return forecast16days;
                default:
                    return null;
            }
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case 0:
                    // The paid version gets the plain hourly title; otherwise the title tells the
                    // user that the hourly page can be unlocked.
                    if (PreferenceUtils.Instance.IsPayedVersion())
                    {
                        return new Java.Lang.String(activity.GetString(Resource.String.hourlyforecast));
                    }
                    return new Java.Lang.String(activity.GetString(Resource.String.hourlyforecastUnlock));
                case 1:
                    return new Java.Lang.String(activity.GetString(Resource.String.Dayforecast)); ;
                case 2:
                    return new Java.Lang.String(activity.GetString(Resource.String.sixteenday)); ;
                default:
                    return new Java.Lang.String("");
            }
        }

        /// <summary>
        /// Called by the fragments, which received this adapter as their listener in the
        /// constructor.
        /// </summary>
        public void OnForecastVisible(FragmentsType visible)
        {
            visibleType = visible;
        }

        public FragmentsType Visible()
        {
            return visibleType;
        }

        /// <summary>
        /// Only the fragment for the last reported page is refreshed.
        /// </summary>
        public void UpdateVisibleForecast()
        {
            switch (visibleType)
            {
                case FragmentsType.HOURS:
                    forecasthourfragment.UpdateForecastHour();
                    break;
                case FragmentsType.DAYS5:
                    forecast5days.updateForecast();
                    break;
                case FragmentsType.DAYS16:
                    forecast16days.updateForecast();
                    break;
            }
        }

        /// <summary>
        /// Shares the recycler view of the hourly or 16-day page. For DAYS5 or any other value, the
        /// result is an empty string.
        /// </summary>
        public string GenerateForecastImage()
        {
            switch (visibleType)
            {
                case FragmentsType.HOURS:
                    return WeatherUtils.Instance.GenerateImageToShare(forecasthourfragment.GetRecyclerView(),"");
                case FragmentsType.DAYS5:
                    return "";
                case FragmentsType.DAYS16:
                    return WeatherUtils.Instance.GenerateImageToShare(forecast16days.GetRecyclerView(), "");
                default:
                    return "";
            }
        }
    }
}
