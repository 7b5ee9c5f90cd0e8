// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Geometry): a point on the map and a box of points.
using System;
using Android.Runtime;

namespace Com.Mapbox.Mapboxsdk.Geometry
{
	[Register ("com/mapbox/mapboxsdk/geometry/LatLng", DoNotGenerateAcw = true)]
	public class LatLng : Java.Lang.Object
	{
		public LatLng (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		protected LatLng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual double Latitude { get; set; }
		public virtual double Longitude { get; set; }

		public virtual double DistanceTo (LatLng other) => 0;
	}

	[Register ("com/mapbox/mapboxsdk/geometry/LatLngBounds", DoNotGenerateAcw = true)]
	public class LatLngBounds : Java.Lang.Object
	{
		public LatLngBounds () { }
		protected LatLngBounds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual LatLng Center { get; set; }
		public virtual LatLng NorthEast { get; set; }
		public virtual LatLng SouthWest { get; set; }

		[Register ("com/mapbox/mapboxsdk/geometry/LatLngBounds$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public LatLngBounds Build () => new LatLngBounds ();
			public Builder Include (LatLng latLng) => this;
		}
	}
}
