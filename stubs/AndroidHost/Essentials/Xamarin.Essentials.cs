// Stand-in for Xamarin.Essentials (written here: the served package throws on net10.0): the types the app names.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
	public static class AppInfo
	{
		public static string PackageName { get; set; }
	}

	public static class DeviceDisplay
	{
		public static DisplayInfo MainDisplayInfo { get; set; }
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

	public static class Email
	{
		public static Task ComposeAsync (EmailMessage message) => Task.CompletedTask;
	}

	public class EmailMessage
	{
		public EmailMessage () { }
		public string Subject { get; set; }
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

	public static class Geolocation
	{
		public static Task<Location> GetLastKnownLocationAsync () => Task.FromResult<Location> (null);
		public static Task<Location> GetLocationAsync (GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult<Location> (null);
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

	public static class MainThread
	{
		public static void BeginInvokeOnMainThread (Action action) { }
		public static Task<T> InvokeOnMainThreadAsync<T> (Func<Task<T>> funcTask) => Task.FromResult (default (T));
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
		public static Task<PermissionStatus> CheckStatusAsync<TPermission> () where TPermission : BasePermission, new () => Task.FromResult (PermissionStatus.Unknown);
		public static Task<PermissionStatus> RequestAsync<TPermission> () where TPermission : BasePermission, new () => Task.FromResult (PermissionStatus.Unknown);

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

	public static class Platform
	{
		public static Context AppContext { get; set; }
		public static Activity CurrentActivity { get; set; }

		public static void OnRequestPermissionsResult (int requestCode, string [] permissions, global::Android.Content.PM.Permission [] grantResults) { }
	}

	public static class Preferences
	{
		public static bool ContainsKey (string key) => false;

		public static string Get (string key, string defaultValue) => defaultValue;
		public static bool Get (string key, bool defaultValue) => defaultValue;
		public static int Get (string key, int defaultValue) => defaultValue;
		public static DateTime Get (string key, DateTime defaultValue) => defaultValue;

		public static void Set (string key, string value) { }
		public static void Set (string key, bool value) { }
		public static void Set (string key, int value) { }
		public static void Set (string key, DateTime value) { }
	}

	public static class Share
	{
		public static Task RequestAsync (ShareFileRequest request) => Task.CompletedTask;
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
