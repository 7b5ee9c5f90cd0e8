// Stand-in for Google Play services Ads (Android.Gms.Ads): ad requests, banner ads and the full-screen callbacks.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Android.Gms.Ads
{
	[Register ("com/google/android/gms/ads/AdError", DoNotGenerateAcw = true)]
	public class AdError : Java.Lang.Object
	{
		public AdError () { }
		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/ads/LoadAdError", DoNotGenerateAcw = true)]
	public sealed class LoadAdError : AdError
	{
		public LoadAdError () { }
		internal LoadAdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
	public class AdRequest : Java.Lang.Object
	{
		public AdRequest () { }
		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual AdRequest Build () => new AdRequest ();
		}
	}

	[Register ("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
	public sealed class AdSize : Java.Lang.Object
	{
		public AdSize () { }
		internal AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static AdSize GetCurrentOrientationAnchoredAdaptiveBannerAdSize (Context context, int width) => new AdSize ();
		public static AdSize GetCurrentOrientationInlineAdaptiveBannerAdSize (Context context, int width) => new AdSize ();
		public static AdSize GetInlineAdaptiveBannerAdSize (int width, int maxHeight) => new AdSize ();
	}

	[Register ("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
	public sealed class AdView : ViewGroup
	{
		public AdView (Context context) : base (context) { }
		public AdView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AdSize AdSize { get; set; }
		public string AdUnitId { get; set; }

		public void Destroy () { }
		public void LoadAd (AdRequest adRequest) { }
		public void Pause () { }
		public void Resume () { }
	}

	[Register ("com/google/android/gms/ads/FullScreenContentCallback", DoNotGenerateAcw = true)]
	public abstract class FullScreenContentCallback : Java.Lang.Object
	{
		protected FullScreenContentCallback () { }
		protected FullScreenContentCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/ads/OnUserEarnedRewardListener", "", "Android.Gms.Ads.IOnUserEarnedRewardListenerInvoker")]
	public interface IOnUserEarnedRewardListener : IJavaObject, IJavaPeerable
	{
		void OnUserEarnedReward (Android.Gms.Ads.Rewarded.IRewardItem rewardItem);
	}
}
