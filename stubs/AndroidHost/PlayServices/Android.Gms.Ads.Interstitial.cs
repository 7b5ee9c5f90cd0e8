// Stand-in for Google Play services Ads (Android.Gms.Ads.Interstitial): the interstitial ad.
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

		public abstract FullScreenContentCallback FullScreenContentCallback { get; set; }

		public static void Load (Context context, string adUnitId, AdRequest adRequest, InterstitialAdLoadCallback loadCallback) { }

		public abstract void Show (Android.App.Activity activity);
	}

	[Register ("com/google/android/gms/ads/interstitial/InterstitialAdLoadCallback", DoNotGenerateAcw = true)]
	public abstract class InterstitialAdLoadCallback : Java.Lang.Object
	{
		protected InterstitialAdLoadCallback () { }
		protected InterstitialAdLoadCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
