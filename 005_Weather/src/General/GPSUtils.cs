/*
 * Finds the device position and turns it into a City for the weather screens and widgets.
 * UpdateGPSCityInfoAsync is the entry point. It checks location permission, asks the fused
 * location provider when Init created one, and otherwise falls back to Xamarin.Essentials
 * geolocation. A new position that differs enough from the stored city is reverse-geocoded through
 * SearchLocationService, and its coordinates are cut to four decimals. The fused client and its
 * availability answer are cached in the singleton and are dropped once the fallback runs, so later
 * calls go straight to Essentials until Init runs again.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Extensions;
using Android.Gms.Location;
using Android.Locations;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Firebase.Crashlytics;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Application = Android.App.Application;
using Exception = System.Exception;
using Math = System.Math;
using Stream = System.IO.Stream;
using TimeSpan = System.TimeSpan;
using WeatherPortableLibrary.General;

namespace Weather.General
{
    public class GPSUtils : SingletonBase<GPSUtils>
    {
        /// <summary>
        /// Null until Init finds Play services, and reset to null once the Essentials fallback is
        /// used.
        /// </summary>
        IFusedLocationProviderClient fusedLocationProviderClient;
        /// <summary>
        /// Queried once and then reused; it is cleared together with the client.
        /// </summary>
        LocationAvailability locationAvailability;

        private GPSUtils()
        {
          fusedLocationProviderClient = null;
          locationAvailability = null;
        }

        public void Init()
        {
            if (IsGooglePlayServicesInstalled(Application.Context))
            {
                fusedLocationProviderClient = LocationServices.GetFusedLocationProviderClient(Application.Context);
            }
        }

        public async Task<bool> CheckPermission(Activity c)
        {
            // Asks only when both fine and coarse location are denied, so either one already
            // granted counts as permission.
            if ((ContextCompat.CheckSelfPermission(c, Manifest.Permission.AccessFineLocation) == Permission.Denied) &&
        (ContextCompat.CheckSelfPermission(c, Manifest.Permission.AccessCoarseLocation) == Permission.Denied))
            {
                var status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                if (status == PermissionStatus.Granted)
                    return true;
                else
                    return false;
            }
            else
            { return true; }
        }

        private bool IsGooglePlayServicesInstalled(Context context)
        {
            if (GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context) == ConnectionResult.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Widgets get the lowest accuracy and a 5 second timeout; the app gets medium accuracy and
        /// 20 seconds.
        /// </summary>
        public async Task<City> GetGPSLocationUsingLocationUsingEssentials(bool iswidget, bool forceRefresh)
        {
            // The maximum age, in minutes, of a last known fix before a fresh one is requested; a
            // forced refresh tightens it from 15 to 5.
            int minold = 15;
            if (forceRefresh)
            {
                minold = 5;
            }
            var needtorefresh = false;
            var location = await Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync();
            if (location != null)
            {
                var dif = DateTimeOffset.UtcNow - location.Timestamp;
                // A fix at exactly 0,0 is treated as invalid, whatever its age.
                if ((dif.TotalMinutes > minold) ||
                    ((location.Latitude == 0) && (location.Longitude == 0)))
                {
                    needtorefresh = true;
                }
            }
            else
            {
                needtorefresh = true;
            }

            if (needtorefresh)
            {
                int secs = 5;
                if (!iswidget)
                {
                    secs = 20;
                }
                var request = new GeolocationRequest(iswidget ? GeolocationAccuracy.Lowest : GeolocationAccuracy.Medium, TimeSpan.FromSeconds(secs));
                var newLocation = await Xamarin.Essentials.Geolocation.GetLocationAsync(request, CancellationToken.None);
                if (newLocation == null)
                {
                    // A second attempt at the lowest accuracy runs when the first returns nothing.
                    newLocation = await Xamarin.Essentials.Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Lowest, TimeSpan.FromSeconds(secs)), CancellationToken.None);
                }

                // If both attempts fail, the stale fix is kept rather than returning nothing.
                location = newLocation ?? location;
            }
            if (location != null)
            {
                City c = new City();
                c.latitude = location.Latitude;
                c.longitude = location.Longitude;

                return c;
            }

            return null;
        }

        public async Task<City> UpdateGPSCityInfoAsync(Context cont, City cityinfo, bool iswidget, bool forceRefresh)
        {
            bool fineGranted = ContextCompat.CheckSelfPermission(cont, Manifest.Permission.AccessFineLocation) == Permission.Granted;
            bool coarseGranted = ContextCompat.CheckSelfPermission(cont, Manifest.Permission.AccessCoarseLocation) == Permission.Granted;
            // Without any location permission, the caller's own city object comes back unchanged.
            if ((!fineGranted) && (!coarseGranted))
            {
                return cityinfo;
            }

            // The result is built in a new City, filled from cityinfo by Copy; a null input starts
            // from an empty City.
            City newCity = new City();
            if (cityinfo != null)
            {
                newCity.Copy(cityinfo);
            }

            City newLoc = null;
            bool calloldlocationfunction = true;
            if (fusedLocationProviderClient != null)
            {
                try
                {
                    // Cleared up front, so only an unavailable location or a known API error sends
                    // the call to the Essentials path.
                    calloldlocationfunction = false;
                    if (locationAvailability == null)
                    {
                        locationAvailability = await fusedLocationProviderClient.GetLocationAvailabilityAsync();
                    }

                    if (locationAvailability.IsLocationAvailable)
                    {
                        newLoc = await GetGPSLocationUsingLocation(iswidget, forceRefresh);
                    }
                    else
                    {
                        calloldlocationfunction = true;
                    }
                }
                catch (ApiException)
                {
                    // Play services cannot serve this request, so the fused client is abandoned
                    // for this call and later ones.
                    fusedLocationProviderClient = null;
                    calloldlocationfunction = true;
                }
                catch (UnsupportedApiCallException)
                {
                    fusedLocationProviderClient = null;
                    calloldlocationfunction = true;
                }
                catch (Exception)
                {
                    // Any other error skips the fallback, leaving newLoc null, so only the no-GPS
                    // name check below can change the result.
                    calloldlocationfunction = false;
                }
            }

            if (calloldlocationfunction)
            {
                try
                {
                    // Taking the fallback drops the fused client even when it only reported
                    // location as unavailable, so later calls use Essentials too.
                    fusedLocationProviderClient = null;
                    locationAvailability = null;
                    newLoc = await GetGPSLocationUsingLocationUsingEssentials(iswidget, forceRefresh);
                }
                catch (FeatureNotEnabledException)
                {
                    // Location turned off reaches the caller, which offers the location settings.
                    throw;
                }
                catch (Exception)
                {
                }
            }

            if (newLoc != null)
            {
                Android.Locations.Location oldLocation = new Android.Locations.Location("old");
                oldLocation.Latitude = newCity.latitude;
                oldLocation.Longitude = newCity.longitude;
                Android.Locations.Location newLocation = new Android.Locations.Location("new");
                newLocation.Latitude = newLoc.latitude;
                newLocation.Longitude = newLoc.longitude;
                // Reverse geocoding runs only after a move of more than 250 metres, or on a forced
                // refresh; smaller moves keep the stored name and coordinates.
                if ((newLocation.DistanceTo(oldLocation) > 250) || (forceRefresh))
                {
                    var cities = await SingletonBase<SearchLocationService>.Instance.searchCitiesByLocation(newLocation.Latitude, newLocation.Longitude);
                    if (cities.Count > 0)
                    {
                        newCity = cities[0];
                        // Truncates toward zero to four decimals: 52.123456 becomes 52.1234, and
                        // -13.98765 becomes -13.9876.
                        newCity.latitude = Math.Truncate(newLocation.Latitude * 10000) / 10000;
                        newCity.longitude = Math.Truncate(newLocation.Longitude * 10000) / 10000;
                        // The found city replaces the copy, so only the tracking flag is carried
                        // over from the caller's city.
                        newCity.tracklocation = cityinfo != null && cityinfo.tracklocation;
                    }
                    else
                    {
                        // When no place is found, only the coordinates of the copy move and the
                        // old name stays.
                        newCity.longitude = Math.Truncate(newLocation.Longitude * 10000) / 10000;
                        newCity.latitude = Math.Truncate(newLocation.Latitude * 10000) / 10000;
                    }
                }
            }

            // A city that still has no name, for instance because no fix was ever found, is
            // labelled as having no GPS and gets Id "-1".
            if (string.IsNullOrEmpty(newCity.name))
            {
                newCity.name = Application.Context.ApplicationContext.GetString(Resource.String.weather_no_gps);
                newCity.Id = "-1";
            }

            return newCity;
        }

        /// <summary>
        /// Needs the fused client, so it is only called after UpdateGPSCityInfoAsync has checked
        /// that the client is set.
        /// </summary>
        public async Task<City> GetGPSLocationUsingLocation(bool iswidget, bool forceRefresh)
        {
            int minold = 5;
            bool needToRefresh = false;
            // Asks the provider for a last fix no older than 5 minutes; a null fix or one at 0,0
            // triggers a live request.
            LastLocationRequest lastLocationRequest = new LastLocationRequest.Builder().SetMaxUpdateAgeMillis((long)TimeSpan.FromMinutes(minold).TotalMilliseconds).Build();
            Android.Locations.Location location = (Android.Locations.Location)await fusedLocationProviderClient.GetLastLocation(lastLocationRequest);
            if (location != null)
            {
                if ((location.Latitude == 0) && (location.Longitude == 0))
                {
                    needToRefresh = true;
                }
            }
            else
            {
                needToRefresh = true;
            }

            if (needToRefresh)
            {
                // Uses low-power priority and a 5 second limit for widgets, and balanced accuracy
                // with 10 seconds otherwise; a cached fix up to 5 minutes old may still be
                // returned.
                CurrentLocationRequest currentLocationRequest =
                    new CurrentLocationRequest.Builder().SetPriority(iswidget ? Priority.PriorityLowPower : Priority.PriorityBalancedPowerAccuracy)
                        .SetDurationMillis((long)TimeSpan.FromSeconds(iswidget ? 5 : 10).TotalMilliseconds)
                        .SetMaxUpdateAgeMillis((long)TimeSpan.FromMinutes(minold).TotalMilliseconds).Build();
                location = (Android.Locations.Location)await fusedLocationProviderClient.GetCurrentLocation(currentLocationRequest, null);
            }
            if (location != null)
            {
                City c = new City();
                c.latitude = location.Latitude;
                c.longitude = location.Longitude;

                return c;
            }

            return null;
        }
  }
}
