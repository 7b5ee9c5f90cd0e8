// Stand-in for Google Play services Ads (Android.Gms.Ads.Initialization): the callback of MobileAds.Initialize.
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Ads.Initialization
{
	/// <summary>
	/// Empty here; the SDK's InitializationStatus also gives each mediation adapter's status.
	/// </summary>
	[Register ("com/google/android/gms/ads/initialization/InitializationStatus", "", "Android.Gms.Ads.Initialization.IInitializationStatusInvoker")]
	public interface IInitializationStatus : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/google/android/gms/ads/initialization/OnInitializationCompleteListener", "", "Android.Gms.Ads.Initialization.IOnInitializationCompleteListenerInvoker")]
	public interface IOnInitializationCompleteListener : IJavaObject, IJavaPeerable
	{
		void OnInitializationComplete (IInitializationStatus initializationStatus);
	}
}
