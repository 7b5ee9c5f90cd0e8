// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Location): a namespace the app only imports.
using System;
using Android.Runtime;

namespace Com.Mapbox.Mapboxsdk.Location
{
	[Register ("com/mapbox/mapboxsdk/location/LocationComponent", DoNotGenerateAcw = true)]
	public sealed class LocationComponent : Java.Lang.Object
	{
		public LocationComponent () { }
		internal LocationComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
