// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk): the SDK's entry point, which keeps the access token, and
// its telemetry switches. The instance belongs to the running phone: a new phone starts without one.
using System;
using Android.Content;
using Android.Runtime;
using AndroidHost;
using Com.Mapbox.Mapboxsdk.Maps;

namespace Com.Mapbox.Mapboxsdk
{
	[Register ("com/mapbox/mapboxsdk/Mapbox", DoNotGenerateAcw = true)]
	public sealed class Mapbox : Java.Lang.Object
	{
		static Mapbox instance;

		readonly Phone phone = Phone.Current;
		readonly TelemetryDefinition telemetry = new TelemetryDefinition ();

		Mapbox () { }
		internal Mapbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The instance of the running phone, or null before GetInstance.</summary>
		static Mapbox Running => instance != null && instance.phone == Phone.Current ? instance : null;

		string token;

		/// <summary>There once GetInstance has run, as in the SDK.</summary>
		public static ITelemetryDefinition Telemetry => Running?.telemetry;

		/// <summary>One instance per app; a later call keeps it and takes the new token.</summary>
		public static Mapbox GetInstance (Context context, string accessToken)
		{
			var running = Running ?? (instance = new Mapbox ());
			running.token = accessToken;
			return running;
		}

		/// <summary>The telemetry settings: kept, nothing is sent.</summary>
		sealed class TelemetryDefinition : Java.Lang.Object, ITelemetryDefinition
		{
			public bool SessionEnabled { get; private set; } = true;
			public bool UserTelemetryRequestState { get; private set; } = true;

			public void DisableTelemetrySession () => SessionEnabled = false;
			public void SetUserTelemetryRequestState (bool enabled) => UserTelemetryRequestState = enabled;
		}
	}
}
