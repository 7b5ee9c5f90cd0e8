// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Style.Sources): map sources. A GeoJSON source keeps the
// Java-side features it was given (AndroidHost.JavaSide.MapboxGeojson), a raster source its tile URL (or its tile set's).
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
		/// <summary>Tiles from a tile set: the source keeps the set's first tile URL as its URL.</summary>
		public RasterSource (string id, TileSet tileSet, int tileSize) : base (id) { Uri = tileSet.Tiles.Length > 0 ? tileSet.Tiles [0] : null; }
		protected RasterSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Uri { get; }
	}

	[Register ("com/mapbox/mapboxsdk/style/sources/TileSet", DoNotGenerateAcw = true)]
	public class TileSet : Java.Lang.Object
	{
		public TileSet (string tilejson, params string [] tiles)
		{
			Tilejson = tilejson;
			Tiles = tiles;
		}

		protected TileSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Tilejson { get; }
		/// <summary>The tile URL templates ({z}/{x}/{y}); nothing is fetched.</summary>
		public string [] Tiles { get; }
	}
}
