// Stand-in for Google Play services Ads (Android.Gms.Ads.AppOpen): the app-open ad.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.AppOpen
{
	[Register ("com/google/android/gms/ads/appopen/AppOpenAd", DoNotGenerateAcw = true)]
	public abstract class AppOpenAd : Java.Lang.Object
	{
		public const int AppOpenAdOrientationPortrait = 1;

		protected AppOpenAd () { }
		protected AppOpenAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract FullScreenContentCallback FullScreenContentCallback { get; set; }

		public static void Load (Context context, string adUnitId, AdRequest adRequest, int orientation, AppOpenAdLoadCallback loadCallback) { }

		public abstract void Show (Android.App.Activity activity);

		[Register ("com/google/android/gms/ads/appopen/AppOpenAd$AppOpenAdLoadCallback", DoNotGenerateAcw = true)]
		public abstract class AppOpenAdLoadCallback : Java.Lang.Object
		{
			protected AppOpenAdLoadCallback () { }
			protected AppOpenAdLoadCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
