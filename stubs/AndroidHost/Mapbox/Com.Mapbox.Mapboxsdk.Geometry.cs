// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Geometry): a point on the map and a box of points.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Com.Mapbox.Mapboxsdk.Geometry
{
	[Register ("com/mapbox/mapboxsdk/geometry/LatLng", DoNotGenerateAcw = true)]
	public class LatLng : Java.Lang.Object
	{
		/// <summary>The SDK's earth radius (GeometryConstants.RADIUS_EARTH_METERS).</summary>
		const double EarthRadiusMetres = 6378137;

		/// <summary>
		/// Any values are kept as given; the SDK's constructor and setters throw on a latitude
		/// outside -90 to 90 or on a non-finite value.
		/// </summary>
		public LatLng (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		protected LatLng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual double Latitude { get; set; }
		public virtual double Longitude { get; set; }

		/// <summary>The great-circle distance in metres (haversine).</summary>
		public virtual double DistanceTo (LatLng other)
		{
			double lat1 = Latitude * Math.PI / 180, lat2 = other.Latitude * Math.PI / 180;
			double dLat = lat2 - lat1, dLon = (other.Longitude - Longitude) * Math.PI / 180;
			double h = Math.Sin (dLat / 2) * Math.Sin (dLat / 2) + Math.Cos (lat1) * Math.Cos (lat2) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
			return 2 * EarthRadiusMetres * Math.Asin (Math.Min (1, Math.Sqrt (h)));
		}

		public override string ToString ()
			=> string.Format (CultureInfo.InvariantCulture, "LatLng [latitude={0}, longitude={1}, altitude=0.0]", Latitude, Longitude);
	}

	[Register ("com/mapbox/mapboxsdk/geometry/LatLngBounds", DoNotGenerateAcw = true)]
	public class LatLngBounds : Java.Lang.Object
	{
		LatLngBounds (double north, double east, double south, double west)
		{
			NorthEast = new LatLng (north, east);
			SouthWest = new LatLng (south, west);
		}

		protected LatLngBounds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual LatLng Center => new LatLng ((NorthEast.Latitude + SouthWest.Latitude) / 2, (NorthEast.Longitude + SouthWest.Longitude) / 2);
		public virtual LatLng NorthEast { get; }
		public virtual LatLng SouthWest { get; }

		[Register ("com/mapbox/mapboxsdk/geometry/LatLngBounds$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			readonly List<LatLng> points = new List<LatLng> ();

			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>The smallest box holding every included point; as in the SDK, it needs at least two.</summary>
			public LatLngBounds Build ()
			{
				if (points.Count < 2)
					throw new InvalidOperationException ("Cannot create a LatLngBounds from " + points.Count + " items");
				return new LatLngBounds (points.Max (p => p.Latitude), points.Max (p => p.Longitude), points.Min (p => p.Latitude), points.Min (p => p.Longitude));
			}

			public Builder Include (LatLng latLng)
			{
				points.Add (latLng);
				return this;
			}
		}
	}
}
