using Android.Gms.Ads;
using Android.Gms.Ads.AppOpen;
using Weather.General;

namespace Weather.Listeners
{
    /// <summary>
    /// Hands a loaded app-open ad to the manager. A failed load only clears the loading flag, so the
    /// next return to the foreground may try again.
    /// </summary>
    public class OpenAdListener : AppOpenAd.AppOpenAdLoadCallback
    {
        AppOpenManager manager;

        public OpenAdListener(AppOpenManager inManager)
        {
            manager = inManager;
        }

        public override void OnAdLoaded(AppOpenAd appOpenAd)
        {
            base.OnAdLoaded(appOpenAd);
            manager.SetOpenAd(appOpenAd);
        }

        public override void OnAdFailedToLoad(LoadAdError p0)
        {
            base.OnAdFailedToLoad(p0);
            manager.SetLoading(false);
        }
    }
}
