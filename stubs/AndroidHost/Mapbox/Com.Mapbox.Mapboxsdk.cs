// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk): the SDK's entry point and its telemetry switch.
using System;
using Android.Content;
using Android.Runtime;
using Com.Mapbox.Mapboxsdk.Maps;

namespace Com.Mapbox.Mapboxsdk
{
	[Register ("com/mapbox/mapboxsdk/Mapbox", DoNotGenerateAcw = true)]
	public sealed class Mapbox : Java.Lang.Object
	{
		public Mapbox () { }
		internal Mapbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static ITelemetryDefinition Telemetry { get; set; }

		public static Mapbox GetInstance (Context context, string accessToken) => default;
	}
}
