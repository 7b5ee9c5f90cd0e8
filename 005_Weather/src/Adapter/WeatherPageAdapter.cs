using AndroidX.ViewPager2.Adapter;

namespace Weather.Adapter
{
    /// <summary>
    /// The three pages of the weather charts card: temperature, rain and wind. Each chart fragment
    /// is made when the pager first shows its page, so the getters return null until then.
    /// </summary>
    class WeatherPageAdapter : FragmentStateAdapter
    {
        private ForecastTemperatureFragment temperatureFragment;
        private ForecastRainFragment rainFragment;
        private ForecastWindFragment windFragment;

        public WeatherPageAdapter(AndroidX.Fragment.App.Fragment fragment) : base(fragment)
        {
        }

        /// <summary>
        /// The tab icons, one per page in page order.
        /// </summary>
        public int[] TabIcons { get; } = { Resource.Drawable.ic_temperature, Resource.Drawable.ic_raindrop, Resource.Drawable.windicon };

        // WeatherChartsCard's timer cycles over pages 0 to 2, so this must stay 3.
        public override int ItemCount => 3;

        public override AndroidX.Fragment.App.Fragment CreateFragment(int position)
        {
            switch (position)
            {
                case 0:
                    temperatureFragment = new ForecastTemperatureFragment();
                    return temperatureFragment;
                case 1:
                    rainFragment = new ForecastRainFragment();
                    return rainFragment;
                default:
                    windFragment = new ForecastWindFragment();
                    return windFragment;
            }
        }

        public ForecastTemperatureFragment GetForecastTemperatureFragment()
        {
            return temperatureFragment;
        }

        public ForecastRainFragment GetRainFragment()
        {
            return rainFragment;
        }

        public ForecastWindFragment GetWindFragment()
        {
            return windFragment;
        }
    }
}
