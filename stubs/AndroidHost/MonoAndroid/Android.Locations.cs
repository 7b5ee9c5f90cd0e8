// Stand-in for Mono.Android's Android.Locations: a position on earth, and the location manager with the phone's own
// position and GPS switch (by default Amsterdam, 52.37403 N 4.88969 E, with GPS on; the launcher and tests move it).
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Provider { get; set; }
		public virtual double Latitude { get; set; }
		public virtual double Longitude { get; set; }
		/// <summary>When the fix was taken, in milliseconds since 1970 (UTC).</summary>
		public virtual long Time { get; set; }

		/// <summary>The distance in metres to the other point over the earth's surface (great circle, mean radius).</summary>
		public virtual float DistanceTo (Location dest)
		{
			const double earthRadiusMetres = 6371008.8;
			double Rad (double degrees) => degrees * Math.PI / 180.0;
			var dLat = Rad (dest.Latitude - Latitude);
			var dLon = Rad (dest.Longitude - Longitude);
			var a = Math.Sin (dLat / 2) * Math.Sin (dLat / 2) + Math.Cos (Rad (Latitude)) * Math.Cos (Rad (dest.Latitude)) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
			return (float) (earthRadiusMetres * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a)));
		}

		public override string ToString () => FormattableString.Invariant ($"Location[{Provider} {Latitude:0.000000},{Longitude:0.000000}]");
	}

	/// <summary>The phone's positioning: where the phone is, whether its GPS (location) switch is on, and when it last took a fix.</summary>
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public class LocationManager : Java.Lang.Object
	{
		static readonly object gate = new object ();
		static double latitude, longitude;
		static bool gps;
		static DateTimeOffset fixTime;

		/// <summary>A new phone stands in Amsterdam with GPS on.</summary>
		internal static void Reset ()
		{
			lock (gate) {
				latitude = 52.37403;
				longitude = 4.88969;
				gps = true;
				fixTime = DateTimeOffset.UtcNow;
			}
		}

		static LocationManager () => Reset ();

		public LocationManager () { }
		protected LocationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal static bool GpsOn {
			get { lock (gate) return gps; }
		}

		/// <summary>Moves the phone; it has a fix there now.</summary>
		internal static void MoveTo (double lat, double lon)
		{
			lock (gate) {
				latitude = lat;
				longitude = lon;
				fixTime = DateTimeOffset.UtcNow;
			}
		}

		internal static void SetGps (bool on)
		{
			lock (gate)
				gps = on;
		}

		/// <summary>The phone's position as a fix of that provider: the last one, or a fresh one taken now; null with GPS off.</summary>
		internal static Location Fix (string provider, bool fresh)
		{
			lock (gate) {
				if (!gps)
					return null;
				if (fresh)
					fixTime = DateTimeOffset.UtcNow;
				return new Location (provider) { Latitude = latitude, Longitude = longitude, Time = fixTime.ToUnixTimeMilliseconds () };
			}
		}
	}
}
