/*
 * Sets a title TextView whenever a ViewPager2 page is selected, using string resources from the
 * given Activity.
 */
using Android.App;
using Android.Widget;
using AndroidX.ViewPager2.Widget;
using Java.Lang;
using System;
using System.Text;
using Object = Java.Lang.Object;

namespace Weather.Listeners
{
    public class RainPageTitleUpdateListener : ViewPager2.OnPageChangeCallback
    {
        private TextView titleview;
        private Activity activity;

        public RainPageTitleUpdateListener(Activity inActivity, TextView textview)
        {
            titleview = textview;
            activity = inActivity;
        }
        public override void OnPageSelected(int position)
        {
            // Page 0 shows the rain title; every other index, including any page beyond the
            // second, shows the snow title.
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
