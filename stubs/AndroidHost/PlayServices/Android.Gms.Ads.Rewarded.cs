// Stand-in for Google Play services Ads (Android.Gms.Ads.Rewarded): the rewarded ad, loaded blank; showing it earns its reward.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Ads.Rewarded
{
	[Register ("com/google/android/gms/ads/rewarded/RewardItem", "", "Android.Gms.Ads.Rewarded.IRewardItemInvoker")]
	public interface IRewardItem : IJavaObject, IJavaPeerable
	{
		int Amount { get; }
		string Type { get; }
	}

	[Register ("com/google/android/gms/ads/rewarded/RewardedAd", DoNotGenerateAcw = true)]
	public abstract class RewardedAd : Java.Lang.Object
	{
		protected RewardedAd () { }
		protected RewardedAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract string AdUnitId { get; }
		public abstract FullScreenContentCallback FullScreenContentCallback { get; set; }

		/// <summary>Loads a blank ad: the callback's OnAdLoaded gets it on the UI thread.</summary>
		public static void Load (Context context, string adUnitId, AdRequest adRequest, RewardedAdLoadCallback loadCallback)
			=> AndroidHost.Phone.Current.Post (() => loadCallback.OnAdLoaded (new BlankAd (adUnitId)));

		/// <summary>Shows the ad: shown, impression, the reward (one "reward") to the listener, dismissed.</summary>
		public abstract void Show (Android.App.Activity activity, IOnUserEarnedRewardListener onUserEarnedRewardListener);

		/// <summary>
		/// Load hands one of these to OnAdLoaded for any request and never calls OnAdFailedToLoad,
		/// unlike the SDK, whose loads can fail.
		/// </summary>
		sealed class BlankAd : RewardedAd
		{
			bool shown;

			public BlankAd (string adUnitId) { AdUnitId = adUnitId; }

			public override string AdUnitId { get; }
			public override FullScreenContentCallback FullScreenContentCallback { get; set; }

			public override void Show (Android.App.Activity activity, IOnUserEarnedRewardListener onUserEarnedRewardListener)
			{
				MobileAds.ShowFullScreen ("rewarded", AdUnitId, shown, FullScreenContentCallback, () => onUserEarnedRewardListener?.OnUserEarnedReward (new RewardItem ()));
				shown = true;
			}
		}

		/// <summary>
		/// A fixed reward of 1 "reward", where the SDK gives the amount and type set for the ad
		/// unit.
		/// </summary>
		sealed class RewardItem : Java.Lang.Object, IRewardItem
		{
			public int Amount => 1;
			public string Type => "reward";
		}
	}

	[Register ("com/google/android/gms/ads/rewarded/RewardedAdLoadCallback", DoNotGenerateAcw = true)]
	public abstract class RewardedAdLoadCallback : Java.Lang.Object
	{
		public RewardedAdLoadCallback () { }
		protected RewardedAdLoadCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnAdFailedToLoad (LoadAdError p0) { }
		public virtual void OnAdLoaded (RewardedAd rewardedAd) { }
	}
}
