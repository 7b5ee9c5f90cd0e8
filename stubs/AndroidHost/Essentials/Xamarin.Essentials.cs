// Stand-in for Xamarin.Essentials (written here: the served package throws on net10.0): the types the app names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
	public static class AppInfo
	{
		/// <summary>The package name of the app's manifest.</summary>
		public static string PackageName => AndroidHost.Phone.Current.PackageName;
	}

	/// <summary>The phone's display: 1080 × 2340 pixels at density 2.75.</summary>
	public static class DeviceDisplay
	{
		public static DisplayInfo MainDisplayInfo => new DisplayInfo (global::Android.Content.Res.Resources.WidthPixels, global::Android.Content.Res.Resources.HeightPixels, global::Android.Content.Res.Resources.Density);
	}

	public readonly struct DisplayInfo
	{
		public DisplayInfo (double width, double height, double density)
		{
			Width = width;
			Height = height;
			Density = density;
		}

		public double Width { get; }
		public double Height { get; }
		public double Density { get; }
	}

	public enum DistanceUnits
	{
		Kilometers,
		Miles,
	}

	/// <summary>Composing an e-mail starts the mail app: an external activity (SENDTO mailto: with the addresses, subject and body).</summary>
	public static class Email
	{
		public static Task ComposeAsync (EmailMessage message)
		{
			var intent = new Intent (Intent.ActionSendto).SetData (global::Android.Net.Uri.Parse ("mailto:"))
				.PutExtra (Intent.ExtraEmail, message.To?.ToArray () ?? Array.Empty<string> ());
			if (message.Subject != null)
				intent.PutExtra (Intent.ExtraSubject, message.Subject);
			if (message.Body != null)
				intent.PutExtra (Intent.ExtraText, message.Body);
			Platform.AppContext.StartActivity (Intent.CreateChooser (intent, null).AddFlags (ActivityFlags.NewTask));
			return Task.CompletedTask;
		}
	}

	public class EmailMessage
	{
		public EmailMessage () { }
		public string Subject { get; set; }
		public string Body { get; set; }
		public List<string> To { get; set; } = new List<string> ();
	}

	public static class ExperimentalFeatures
	{
		public const string ShareFileRequest = "ShareFileRequest";

		public static void Enable (params string [] featureNames) { }
	}

	public class FeatureNotEnabledException : InvalidOperationException
	{
		public FeatureNotEnabledException () { }
		public FeatureNotEnabledException (string message) : base (message) { }
	}

	public class FeatureNotSupportedException : NotSupportedException
	{
		public FeatureNotSupportedException () { }
		public FeatureNotSupportedException (string message) : base (message) { }
	}

	/// <summary>The phone's position (Android.Locations.LocationManager): the last fix, or a fix taken now; none while GPS is off.</summary>
	public static class Geolocation
	{
		public static Task<Location> GetLastKnownLocationAsync () => Task.FromResult (Of (global::Android.Locations.LocationManager.Fix ("gps", fresh: false)));

		/// <summary>A fresh fix; with GPS off it fails as Essentials does (FeatureNotEnabledException).</summary>
		public static Task<Location> GetLocationAsync (GeolocationRequest request, CancellationToken cancelToken)
			=> global::Android.Locations.LocationManager.Fix ("gps", fresh: true) is global::Android.Locations.Location fix ? Task.FromResult (Of (fix))
				: Task.FromException<Location> (new FeatureNotEnabledException ("Location services are not enabled on device."));

		static Location Of (global::Android.Locations.Location fix)
			=> fix == null ? null : new Location (fix.Latitude, fix.Longitude) { Timestamp = DateTimeOffset.FromUnixTimeMilliseconds (fix.Time) };
	}

	public enum GeolocationAccuracy
	{
		Default = 0,
		Lowest = 1,
		Low = 2,
		Medium = 3,
		High = 4,
		Best = 5,
	}

	public class GeolocationRequest
	{
		public GeolocationRequest (GeolocationAccuracy accuracy, TimeSpan timeout)
		{
			DesiredAccuracy = accuracy;
			Timeout = timeout;
		}

		public GeolocationAccuracy DesiredAccuracy { get; set; }
		public TimeSpan Timeout { get; set; }
	}

	public class Location
	{
		public Location () { }

		public Location (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public DateTimeOffset Timestamp { get; set; }

		/// <summary>Great-circle distance between two points (haversine, mean earth radius).</summary>
		public static double CalculateDistance (double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, DistanceUnits units)
		{
			const double earthRadiusKm = 6371.0;
			double Rad (double degrees) => degrees * Math.PI / 180.0;
			var dLat = Rad (latitudeEnd - latitudeStart);
			var dLon = Rad (longitudeEnd - longitudeStart);
			var a = Math.Sin (dLat / 2) * Math.Sin (dLat / 2) + Math.Cos (Rad (latitudeStart)) * Math.Cos (Rad (latitudeEnd)) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
			var km = earthRadiusKm * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a));
			return units == DistanceUnits.Miles ? km / 1.609344 : km;
		}
	}

	/// <summary>The phone's UI thread: work from it runs at once, work from another thread is posted to its loop.</summary>
	public static class MainThread
	{
		public static bool IsMainThread => AndroidHost.Phone.Current.IsUiThread;

		public static void BeginInvokeOnMainThread (Action action)
		{
			if (IsMainThread)
				action ();
			else
				AndroidHost.Phone.Current.Post (action);
		}

		public static Task InvokeOnMainThreadAsync (Action action) => InvokeOnMainThreadAsync (() => {
			action ();
			return Task.CompletedTask;
		});

		public static Task<T> InvokeOnMainThreadAsync<T> (Func<T> func) => InvokeOnMainThreadAsync (() => Task.FromResult (func ()));

		public static Task InvokeOnMainThreadAsync (Func<Task> funcTask) => InvokeOnMainThreadAsync (async () => {
			await funcTask ();
			return true;
		});

		public static Task<T> InvokeOnMainThreadAsync<T> (Func<Task<T>> funcTask)
		{
			if (IsMainThread)
				return funcTask ();
			var done = new TaskCompletionSource<T> ();
			AndroidHost.Phone.Current.Post (async () => {
				try {
					done.SetResult (await funcTask ());
				} catch (Exception e) {
					done.SetException (e);
				}
			});
			return done.Task;
		}
	}

	public enum PermissionStatus
	{
		Unknown = 0,
		Denied = 1,
		Disabled = 2,
		Granted = 3,
		Restricted = 4,
	}

	public static class Permissions
	{
		/// <summary>Granted when the phone grants each Android permission it stands for, else Denied (the user refuses the request).</summary>
		public static Task<PermissionStatus> CheckStatusAsync<TPermission> () where TPermission : BasePermission, new () => Task.FromResult (Status (new TPermission ()));
		public static Task<PermissionStatus> RequestAsync<TPermission> () where TPermission : BasePermission, new () => Task.FromResult (Status (new TPermission ()));

		static PermissionStatus Status (BasePermission permission)
			=> (permission as BasePlatformPermission)?.RequiredPermissions.Any (p => AndroidHost.Phone.Current.PermissionState (p.androidPermission) != global::Android.Content.PM.Permission.Granted) == true
				? PermissionStatus.Denied : PermissionStatus.Granted;

		public abstract class BasePermission
		{
			protected BasePermission () { }
		}

		public class BasePlatformPermission : BasePermission
		{
			public BasePlatformPermission () { }

			/// <summary>The Android permissions this permission stands for, and whether each is asked at run time.</summary>
			public virtual (string androidPermission, bool isRuntime) [] RequiredPermissions => Array.Empty<(string, bool)> ();
		}

		public class LocationWhenInUse : BasePlatformPermission
		{
			public override (string androidPermission, bool isRuntime) [] RequiredPermissions => new [] {
				(global::Android.Manifest.Permission.AccessCoarseLocation, true),
				(global::Android.Manifest.Permission.AccessFineLocation, true),
			};
		}

		public class StorageWrite : BasePlatformPermission
		{
			public override (string androidPermission, bool isRuntime) [] RequiredPermissions => new [] {
				(global::Android.Manifest.Permission.WriteExternalStorage, true),
			};
		}
	}

	/// <summary>The app's context and the activity on top of the phone's stack.</summary>
	public static class Platform
	{
		public static Context AppContext => global::Android.App.Application.Context;
		/// <summary>The app's activity on top of its stack (also while an external activity covers it).</summary>
		public static Activity CurrentActivity => AndroidHost.Phone.Current?.Activities.Top;

		/// <summary>The phone follows the activities itself: nothing to set up.</summary>
		public static void Init (Activity activity, global::Android.OS.Bundle bundle) { }
		public static void Init (global::Android.App.Application application) { }

		/// <summary>The phone answers permission requests at once, so Essentials waits for none.</summary>
		public static void OnRequestPermissionsResult (int requestCode, string [] permissions, global::Android.Content.PM.Permission [] grantResults) { }
	}

	/// <summary>
	/// Typed settings in the phone's one preference store (AndroidHost.SharedPreferences), stored as Essentials stores
	/// them on Android: a DateTime as the long of ToBinary; a null string removes the key.
	/// </summary>
	public static class Preferences
	{
		static AndroidHost.SharedPreferences Store => AndroidHost.SharedPreferences.Default;

		public static bool ContainsKey (string key) => Store.Contains (key);
		public static void Remove (string key) => Store.Edit ().Remove (key).Apply ();
		public static void Clear () => Store.Edit ().Clear ().Apply ();

		public static string Get (string key, string defaultValue) => Store.GetString (key, defaultValue);
		public static bool Get (string key, bool defaultValue) => Store.GetBoolean (key, defaultValue);
		public static int Get (string key, int defaultValue) => Store.GetInt (key, defaultValue);
		public static DateTime Get (string key, DateTime defaultValue) => DateTime.FromBinary (Store.GetLong (key, defaultValue.ToBinary ()));

		public static void Set (string key, string value) => (value == null ? Store.Edit ().Remove (key) : Store.Edit ().PutString (key, value)).Apply ();
		public static void Set (string key, bool value) => Store.Edit ().PutBoolean (key, value).Apply ();
		public static void Set (string key, int value) => Store.Edit ().PutInt (key, value).Apply ();
		public static void Set (string key, DateTime value) => Store.Edit ().PutLong (key, value.ToBinary ()).Apply ();
	}

	/// <summary>Sharing starts the system's share sheet: an external activity (a chooser for SEND with the file or text).</summary>
	public static class Share
	{
		public static Task RequestAsync (ShareFileRequest request)
			=> Send (new Intent (Intent.ActionSend).SetType ("application/octet-stream").PutExtra (Intent.ExtraStream, request.File.FullPath), request.Title);

		public static Task RequestAsync (ShareTextRequest request)
			=> Send (new Intent (Intent.ActionSend).SetType ("text/plain").PutExtra (Intent.ExtraText, request.Text + (request.Uri != null ? " " + request.Uri : "")), request.Title);

		static Task Send (Intent intent, string title)
		{
			if (title != null)
				intent.PutExtra (Intent.ExtraTitle, title);
			Platform.AppContext.StartActivity (Intent.CreateChooser (intent, title).AddFlags (ActivityFlags.NewTask));
			return Task.CompletedTask;
		}
	}

	public class FileBase
	{
		public FileBase (string fullPath) { FullPath = fullPath; }
		public string FullPath { get; }
	}

	public class ShareFile : FileBase
	{
		public ShareFile (string fullPath) : base (fullPath) { }
	}

	public class ShareRequestBase
	{
		public string Title { get; set; }
	}

	public class ShareTextRequest : ShareRequestBase
	{
		public ShareTextRequest () { }
		public ShareTextRequest (string text, string title)
		{
			Text = text;
			Title = title;
		}

		public string Text { get; set; }
		public string Uri { get; set; }
	}

	public class ShareFileRequest : ShareRequestBase
	{
		public ShareFileRequest (string title, ShareFile file)
		{
			Title = title;
			File = file;
		}

		public ShareFile File { get; set; }
	}
}
