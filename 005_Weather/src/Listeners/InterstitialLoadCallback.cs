using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using Weather.General;

namespace Weather.Listeners
{
    /// <summary>
    /// Hands the loaded interstitial to InterstitialUtils; a failed load leaves the slot empty.
    /// </summary>
    public class InterstitialLoadCallback : InterstitialAdLoadCallback
    {
        public InterstitialLoadCallback()
        {
        }

        public override void OnAdLoaded(InterstitialAd interstitialAd)
        {
            base.OnAdLoaded(interstitialAd);
            InterstitialUtils.Instance.setAdLoaded(interstitialAd);
        }

        public override void OnAdFailedToLoad(LoadAdError p0)
        {
            base.OnAdFailedToLoad(p0);
            InterstitialUtils.Instance.setAdLoaded(null);
        }
    }
}
