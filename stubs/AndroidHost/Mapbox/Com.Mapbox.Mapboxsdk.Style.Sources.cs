// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Style.Sources): map sources. A GeoJSON source keeps the
// Java-side features it was given (AndroidHost.JavaSide.MapboxGeojson), a raster source its tile URL.
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidHost.JavaSide;
using Com.Mapbox.Geojson;
using JavaFeature = AndroidHost.JavaSide.MapboxGeojson.Feature;
using JavaFeatureCollection = AndroidHost.JavaSide.MapboxGeojson.FeatureCollection;

namespace Com.Mapbox.Mapboxsdk.Style.Sources
{
	[Register ("com/mapbox/mapboxsdk/style/sources/Source", DoNotGenerateAcw = true)]
	public abstract class Source : Java.Lang.Object
	{
		protected Source (string id) { Id = id; }
		protected Source (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Id { get; }
	}

	[Register ("com/mapbox/mapboxsdk/style/sources/GeoJsonSource", DoNotGenerateAcw = true)]
	public class GeoJsonSource : Source
	{
		public GeoJsonSource (string id) : base (id) { }
		protected GeoJsonSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The features the source shows, in the order given; empty until SetGeoJson.</summary>
		public IReadOnlyList<JavaFeature> Features { get; private set; } = Array.Empty<JavaFeature> ();

		public virtual void SetGeoJson (Feature feature)
			=> Features = new [] { JavaVM.Deref<JavaFeature> (feature.Handle) };

		public virtual void SetGeoJson (FeatureCollection featureCollection)
			=> Features = JavaVM.Deref<JavaFeatureCollection> (featureCollection.Handle).Features;
	}

	[Register ("com/mapbox/mapboxsdk/style/sources/RasterSource", DoNotGenerateAcw = true)]
	public class RasterSource : Source
	{
		public RasterSource (string id, string uri) : base (id) { Uri = uri; }
		protected RasterSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Uri { get; }
	}
}
