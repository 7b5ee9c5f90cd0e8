using System;
using Android.Gms.Ads;
using Weather.General;
using Xamarin.Essentials;

namespace Weather.Listeners
{
    /// <summary>
    /// Follows the interstitial on screen. The time it was shown is stored as LAST_SHOWN_AD, and the
    /// used ad is dropped so the next one can load.
    /// </summary>
    public class InterstitialFullScreenListener : FullScreenContentCallback
    {
        public InterstitialFullScreenListener()
        {
        }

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
