// Stand-in for Google Play services Ads (Android.Gms.Ads.Interstitial): the interstitial ad, loaded blank.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.Interstitial
{
	[Register ("com/google/android/gms/ads/interstitial/InterstitialAd", DoNotGenerateAcw = true)]
	public abstract class InterstitialAd : Java.Lang.Object
	{
		protected InterstitialAd () { }
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract string AdUnitId { get; }
		public abstract FullScreenContentCallback FullScreenContentCallback { get; set; }

		/// <summary>Loads a blank ad: the callback's OnAdLoaded gets it on the UI thread.</summary>
		public static void Load (Context context, string adUnitId, AdRequest adRequest, InterstitialAdLoadCallback loadCallback)
			=> AndroidHost.Phone.Current.Post (() => loadCallback.OnAdLoaded (new BlankAd (adUnitId)));

		public abstract void Show (Android.App.Activity activity);

		/// <summary>
		/// The only InterstitialAd made here: Load hands one with just the ad unit id to OnAdLoaded
		/// for any request and never calls OnAdFailedToLoad, unlike the SDK, whose loads can fail.
		/// </summary>
		sealed class BlankAd : InterstitialAd
		{
			bool shown;

			public BlankAd (string adUnitId) { AdUnitId = adUnitId; }

			public override string AdUnitId { get; }
			public override FullScreenContentCallback FullScreenContentCallback { get; set; }

			public override void Show (Android.App.Activity activity)
			{
				MobileAds.ShowFullScreen ("interstitial", AdUnitId, shown, FullScreenContentCallback);
				shown = true;
			}
		}
	}

	[Register ("com/google/android/gms/ads/interstitial/InterstitialAdLoadCallback", DoNotGenerateAcw = true)]
	public abstract class InterstitialAdLoadCallback : Java.Lang.Object
	{
		public InterstitialAdLoadCallback () { }
		protected InterstitialAdLoadCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnAdFailedToLoad (LoadAdError p0) { }
		public virtual void OnAdLoaded (InterstitialAd interstitialAd) { }
	}
}
