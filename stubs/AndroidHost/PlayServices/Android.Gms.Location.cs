// Stand-in for Google Play services Location (Android.Gms.Location): the fused location provider, which gives the
// phone's position (Android.Locations.LocationManager) as completed tasks and to the registered location callbacks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using AndroidHost;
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
			/// <summary>
			/// Each setter returns the builder and keeps nothing, so the built request carries no
			/// duration, age or priority, unlike Play services, where these shape the fix returned.
			/// </summary>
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

	[Register ("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
	public sealed class LocationRequest : Java.Lang.Object
	{
		LocationRequest () { }
		internal LocationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/gms/location/LocationRequest$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			/// <summary>
			/// Priority and interval are dropped here; Play services uses them to pace updates,
			/// while this stub delivers only on registration and on each move.
			/// </summary>
			public Builder (int priority, long intervalMillis) { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public LocationRequest Build () => new LocationRequest ();
		}
	}

	/// <summary>Receives the phone's position: once when registered, then whenever the phone moves.</summary>
	[Register ("com/google/android/gms/location/LocationCallback", DoNotGenerateAcw = true)]
	public class LocationCallback : Java.Lang.Object
	{
		public LocationCallback () { }
		protected LocationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnLocationAvailability (LocationAvailability locationAvailability) { }
		public virtual void OnLocationResult (LocationResult result) { }
	}

	[Register ("com/google/android/gms/location/LocationResult", DoNotGenerateAcw = true)]
	public sealed class LocationResult : Java.Lang.Object
	{
		internal LocationResult (IList<Android.Locations.Location> locations) { Locations = locations; }
		internal LocationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IList<Android.Locations.Location> Locations { get; }
		public Android.Locations.Location LastLocation => Locations.LastOrDefault ();
	}

	[Register ("com/google/android/gms/location/FusedLocationProviderClient", "", "Android.Gms.Location.IFusedLocationProviderClientInvoker")]
	public interface IFusedLocationProviderClient : IJavaObject, IJavaPeerable
	{
		Android.Gms.Tasks.Task LastLocation { get; }
		Android.Gms.Tasks.Task GetCurrentLocation (CurrentLocationRequest request, Android.Gms.Tasks.CancellationToken cancellationToken);
		Android.Gms.Tasks.Task GetLastLocation (LastLocationRequest lastLocationRequest);
		Android.Gms.Tasks.Task RequestLocationUpdates (LocationRequest request, LocationCallback callback, Looper looper);
		Android.Gms.Tasks.Task RemoveLocationUpdates (LocationCallback callback);
	}

	public static class FusedLocationProviderClientExtensions
	{
		public static Task<LocationAvailability> GetLocationAvailabilityAsync (this IFusedLocationProviderClient self)
			=> Task.FromResult (new LocationAvailability (LocationManager.GpsOn));
	}

	/// <summary>The fused provider over the phone's position: a fix while GPS is on, none (a null result) while it is off.</summary>
	sealed class FusedLocationProviderClient : Java.Lang.Object, IFusedLocationProviderClient
	{
		static readonly List<LocationCallback> callbacks = new List<LocationCallback> ();

		/// <summary>A new phone has no location callbacks registered.</summary>
		internal static void Reset ()
		{
			lock (callbacks)
				callbacks.Clear ();
		}

		/// <summary>The phone moved (or its GPS switched): each registered callback gets the new position on the UI thread.</summary>
		internal static void Moved ()
		{
			List<LocationCallback> registered;
			lock (callbacks)
				registered = callbacks.ToList ();
			foreach (var callback in registered)
				Deliver (callback);
		}

		static void Deliver (LocationCallback callback)
		{
			var fix = LocationManager.Fix ("fused", fresh: true);
			Phone.Current.Post (() => {
				callback.OnLocationAvailability (new LocationAvailability (fix != null));
				if (fix != null)
					callback.OnLocationResult (new LocationResult (new [] { fix }));
			});
		}

		public Android.Gms.Tasks.Task LastLocation => Android.Gms.Tasks.Tasks.ForResult (LocationManager.Fix ("fused", fresh: false));

		public Android.Gms.Tasks.Task GetLastLocation (LastLocationRequest lastLocationRequest) => LastLocation;

		/// <summary>
		/// The request and cancellation token are ignored here; in Play services the token can
		/// cancel the task.
		/// </summary>
		public Android.Gms.Tasks.Task GetCurrentLocation (CurrentLocationRequest request, Android.Gms.Tasks.CancellationToken cancellationToken)
			=> Android.Gms.Tasks.Tasks.ForResult (LocationManager.Fix ("fused", fresh: true));

		/// <summary>
		/// The looper is ignored here: callbacks run on the UI thread, where Play services calls
		/// them on the given looper's thread.
		/// </summary>
		public Android.Gms.Tasks.Task RequestLocationUpdates (LocationRequest request, LocationCallback callback, Looper looper)
		{
			lock (callbacks)
				if (!callbacks.Contains (callback))
					callbacks.Add (callback);
			Deliver (callback);
			return Android.Gms.Tasks.Tasks.ForResult (null);
		}

		public Android.Gms.Tasks.Task RemoveLocationUpdates (LocationCallback callback)
		{
			lock (callbacks)
				callbacks.Remove (callback);
			return Android.Gms.Tasks.Tasks.ForResult (null);
		}
	}

	[Register ("com/google/android/gms/location/LocationAvailability", DoNotGenerateAcw = true)]
	public sealed class LocationAvailability : Java.Lang.Object
	{
		internal LocationAvailability (bool available) { IsLocationAvailable = available; }
		internal LocationAvailability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsLocationAvailable { get; }
	}

	[Register ("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
	public class LocationServices : Java.Lang.Object
	{
		LocationServices () { }
		protected LocationServices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static IFusedLocationProviderClient GetFusedLocationProviderClient (Context context) => new FusedLocationProviderClient ();
	}

	[Register ("com/google/android/gms/location/Priority", DoNotGenerateAcw = true)]
	public sealed class Priority : Java.Lang.Object
	{
		public const int PriorityBalancedPowerAccuracy = 102;
		public const int PriorityLowPower = 104;

		Priority () { }
		internal Priority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
