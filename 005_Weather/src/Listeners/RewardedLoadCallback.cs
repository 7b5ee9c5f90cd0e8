/*
 * Handles the result of loading a rewarded ad. On success it hands the ad to the RewardedAdUtils
 * singleton. A failure is only passed to the base class, and the constructor ignores its context.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Hack;
using Android.Gms.Ads.Rewarded;
using Weather.General;
using WeatherPortableLibrary.General;
using static Android.Gms.Ads.AdRequest;

namespace Weather.Listeners
{
    public class RewardedLoadCallback : RewardedAdLoadCallback
    {
        public RewardedLoadCallback(Context context)
        {
        }

        public override void OnAdFailedToLoad(LoadAdError p0)
        {
            base.OnAdFailedToLoad(p0);
        }

        public override void OnAdLoaded(RewardedAd rewardedAd)
        {
            base.OnAdLoaded(rewardedAd);
            RewardedAdUtils.Instance.setAdLoaded(rewardedAd);
        }
    }
}
