// Stand-in for Google's User Messaging Platform (Com.Google.Android.Ump): consent is not required on the phone; the
// update and form callbacks are called (on the UI thread) as the SDK calls them when there is nothing to ask.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using AndroidHost;
using Java.Interop;

namespace Com.Google.Android.Ump
{
	[Register ("com/google/android/ump/UserMessagingPlatform", DoNotGenerateAcw = true)]
	public class UserMessagingPlatform : Java.Lang.Object
	{
		UserMessagingPlatform () { }
		protected UserMessagingPlatform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static IConsentInformation GetConsentInformation (Context context) => new NoConsentNeeded ();

		/// <summary>No form is required, so the listener hears at once that it was dismissed, without an error.</summary>
		public static void LoadAndShowConsentFormIfRequired (Activity activity, IConsentFormOnConsentFormDismissedListener onConsentFormDismissedListener)
			=> Phone.Current.Post (() => onConsentFormDismissedListener.OnConsentFormDismissed (null));

		sealed class NoConsentNeeded : Java.Lang.Object, IConsentInformation
		{
			public int ConsentStatus => ConsentInformationConsentStatus.NotRequired;
			public bool IsConsentFormAvailable => false;
			public bool CanRequestAds () => true;
			public void Reset () { }

			public void RequestConsentInfoUpdate (Activity activity, ConsentRequestParameters @params, IConsentInformationOnConsentInfoUpdateSuccessListener onConsentInfoUpdateSuccessListener, IConsentInformationOnConsentInfoUpdateFailureListener onConsentInfoUpdateFailureListener)
				=> Phone.Current.Post (() => onConsentInfoUpdateSuccessListener.OnConsentInfoUpdateSuccess ());
		}
	}

	[Register ("com/google/android/ump/ConsentInformation", "", "Com.Google.Android.Ump.IConsentInformationInvoker")]
	public interface IConsentInformation : IJavaObject, IJavaPeerable
	{
		int ConsentStatus { get; }
		bool IsConsentFormAvailable { get; }
		bool CanRequestAds ();
		void Reset ();
		void RequestConsentInfoUpdate (Activity activity, ConsentRequestParameters @params, IConsentInformationOnConsentInfoUpdateSuccessListener onConsentInfoUpdateSuccessListener, IConsentInformationOnConsentInfoUpdateFailureListener onConsentInfoUpdateFailureListener);
	}

	public static class ConsentInformationConsentStatus
	{
		public const int Unknown = 0;
		public const int NotRequired = 1;
		public const int Required = 2;
		public const int Obtained = 3;
	}

	[Register ("com/google/android/ump/ConsentInformation$OnConsentInfoUpdateSuccessListener", "", "Com.Google.Android.Ump.IConsentInformationOnConsentInfoUpdateSuccessListenerInvoker")]
	public interface IConsentInformationOnConsentInfoUpdateSuccessListener : IJavaObject, IJavaPeerable
	{
		void OnConsentInfoUpdateSuccess ();
	}

	[Register ("com/google/android/ump/ConsentInformation$OnConsentInfoUpdateFailureListener", "", "Com.Google.Android.Ump.IConsentInformationOnConsentInfoUpdateFailureListenerInvoker")]
	public interface IConsentInformationOnConsentInfoUpdateFailureListener : IJavaObject, IJavaPeerable
	{
		void OnConsentInfoUpdateFailure (FormError error);
	}

	[Register ("com/google/android/ump/ConsentForm$OnConsentFormDismissedListener", "", "Com.Google.Android.Ump.IConsentFormOnConsentFormDismissedListenerInvoker")]
	public interface IConsentFormOnConsentFormDismissedListener : IJavaObject, IJavaPeerable
	{
		void OnConsentFormDismissed (FormError error);
	}

	[Register ("com/google/android/ump/FormError", DoNotGenerateAcw = true)]
	public class FormError : Java.Lang.Object
	{
		public FormError (int errorCode, string message)
		{
			ErrorCode = errorCode;
			Message = message;
		}

		protected FormError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ErrorCode { get; }
		public string Message { get; }
	}

	[Register ("com/google/android/ump/ConsentRequestParameters", DoNotGenerateAcw = true)]
	public class ConsentRequestParameters : Java.Lang.Object
	{
		ConsentRequestParameters () { }
		protected ConsentRequestParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/ump/ConsentRequestParameters$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual ConsentRequestParameters Build () => new ConsentRequestParameters ();
			public virtual Builder SetTagForUnderAgeOfConsent (bool tagForUnderAgeOfConsent) => this;
		}
	}
}
