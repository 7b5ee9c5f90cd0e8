// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Maps): the map view, the map and its style.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Com.Mapbox.Geojson;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Java.Interop;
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

	[Register ("com/mapbox/mapboxsdk/maps/MapView", DoNotGenerateAcw = true)]
	public class MapView : FrameLayout
	{
		public MapView (Context context) : base (context) { }
		public MapView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void GetMapAsync (IOnMapReadyCallback callback) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnDestroy () { }
		public virtual void OnLowMemory () { }
		public virtual void OnPause () { }
		public virtual void OnResume () { }
		public virtual void OnStart () { }
		public virtual void OnStop () { }
	}

	[Register ("com/mapbox/mapboxsdk/maps/MapboxMap", DoNotGenerateAcw = true)]
	public sealed class MapboxMap : Java.Lang.Object
	{
		public MapboxMap () { }
		internal MapboxMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<MapClickEventArgs> MapClick;
		public event EventHandler<MapLongClickEventArgs> MapLongClick;

		public Projection Projection { get; set; }
		public Style Style { get; set; }

		public void AnimateCamera (ICameraUpdate update) { }
		public void AnimateCamera (ICameraUpdate update, int durationMs) { }
		public void EaseCamera (ICameraUpdate update, int durationMs) { }
		public IList<Feature> QueryRenderedFeatures (PointF coordinates, params string [] layerIds) => new List<Feature> ();
		public void SetStyle (Style.Builder builder, Style.IOnStyleLoaded callback) { }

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

	[Register ("com/mapbox/mapboxsdk/maps/Projection", DoNotGenerateAcw = true)]
	public class Projection : Java.Lang.Object
	{
		public Projection () { }
		protected Projection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual PointF ToScreenLocation (LatLng location) => default;
	}

	[Register ("com/mapbox/mapboxsdk/maps/Style", DoNotGenerateAcw = true)]
	public class Style : Java.Lang.Object
	{
		public const string MapboxStreets = "mapbox://styles/mapbox/streets-v11";

		public Style () { }
		protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void AddImage (string name, Bitmap image) { }
		public virtual void AddLayer (Layer layer) { }
		public virtual void AddLayerBelow (Layer layer, string below) { }
		public virtual void AddSource (Source source) { }
		public virtual Source GetSourceAs (string id) => default;

		[Register ("com/mapbox/mapboxsdk/maps/Style$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual Builder FromUri (string url) => this;
			public virtual Builder WithImage (string id, Bitmap image) => this;
			public virtual Builder WithLayer (Layer layer) => this;
			public virtual Builder WithSource (Source source) => this;
		}

		[Register ("com/mapbox/mapboxsdk/maps/Style$OnStyleLoaded", "", "Com.Mapbox.Mapboxsdk.Maps.Style/IOnStyleLoadedInvoker")]
		public interface IOnStyleLoaded : IJavaObject, IJavaPeerable
		{
			void OnStyleLoaded (Style p0);
		}
	}
}
