// Stand-in for Google Play services Location (Android.Gms.Location): the fused location provider.
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/CurrentLocationRequest", DoNotGenerateAcw = true)]
	public sealed class CurrentLocationRequest : Java.Lang.Object
	{
		public CurrentLocationRequest () { }
		internal CurrentLocationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/gms/location/CurrentLocationRequest$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public CurrentLocationRequest Build () => new CurrentLocationRequest ();
			public Builder SetDurationMillis (long durationMillis) => this;
			public Builder SetMaxUpdateAgeMillis (long maxUpdateAgeMillis) => this;
			public Builder SetPriority (int priority) => this;
		}
	}

	[Register ("com/google/android/gms/location/LastLocationRequest", DoNotGenerateAcw = true)]
	public sealed class LastLocationRequest : Java.Lang.Object
	{
		public LastLocationRequest () { }
		internal LastLocationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/gms/location/LastLocationRequest$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public LastLocationRequest Build () => new LastLocationRequest ();
			public Builder SetMaxUpdateAgeMillis (long maxUpdateAgeMillis) => this;
		}
	}

	[Register ("com/google/android/gms/location/FusedLocationProviderClient", "", "Android.Gms.Location.IFusedLocationProviderClientInvoker")]
	public interface IFusedLocationProviderClient : IJavaObject, IJavaPeerable
	{
		Android.Gms.Tasks.Task GetCurrentLocation (CurrentLocationRequest request, Android.Gms.Tasks.CancellationToken cancellationToken);
		Android.Gms.Tasks.Task GetLastLocation (LastLocationRequest lastLocationRequest);
	}

	public static class FusedLocationProviderClientExtensions
	{
		public static Task<LocationAvailability> GetLocationAvailabilityAsync (this IFusedLocationProviderClient self) => Task.FromResult<LocationAvailability> (null);
	}

	[Register ("com/google/android/gms/location/LocationAvailability", DoNotGenerateAcw = true)]
	public sealed class LocationAvailability : Java.Lang.Object
	{
		public LocationAvailability () { }
		internal LocationAvailability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsLocationAvailable { get; set; }
	}

	[Register ("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
	public class LocationServices : Java.Lang.Object
	{
		public LocationServices () { }
		protected LocationServices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static IFusedLocationProviderClient GetFusedLocationProviderClient (Context context) => default;
	}

	[Register ("com/google/android/gms/location/Priority", DoNotGenerateAcw = true)]
	public sealed class Priority : Java.Lang.Object
	{
		public const int PriorityBalancedPowerAccuracy = 102;
		public const int PriorityLowPower = 104;

		public Priority () { }
		internal Priority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
