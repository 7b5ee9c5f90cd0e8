/*
 * Holds one rewarded ad for the app and shows it on request. loadRewardedAd asks the Mobile Ads
 * SDK for an ad with the unit id from ApiUtils and passes a RewardedLoadCallback, while
 * setAdLoaded stores whatever ad it is handed in the single shared field. TryShowRewardedAd shows
 * the stored ad with a reward listener bound to the buy screen and a SKU. When no ad is stored
 * yet, it starts a load instead, so a later call can show the ad.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Rewarded;
using Android.OS;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;
using Weather.Listeners;
using System;

namespace Weather.General
{
    public class RewardedAdUtils : SingletonBase<RewardedAdUtils>
    {
        /// <summary>
        /// Null until setAdLoaded is called; RewardedAdAvailable and TryShowRewardedAd branch on
        /// it, and this class does not clear it after a show.
        /// </summary>
        private RewardedAd mRewardedAd;

        private RewardedAdUtils()
        {
        }

        public void setAdLoaded(RewardedAd ad)
        {
            this.mRewardedAd = ad;
        }

        /// <summary>
        /// Exceptions thrown while starting the load are swallowed; the outcome of the asynchronous
        /// load arrives through the RewardedLoadCallback built with the same context.
        /// </summary>
        public void loadRewardedAd(Context context)
        {
            try
            {
                AdRequest.Builder adRequestBuilder = new AdRequest.Builder();
                RewardedAd.Load(context, ApiUtils.Instance.GetRewardedInterstitialAdId(), adRequestBuilder.Build(),
                    new RewardedLoadCallback(context));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With no stored ad, this call shows nothing and only starts a load; the caller has to
        /// call again once the ad has arrived.
        /// </summary>
        public void TryShowRewardedAd(BuyActivity act, string sku)
        {
            if (this.mRewardedAd != null)
            {
                // The full-screen callback is attached before Show so it is in place when the ad
                // opens.
                this.mRewardedAd.FullScreenContentCallback = new RewardedFullScreenCallback();
                this.mRewardedAd.Show(act, new CustomOnUserEarnedRewardListener(act, sku));
            }
            else
            {
                this.loadRewardedAd(act);
            }
        }

        internal bool RewardedAdAvailable()
        {
            return this.mRewardedAd != null;
        }

        /// <summary>
        /// Every path returns false, whether the version is paid, unpaid, or the preference check
        /// throws.
        /// </summary>
        public bool NeedToShowRewardedAd()
        {
            try
            {
                if (PreferenceUtils.Instance.IsPayedVersion())
                    return false;
            }
            catch (Exception)
            {
            }

            return false;
        }
    }
}
