// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Camera): camera positions and camera updates.
using System;
using Android.Runtime;
using Com.Mapbox.Mapboxsdk.Geometry;
using Java.Interop;

namespace Com.Mapbox.Mapboxsdk.Camera
{
	[Register ("com/mapbox/mapboxsdk/camera/CameraPosition", DoNotGenerateAcw = true)]
	public sealed class CameraPosition : Java.Lang.Object
	{
		public CameraPosition () { }
		internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/mapbox/mapboxsdk/camera/CameraPosition$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public CameraPosition Build () => new CameraPosition ();
			public Builder Target (LatLng location) => this;
			public Builder Zoom (double zoom) => this;
		}
	}

	[Register ("com/mapbox/mapboxsdk/camera/CameraUpdate", "", "Com.Mapbox.Mapboxsdk.Camera.ICameraUpdateInvoker")]
	public interface ICameraUpdate : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/mapbox/mapboxsdk/camera/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed class CameraUpdateFactory : Java.Lang.Object
	{
		public CameraUpdateFactory () { }
		internal CameraUpdateFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ICameraUpdate NewCameraPosition (CameraPosition cameraPosition) => default;
		public static ICameraUpdate NewLatLngBounds (LatLngBounds bounds, int padding) => default;
		public static ICameraUpdate NewLatLngZoom (LatLng latLng, double zoom) => default;
	}
}
