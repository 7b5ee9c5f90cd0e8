using System.Collections.Generic;
using Android.Widget;
using AndroidX.ViewPager2.Adapter;
using WeatherPortableLibrary.Data;

namespace Weather.Adapter
{
    /// <summary>
    /// The two pages of the rain radar card: the live radar and the radar forecast of the current
    /// city. A page is made when the pager first shows it.
    /// </summary>
    class RainRadarAdapter : FragmentStateAdapter
    {
        private RainRadarFragment liveFragment;
        private RainRadarFragment forecastFragment;

        public RainRadarAdapter(AndroidX.Fragment.App.Fragment fragment) : base(fragment)
        {
        }

        /// <summary>
        /// The tab icons, one per page in page order.
        /// </summary>
        public int[] TabIcons { get; } = { Resource.Drawable.ic_raindrop, Resource.Drawable.ic_forecast };

        public override int ItemCount => 2;

        public override AndroidX.Fragment.App.Fragment CreateFragment(int position)
        {
            if (position == 0)
            {
                liveFragment = new RainRadarFragment(false);
                return liveFragment;
            }
            forecastFragment = new RainRadarFragment(true);
            return forecastFragment;
        }

        /// <summary>
        /// Reloads the pages made so far for the current city; the radar is fetched by city, so the
        /// weather itself is not read.
        /// </summary>
        public void Update(WeatherInfo weatherInfo)
        {
            if (liveFragment != null)
                liveFragment.UpdateRadar();
            if (forecastFragment != null)
                forecastFragment.UpdateRadar();
        }

        /// <summary>
        /// The image view of the live radar (the current frame), or null before its page is made.
        /// </summary>
        public ImageView GetCurrentImageView()
        {
            return liveFragment?.GetImageView();
        }
    }
}
