// Stand-in for Google Play services Base (Android.Gms.Common): whether Play services is present.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;

		public ConnectionResult () { }
		internal ConnectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public class GoogleApiAvailability : Java.Lang.Object
	{
		public GoogleApiAvailability () { }
		protected GoogleApiAvailability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static GoogleApiAvailability Instance { get; set; } = new GoogleApiAvailability ();

		/// <summary>
		/// Always reports Success here; Play services returns another code when it is missing or
		/// outdated.
		/// </summary>
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;
	}
}
