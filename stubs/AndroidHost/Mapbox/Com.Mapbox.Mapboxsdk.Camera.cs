// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Camera): camera positions and camera updates.
using System;
using System.Globalization;
using Android.Runtime;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Maps;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Camera
{
	[Register ("com/mapbox/mapboxsdk/camera/CameraPosition", DoNotGenerateAcw = true)]
	public sealed class CameraPosition : Java.Lang.Object
	{
		/// <summary>
		/// Only the target and zoom are kept; the SDK's camera position also carries bearing and
		/// tilt.
		/// </summary>
		public CameraPosition (LatLng target, double zoom)
		{
			Target = target;
			Zoom = zoom;
		}

		internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public LatLng Target { get; }
		public double Zoom { get; }

		public override string ToString ()
			=> string.Format (CultureInfo.InvariantCulture, "Target: {0}, Zoom:{1}", Target, Zoom);

		[Register ("com/mapbox/mapboxsdk/camera/CameraPosition$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			LatLng target;
			double? zoom;

			public Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>A value left unset stays as the map has it when the position is applied.</summary>
			public CameraPosition Build () => new CameraPosition (target, zoom ?? -1);

			public Builder Target (LatLng location)
			{
				target = location;
				return this;
			}

			public Builder Zoom (double zoom)
			{
				this.zoom = zoom;
				return this;
			}
		}
	}

	[Register ("com/mapbox/mapboxsdk/camera/CameraUpdate", "", "Com.Mapbox.Mapboxsdk.Camera.ICameraUpdateInvoker")]
	public interface ICameraUpdate : IJavaObject, IJavaPeerable
	{
		/// <summary>Where the camera of this map goes.</summary>
		CameraPosition GetCameraPosition (MapboxMap mapboxMap);
	}

	[Register ("com/mapbox/mapboxsdk/camera/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed class CameraUpdateFactory : Java.Lang.Object
	{
		public CameraUpdateFactory () { }
		internal CameraUpdateFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ICameraUpdate NewCameraPosition (CameraPosition cameraPosition)
			=> new CameraUpdate (map => new CameraPosition (cameraPosition.Target ?? map.CameraPosition.Target, cameraPosition.Zoom < 0 ? map.CameraPosition.Zoom : cameraPosition.Zoom));

		/// <summary>The box's centre, at the highest zoom that shows all of it inside the padding.</summary>
		public static ICameraUpdate NewLatLngBounds (LatLngBounds bounds, int padding)
			=> new CameraUpdate (map => new CameraPosition (bounds.Center, map.Projection.ZoomToFit (bounds, padding)));

		public static ICameraUpdate NewLatLngZoom (LatLng latLng, double zoom)
			=> new CameraUpdate (map => new CameraPosition (latLng, zoom));

		sealed class CameraUpdate : Java.Lang.Object, ICameraUpdate
		{
			readonly Func<MapboxMap, CameraPosition> position;

			public CameraUpdate (Func<MapboxMap, CameraPosition> position) { this.position = position; }

			public CameraPosition GetCameraPosition (MapboxMap mapboxMap) => position (mapboxMap);
		}
	}
}
