using Android.App;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using System;
using System.Text;
using Object = Java.Lang.Object;

namespace Weather.Listeners
{
    /// <summary>
    /// Keeps the title in step with the rain/snow pager: page 0 shows the rain title and every
    /// other page shows the snow title.
    /// </summary>
    public class RainPageTitleUpdateListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
    {
        private TextView titleview;
        private Activity activity;

        public RainPageTitleUpdateListener(Activity inActivity, TextView textview)
        {
            titleview = textview;
            activity = inActivity;
        }
        /// <summary>
        /// The interface requires the scroll callbacks, but they are unused; only the settled
        /// selection changes the title.
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageSelected(int position)
        {
            if (position == 0)
            {
                titleview.Text =activity.GetString(Resource.String.rain_forecast);
            }
            else
            {
                titleview.Text = activity.GetString(Resource.String.snow_forecast);
            }
        }
    }
}
