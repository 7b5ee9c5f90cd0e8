using System;
using Android.Gms.Ads;
using Weather.General;
using Xamarin.Essentials;

namespace Weather.Listeners
{
    /// <summary>
    /// Follows a shown interstitial ad. An ad shows once, so the shared slot is cleared as soon as
    /// it is shown, or fails to show, and the next one can load; the time it was shown is kept as
    /// LAST_SHOWN_AD, which InterstitialUtils reads to space the ads.
    /// </summary>
    public class InterstitialFullScreenListener : FullScreenContentCallback
    {
        public override void OnAdShowedFullScreenContent()
        {
            base.OnAdShowedFullScreenContent();
            Preferences.Set("LAST_SHOWN_AD", DateTime.Now);
            InterstitialUtils.Instance.setAdLoaded(null);
        }

        public override void OnAdFailedToShowFullScreenContent(AdError adError)
        {
            base.OnAdFailedToShowFullScreenContent(adError);
            InterstitialUtils.Instance.setAdLoaded(null);
        }
    }
}
