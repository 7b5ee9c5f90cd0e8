using Android.Gms.Ads;
using Weather.General;

namespace Weather.Listeners
{
    /// <summary>
    /// Follows a shown rewarded ad; an ad can be shown only once, so when it closes or fails to
    /// show no ad is available any more.
    /// </summary>
    public class RewardedFullScreenCallback : FullScreenContentCallback
    {
        public override void OnAdDismissedFullScreenContent()
        {
            base.OnAdDismissedFullScreenContent();
            RewardedAdUtils.Instance.setAdLoaded(null);
        }

        public override void OnAdFailedToShowFullScreenContent(AdError adError)
        {
            base.OnAdFailedToShowFullScreenContent(adError);
            RewardedAdUtils.Instance.setAdLoaded(null);
        }
    }
}
