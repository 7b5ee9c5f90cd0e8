using Android.Content;
using Android.Gms.Ads;
using Weather.General;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;

namespace Weather.General
{
    internal class AdUtils : SingletonBase<AdUtils>
    {
        private AdUtils()
        {
        }

        public AdSize GetAdSize(Context context)
        {
            // Step 2 - Determine the screen width (less decorations) to use for the ad width.
            double density = DeviceDisplay.MainDisplayInfo.Density;
            // Converts pixels to dp, which the adaptive size calls expect: 1080px at density 2.75
            // gives 392dp after truncation.
            int adWidth = (int)(DeviceDisplay.MainDisplayInfo.Width / density);

            // Step 3 - Get adaptive ad size and return for setting on the ad view.
            return AdSize.GetCurrentOrientationAnchoredAdaptiveBannerAdSize(context, adWidth);
        }

        public AdSize GetInlineAdsize(Context context, int maxheight = 0)
        {
            // Step 2 - Determine the screen width (less decorations) to use for the ad width.
            double density = DeviceDisplay.MainDisplayInfo.Density;
            int adWidth = (int)(DeviceDisplay.MainDisplayInfo.Width / density);

            // maxheight 0 means no height cap. Otherwise it caps the inline ad's height in dp.
            if (maxheight == 0)
            {
                return AdSize.GetCurrentOrientationInlineAdaptiveBannerAdSize(context, adWidth);
            }
            else
            {
                return AdSize.GetInlineAdaptiveBannerAdSize(adWidth, maxheight);
            }
        }

    }
}
