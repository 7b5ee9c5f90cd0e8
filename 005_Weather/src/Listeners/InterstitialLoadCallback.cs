using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using Weather.General;

namespace Weather.Listeners
{
    /// <summary>
    /// Hands a loaded interstitial ad to the shared InterstitialUtils instance; a failed load
    /// clears its slot.
    /// </summary>
    public class InterstitialLoadCallback : InterstitialAdLoadCallback
    {
        public override void OnAdFailedToLoad(LoadAdError p0)
        {
            base.OnAdFailedToLoad(p0);
            InterstitialUtils.Instance.setAdLoaded(null);
        }

        public override void OnAdLoaded(InterstitialAd interstitialAd)
        {
            base.OnAdLoaded(interstitialAd);
            InterstitialUtils.Instance.setAdLoaded(interstitialAd);
        }
    }
}
