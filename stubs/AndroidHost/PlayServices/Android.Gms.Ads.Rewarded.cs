// Stand-in for Google Play services Ads (Android.Gms.Ads.Rewarded): the rewarded ad and its load callback.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Ads.Rewarded
{
	[Register ("com/google/android/gms/ads/rewarded/RewardItem", "", "Android.Gms.Ads.Rewarded.IRewardItemInvoker")]
	public interface IRewardItem : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/google/android/gms/ads/rewarded/RewardedAd", DoNotGenerateAcw = true)]
	public abstract class RewardedAd : Java.Lang.Object
	{
		protected RewardedAd () { }
		protected RewardedAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract FullScreenContentCallback FullScreenContentCallback { get; set; }

		public static void Load (Context context, string adUnitId, AdRequest adRequest, RewardedAdLoadCallback loadCallback) { }

		public abstract void Show (Android.App.Activity activity, IOnUserEarnedRewardListener onUserEarnedRewardListener);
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
