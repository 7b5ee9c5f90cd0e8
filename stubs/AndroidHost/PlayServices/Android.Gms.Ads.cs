// Stand-in for Google Play services Ads (Android.Gms.Ads): ad requests, banner ads and the full-screen callbacks. Ads
// load a blank ad and call the app's callbacks in their usual order, on the UI thread; the phone keeps a record of the
// full-screen ads shown.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Ads.Initialization;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidHost;
using Java.Interop;

namespace Android.Gms.Ads
{
	[Register ("com/google/android/gms/ads/AdError", DoNotGenerateAcw = true)]
	public class AdError : Java.Lang.Object
	{
		public AdError (int code, string message, string domain)
		{
			Code = code;
			Message = message;
			Domain = domain;
		}

		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Code { get; }
		public string Message { get; }
		public string Domain { get; }

		public override string ToString () => $"{{ Code: {Code}, Message: {Message}, Domain: {Domain} }}";
	}

	[Register ("com/google/android/gms/ads/LoadAdError", DoNotGenerateAcw = true)]
	public sealed class LoadAdError : AdError
	{
		public LoadAdError (int code, string message, string domain) : base (code, message, domain) { }
		internal LoadAdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
	public class AdRequest : Java.Lang.Object
	{
		protected AdRequest () { }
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
		public AdSize (int width, int height)
		{
			Width = width;
			Height = height;
		}

		internal AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>In dp; 0 for an inline ad's open height.</summary>
		public int Width { get; }
		public int Height { get; }

		/// <summary>An anchored adaptive banner: the width asked, about a seventh of it high, between 50 and 90 dp.</summary>
		public static AdSize GetCurrentOrientationAnchoredAdaptiveBannerAdSize (Context context, int width) => new AdSize (width, Math.Clamp (width / 7, 50, 90));
		public static AdSize GetCurrentOrientationInlineAdaptiveBannerAdSize (Context context, int width) => new AdSize (width, 0);
		public static AdSize GetInlineAdaptiveBannerAdSize (int width, int maxHeight) => new AdSize (width, maxHeight);
	}

	/// <summary>Hears about a banner's ad.</summary>
	[Register ("com/google/android/gms/ads/AdListener", DoNotGenerateAcw = true)]
	public abstract class AdListener : Java.Lang.Object
	{
		protected AdListener () { }
		protected AdListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnAdClicked () { }
		public virtual void OnAdFailedToLoad (LoadAdError p0) { }
		public virtual void OnAdImpression () { }
		public virtual void OnAdLoaded () { }
	}

	/// <summary>A banner: LoadAd loads a blank ad, then its listener hears OnAdLoaded and OnAdImpression. The screen shows "[ad: banner …]".</summary>
	[Register ("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
	public sealed class AdView : ViewGroup, IScreenText
	{
		bool loaded;

		public AdView (Context context) : base (context) { }
		public AdView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AdSize AdSize { get; set; }
		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }

		public void LoadAd (AdRequest adRequest)
		{
			if (AdUnitId == null || AdSize == null)
				throw new Java.Lang.IllegalStateException ("The ad size and ad unit ID must be set before loadAd is called.");
			Phone.Current.Post (() => {
				loaded = true;
				AdListener?.OnAdLoaded ();
				AdListener?.OnAdImpression ();
			});
		}

		public void Destroy () => loaded = false;
		public void Pause () { }
		public void Resume () { }

		public string ScreenText => loaded ? $"[ad: banner {AdUnitId}]" : "[ad: banner, not loaded]";
	}

	/// <summary>Hears about a full-screen ad being shown and dismissed.</summary>
	[Register ("com/google/android/gms/ads/FullScreenContentCallback", DoNotGenerateAcw = true)]
	public abstract class FullScreenContentCallback : Java.Lang.Object
	{
		protected FullScreenContentCallback () { }
		protected FullScreenContentCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnAdClicked () { }
		public virtual void OnAdDismissedFullScreenContent () { }
		public virtual void OnAdFailedToShowFullScreenContent (AdError adError) { }
		public virtual void OnAdImpression () { }
		public virtual void OnAdShowedFullScreenContent () { }
	}

	[Register ("com/google/android/gms/ads/OnUserEarnedRewardListener", "", "Android.Gms.Ads.IOnUserEarnedRewardListenerInvoker")]
	public interface IOnUserEarnedRewardListener : IJavaObject, IJavaPeerable
	{
		void OnUserEarnedReward (Android.Gms.Ads.Rewarded.IRewardItem rewardItem);
	}

	/// <summary>The Mobile Ads SDK: its start, and the phone's record of the full-screen ads shown.</summary>
	[Register ("com/google/android/gms/ads/MobileAds", DoNotGenerateAcw = true)]
	public class MobileAds : Java.Lang.Object
	{
		static readonly List<string> shown = new List<string> ();

		/// <summary>A new phone has shown no ads.</summary>
		internal static void Reset ()
		{
			lock (shown)
				shown.Clear ();
		}

		/// <summary>The full-screen ads shown, in order: "[ad: interstitial ca-app-pub-…]".</summary>
		internal static List<string> Shown ()
		{
			lock (shown)
				return shown.ToList ();
		}

		MobileAds () { }
		protected MobileAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static void Initialize (Context context) { }

		public static void Initialize (Context context, IOnInitializationCompleteListener listener)
			=> Phone.Current.Post (() => listener.OnInitializationComplete (new InitializationStatus ()));

		/// <summary>
		/// Shows a full-screen ad as the SDK does, on the UI thread: the callback hears it shown (and its impression),
		/// the rewarded ad's listener its reward, and the callback its dismissal at once (the phone dismisses it). An ad
		/// shows once; a second Show fails to show.
		/// </summary>
		internal static void ShowFullScreen (string kind, string adUnitId, bool shownBefore, FullScreenContentCallback callback, Action earnReward = null)
		{
			Phone.Current.Post (() => {
				if (shownBefore) {
					callback?.OnAdFailedToShowFullScreenContent (new AdError (1, "The ad has already been shown.", "com.google.android.gms.ads"));
					return;
				}
				lock (shown)
					shown.Add ($"[ad: {kind} {adUnitId}]");
				callback?.OnAdShowedFullScreenContent ();
				callback?.OnAdImpression ();
				earnReward?.Invoke ();
				callback?.OnAdDismissedFullScreenContent ();
			});
		}

		sealed class InitializationStatus : Java.Lang.Object, IInitializationStatus
		{
		}
	}
}
