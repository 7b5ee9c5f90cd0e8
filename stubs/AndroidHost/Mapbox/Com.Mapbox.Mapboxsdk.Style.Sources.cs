// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Style.Sources): map sources.
using System;
using Android.Runtime;
using Com.Mapbox.Geojson;

namespace Com.Mapbox.Mapboxsdk.Style.Sources
{
	[Register ("com/mapbox/mapboxsdk/style/sources/Source", DoNotGenerateAcw = true)]
	public abstract class Source : Java.Lang.Object
	{
		protected Source () { }
		protected Source (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mapbox/mapboxsdk/style/sources/GeoJsonSource", DoNotGenerateAcw = true)]
	public class GeoJsonSource : Source
	{
		public GeoJsonSource (string id) { }
		protected GeoJsonSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetGeoJson (Feature feature) { }
		public virtual void SetGeoJson (FeatureCollection featureCollection) { }
	}

	[Register ("com/mapbox/mapboxsdk/style/sources/RasterSource", DoNotGenerateAcw = true)]
	public class RasterSource : Source
	{
		public RasterSource (string id, string uri) { }
		protected RasterSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
