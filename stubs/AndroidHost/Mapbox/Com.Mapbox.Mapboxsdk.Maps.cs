// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Maps): the map view, the map and its style. The map is
// ready at once and keeps its style, sources, layers and camera; a linear projection around the camera turns screen
// points into LatLng and back; QueryRenderedFeatures returns the features of a layer's source near a point.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidHost;
using AndroidHost.JavaSide;
using Com.Mapbox.Geojson;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using Java.Interop;
using JavaFeature = AndroidHost.JavaSide.MapboxGeojson.Feature;
using Layer = Com.Mapbox.Mapboxsdk.Style.Layers.Layer;
using Source = Com.Mapbox.Mapboxsdk.Style.Sources.Source;

namespace Com.Mapbox.Mapboxsdk.Maps
{
	[Register ("com/mapbox/mapboxsdk/maps/OnMapReadyCallback", "", "Com.Mapbox.Mapboxsdk.Maps.IOnMapReadyCallbackInvoker")]
	public interface IOnMapReadyCallback : IJavaObject, IJavaPeerable
	{
		void OnMapReady (MapboxMap p0);
	}

	[Register ("com/mapbox/mapboxsdk/maps/TelemetryDefinition", "", "Com.Mapbox.Mapboxsdk.Maps.ITelemetryDefinitionInvoker")]
	public interface ITelemetryDefinition : IJavaObject, IJavaPeerable
	{
		void DisableTelemetrySession ();
		void SetUserTelemetryRequestState (bool enabled);
	}

	/// <summary>The map on screen. Taps given to the phone (IMapSurface) become the map's click events.</summary>
	[Register ("com/mapbox/mapboxsdk/maps/MapView", DoNotGenerateAcw = true)]
	public class MapView : FrameLayout, IMapSurface, IScreenText
	{
		MapboxMap map;

		public MapView (Context context) : base (context) { }
		public MapView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The last lifecycle call the view was given ("created", "started", "resumed" … "destroyed").</summary>
		public string State { get; private set; } = "new";

		/// <summary>The map is ready at once: the callback runs before GetMapAsync returns.</summary>
		public virtual void GetMapAsync (IOnMapReadyCallback callback)
		{
			map ??= new MapboxMap (this);
			callback.OnMapReady (map);
		}

		public virtual void OnCreate (Bundle savedInstanceState) => State = "created";
		public virtual void OnDestroy () => State = "destroyed";
		public virtual void OnLowMemory () { }
		public virtual void OnPause () => State = "paused";
		public virtual void OnResume () => State = "resumed";
		public virtual void OnStart () => State = "started";
		public virtual void OnStop () => State = "stopped";

		/// <summary>The view's size in pixels; a view the stand-in has not laid out counts as a 1080x1920 screen.</summary>
		internal int ScreenWidth => Width > 0 ? Width : 1080;
		internal int ScreenHeight => Height > 0 ? Height : 1920;

		/// <summary>A tap on a map that is not loaded yet does nothing, as on a phone.</summary>
		public void Tap (double latitude, double longitude, bool longPress) => map?.Click (new LatLng (latitude, longitude), longPress);

		public string ScreenText => map == null ? "[map: not loaded]" : map.Describe ();
	}

	[Register ("com/mapbox/mapboxsdk/maps/MapboxMap", DoNotGenerateAcw = true)]
	public sealed class MapboxMap : Java.Lang.Object
	{
		internal MapboxMap (MapView view)
		{
			View = view;
			Projection = new Projection (this);
		}

		internal MapboxMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal MapView View { get; }

		public event EventHandler<MapClickEventArgs> MapClick;
		public event EventHandler<MapLongClickEventArgs> MapLongClick;

		/// <summary>The camera starts over 0,0 at zoom 0, as a style without a default position leaves it.</summary>
		public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (0, 0), 0);
		public Projection Projection { get; }

		/// <summary>Null until a style has loaded.</summary>
		public Style Style { get; private set; }

		public void MoveCamera (ICameraUpdate update) => CameraPosition = update.GetCameraPosition (this);

		/// <summary>Animations end at once: the camera is where the update puts it when the call returns.</summary>
		public void AnimateCamera (ICameraUpdate update) => MoveCamera (update);
		public void AnimateCamera (ICameraUpdate update, int durationMs) => MoveCamera (update);
		public void EaseCamera (ICameraUpdate update, int durationMs) => MoveCamera (update);

		/// <summary>
		/// The features of the named layers' GeoJSON sources (every layer's when none is named) whose points are drawn
		/// within 20 px of the screen point, top layer first.
		/// </summary>
		public IList<Feature> QueryRenderedFeatures (PointF coordinates, params string [] layerIds)
		{
			var found = new List<Feature> ();
			if (Style == null)
				return found;
			foreach (var layer in Style.Layers.Reverse ()) {
				if (layerIds != null && layerIds.Length > 0 && !layerIds.Contains (layer.Id))
					continue;
				if (!(Style.GetSourceAs (layer.SourceId) is GeoJsonSource source))
					continue;
				foreach (var feature in source.Features.Where (f => f != null && Points (f.Geometry).Any (p => Projection.PixelsBetween (coordinates, p) <= 20)))
					found.Add (Java.Lang.Object.GetObject<Feature> (JavaVM.Ref (feature), JniHandleOwnership.DoNotTransfer));
			}
			return found;
		}

		static IEnumerable<AndroidHost.JavaSide.MapboxGeojson.Point> Points (AndroidHost.JavaSide.MapboxGeojson.Geometry geometry)
		{
			switch (geometry) {
			case AndroidHost.JavaSide.MapboxGeojson.Point p: return new [] { p };
			case AndroidHost.JavaSide.MapboxGeojson.LineString l: return l.Coordinates;
			case AndroidHost.JavaSide.MapboxGeojson.Polygon p: return p.Coordinates.SelectMany (ring => ring);
			default: return Enumerable.Empty<AndroidHost.JavaSide.MapboxGeojson.Point> ();
			}
		}

		/// <summary>The style is built from the builder and loaded at once; the callback runs before SetStyle returns.</summary>
		public void SetStyle (Style.Builder builder, Style.IOnStyleLoaded callback)
		{
			Style = builder.Build ();
			callback?.OnStyleLoaded (Style);
		}

		/// <summary>A tap at a point: a long press raises MapLongClick, a short one MapClick.</summary>
		internal void Click (LatLng point, bool longPress)
		{
			if (longPress)
				MapLongClick?.Invoke (this, new MapLongClickEventArgs (false, point));
			else
				MapClick?.Invoke (this, new MapClickEventArgs (false, point));
		}

		/// <summary>One line for the screen: the camera, the style, each GeoJSON source with its first features, each raster layer's tiles.</summary>
		internal string Describe ()
		{
			var parts = new List<string> {
				string.Format (CultureInfo.InvariantCulture, "map at {0:0.####},{1:0.####} zoom {2:0.##}", CameraPosition.Target.Latitude, CameraPosition.Target.Longitude, CameraPosition.Zoom)
			};
			if (Style == null)
				parts.Add ("no style");
			else {
				parts.Add ("style " + Style.Uri);
				foreach (var source in Style.Sources.OfType<GeoJsonSource> ())
					parts.Add (source.Id + ": " + source.Features.Count + (source.Features.Count == 1 ? " feature" : " features")
						+ string.Concat (source.Features.Take (3).Select (f => " {" + string.Join (", ", (f?.Properties ?? new Dictionary<string, object> ()).Select (p => p.Key + "=" + p.Value)) + "}"))
						+ (source.Features.Count > 3 ? " …" : ""));
				foreach (var layer in Style.Layers.OfType<RasterLayer> ())
					parts.Add (layer.Id + ": tiles " + (Style.GetSourceAs (layer.SourceId) as RasterSource)?.Uri
						+ (layer.Properties.TryGetValue ("raster-opacity", out var opacity) ? " " + opacity : ""));
			}
			return "[" + string.Join ("; ", parts) + "]";
		}

		public class MapClickEventArgs : EventArgs
		{
			public MapClickEventArgs (bool handled, LatLng p0)
			{
				Handled = handled;
				P0 = p0;
			}

			public bool Handled { get; set; }
			public LatLng P0 { get; }
		}

		public class MapLongClickEventArgs : EventArgs
		{
			public MapLongClickEventArgs (bool handled, LatLng p0)
			{
				Handled = handled;
				P0 = p0;
			}

			public bool Handled { get; set; }
			public LatLng P0 { get; }
		}
	}

	/// <summary>
	/// A linear projection around the camera: the camera target is the centre of the view, and one pixel is as many
	/// degrees as Web Mercator's 256-px tiles give at the equator at the camera's zoom (360 / (256 · 2^zoom)),
	/// the same across and down.
	/// </summary>
	[Register ("com/mapbox/mapboxsdk/maps/Projection", DoNotGenerateAcw = true)]
	public class Projection : Java.Lang.Object
	{
		readonly MapboxMap map;

		internal Projection (MapboxMap map) { this.map = map; }
		protected Projection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static double DegreesPerPixel (double zoom) => 360 / (256 * Math.Pow (2, zoom));

		public virtual PointF ToScreenLocation (LatLng location)
		{
			var camera = map.CameraPosition;
			var d = DegreesPerPixel (camera.Zoom);
			return new PointF ((float) (map.View.ScreenWidth / 2.0 + (location.Longitude - camera.Target.Longitude) / d),
				(float) (map.View.ScreenHeight / 2.0 - (location.Latitude - camera.Target.Latitude) / d));
		}

		/// <summary>How far apart, in screen pixels, a screen point and a GeoJSON point are drawn.</summary>
		internal double PixelsBetween (PointF screen, AndroidHost.JavaSide.MapboxGeojson.Point point)
		{
			var p = ToScreenLocation (new LatLng (point.Latitude, point.Longitude));
			return Math.Sqrt ((p.X - screen.X) * (p.X - screen.X) + (p.Y - screen.Y) * (p.Y - screen.Y));
		}

		/// <summary>The highest zoom (0 to 22) at which the box fits inside the view less the padding on each side.</summary>
		internal double ZoomToFit (LatLngBounds bounds, int padding)
		{
			double width = Math.Max (1, map.View.ScreenWidth - 2 * padding), height = Math.Max (1, map.View.ScreenHeight - 2 * padding);
			double degreesPerPixel = Math.Max ((bounds.NorthEast.Longitude - bounds.SouthWest.Longitude) / width, (bounds.NorthEast.Latitude - bounds.SouthWest.Latitude) / height);
			if (degreesPerPixel <= 0)
				return 22;
			return Math.Clamp (Math.Log2 (360 / (256 * degreesPerPixel)), 0, 22);
		}
	}

	[Register ("com/mapbox/mapboxsdk/maps/Style", DoNotGenerateAcw = true)]
	public class Style : Java.Lang.Object
	{
		public const string MapboxStreets = "mapbox://styles/mapbox/streets-v11";

		readonly List<Source> sources = new List<Source> ();
		readonly List<Layer> layers = new List<Layer> ();
		readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap> ();

		Style (string uri) { Uri = uri; }
		protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Uri { get; }

		/// <summary>The sources in the order they were added.</summary>
		public IReadOnlyList<Source> Sources => sources;

		/// <summary>The layers bottom to top.</summary>
		public IReadOnlyList<Layer> Layers => layers;

		public virtual void AddImage (string name, Bitmap image) => images [name] = image;

		/// <summary>A layer id can be added once, as in the SDK (CannotAddLayerException).</summary>
		public virtual void AddLayer (Layer layer)
		{
			CheckNewLayer (layer);
			layers.Add (layer);
		}

		public virtual void AddLayerBelow (Layer layer, string below)
		{
			CheckNewLayer (layer);
			int index = layers.FindIndex (l => l.Id == below);
			if (index < 0)
				throw new InvalidOperationException ("Could not find layer " + below);
			layers.Insert (index, layer);
		}

		void CheckNewLayer (Layer layer)
		{
			if (GetLayer (layer.Id) != null)
				throw new InvalidOperationException ("Layer " + layer.Id + " already exists");
		}

		/// <summary>A source id can be added once, as in the SDK (CannotAddSourceException).</summary>
		public virtual void AddSource (Source source)
		{
			if (GetSourceAs (source.Id) != null)
				throw new InvalidOperationException ("Source " + source.Id + " already exists");
			sources.Add (source);
		}

		public virtual Layer GetLayer (string id) => layers.FirstOrDefault (l => l.Id == id);
		public virtual Source GetSourceAs (string id) => sources.FirstOrDefault (s => s.Id == id);

		[Register ("com/mapbox/mapboxsdk/maps/Style$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			string uri;
			readonly List<Source> sources = new List<Source> ();
			readonly List<Layer> layers = new List<Layer> ();
			readonly List<(string id, Bitmap image)> images = new List<(string, Bitmap)> ();

			public Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual Builder FromUri (string url)
			{
				uri = url;
				return this;
			}

			public virtual Builder WithImage (string id, Bitmap image)
			{
				images.Add ((id, image));
				return this;
			}

			public virtual Builder WithLayer (Layer layer)
			{
				layers.Add (layer);
				return this;
			}

			public virtual Builder WithSource (Source source)
			{
				sources.Add (source);
				return this;
			}

			/// <summary>The style the builder describes: its images, then its sources, then its layers.</summary>
			internal Style Build ()
			{
				var style = new Style (uri);
				foreach (var (id, image) in images)
					style.AddImage (id, image);
				foreach (var source in sources)
					style.AddSource (source);
				foreach (var layer in layers)
					style.AddLayer (layer);
				return style;
			}
		}

		[Register ("com/mapbox/mapboxsdk/maps/Style$OnStyleLoaded", "", "Com.Mapbox.Mapboxsdk.Maps.Style/IOnStyleLoadedInvoker")]
		public interface IOnStyleLoaded : IJavaObject, IJavaPeerable
		{
			void OnStyleLoaded (Style p0);
		}
	}
}
