// Stand-in for Google Play services Ads (Android.Gms.Ads.AppOpen): the app-open ad, loaded blank.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.AppOpen
{
	/// <summary>
	/// The only AppOpenAd made here: Load hands one with just the ad unit id to OnAdLoaded for any
	/// request and never calls OnAdFailedToLoad, unlike the SDK, whose loads can fail.
	/// </summary>
	[Register ("com/google/android/gms/ads/appopen/AppOpenAd", DoNotGenerateAcw = true)]
	public abstract class AppOpenAd : Java.Lang.Object
	{
		public const int AppOpenAdOrientationPortrait = 1;

		protected AppOpenAd () { }
		protected AppOpenAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract string AdUnitId { get; }
		public abstract FullScreenContentCallback FullScreenContentCallback { get; set; }

		/// <summary>Loads a blank ad: the callback's OnAdLoaded gets it on the UI thread.</summary>
		public static void Load (Context context, string adUnitId, AdRequest adRequest, int orientation, AppOpenAdLoadCallback loadCallback)
			=> AndroidHost.Phone.Current.Post (() => loadCallback.OnAdLoaded (new BlankAd (adUnitId)));

		public abstract void Show (Android.App.Activity activity);

		sealed class BlankAd : AppOpenAd
		{
			bool shown;

			public BlankAd (string adUnitId) { AdUnitId = adUnitId; }

			public override string AdUnitId { get; }
			public override FullScreenContentCallback FullScreenContentCallback { get; set; }

			public override void Show (Android.App.Activity activity)
			{
				MobileAds.ShowFullScreen ("app open", AdUnitId, shown, FullScreenContentCallback);
				shown = true;
			}
		}

		[Register ("com/google/android/gms/ads/appopen/AppOpenAd$AppOpenAdLoadCallback", DoNotGenerateAcw = true)]
		public abstract class AppOpenAdLoadCallback : Java.Lang.Object
		{
			public AppOpenAdLoadCallback () { }
			protected AppOpenAdLoadCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void OnAdFailedToLoad (LoadAdError p0) { }
			public virtual void OnAdLoaded (AppOpenAd appOpenAd) { }
		}
	}
}
