// Stand-in for Google Play services Ads (Android.Gms.Ads.Hack, the binding's typed load callbacks): imported only.
using System;
using Android.Gms.Ads.Interstitial;
using Android.Runtime;

namespace Android.Gms.Ads.Hack
{
	[Register ("mono/android/gms/ads/hack/InterstitialCallback", DoNotGenerateAcw = true)]
	public abstract class InterstitialCallback : InterstitialAdLoadCallback
	{
		protected InterstitialCallback () { }
		protected InterstitialCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
