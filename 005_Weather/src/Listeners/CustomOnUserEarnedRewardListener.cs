using Android.Gms.Ads;
using Android.Gms.Ads.Rewarded;

namespace Weather.Listeners
{
    /// <summary>
    /// Hears that the user watched a rewarded ad to its end and hands the reward, for the package
    /// the ad was shown for, to the buy screen.
    /// </summary>
    public class CustomOnUserEarnedRewardListener : Java.Lang.Object, IOnUserEarnedRewardListener
    {
        private BuyActivity act;
        private string sku;

        public CustomOnUserEarnedRewardListener(BuyActivity act, string sku)
        {
            this.act = act;
            this.sku = sku;
        }

        public void OnUserEarnedReward(IRewardItem rewardItem)
        {
            act.RewardEarned(sku);
        }
    }
}
