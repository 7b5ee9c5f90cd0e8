using System;
using Android.Gms.Ads;
using Weather.General;
using Xamarin.Essentials;

namespace Weather.Listeners
{
    /// <summary>
    /// Follows the app-open ad on screen. The time it was shown is stored as LAST_SHOWN_AD, which
    /// InterstitialUtils reads to space out the next ads.
    /// </summary>
    public class AdOpenScreenListener : FullScreenContentCallback
    {
        AppOpenManager manager;

        public AdOpenScreenListener(AppOpenManager inManager)
        {
            manager = inManager;
        }

        public override void OnAdShowedFullScreenContent()
        {
            base.OnAdShowedFullScreenContent();
            manager.setShowingAd(true);
            Preferences.Set("LAST_SHOWN_AD", DateTime.Now);
        }

        // An ad shows only once, so after it is closed or could not be shown the manager drops it.
        public override void OnAdDismissedFullScreenContent()
        {
            base.OnAdDismissedFullScreenContent();
            manager.ReloadAd();
        }

        public override void OnAdFailedToShowFullScreenContent(AdError adError)
        {
            base.OnAdFailedToShowFullScreenContent(adError);
            manager.ReloadAd();
        }
    }
}
