using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Mapbox.Mapboxsdk;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using Newtonsoft.Json;
using Weather.Data;
using Weather.Data.Rainviewer;
using Weather.General;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;

namespace Weather
{
    /// <summary>
    /// The rain map tab: a map around the current city with the radar frames of the last two
    /// hours and the coming half hour as raster layers, shown one after the other. The frame list
    /// comes from the server (RainViewerURL); every frame starts hidden and MapRasterInfoList makes
    /// one visible at a time.
    /// </summary>
    class RainMapFragment : AndroidX.Fragment.App.Fragment, IOnMapReadyCallback, Com.Mapbox.Mapboxsdk.Maps.Style.IOnStyleLoaded
    {
        // RainViewer tiles: 256 px, colour scheme 2, smoothed, with snow.
        private const string TILE_SUFFIX = "/256/{z}/{x}/{y}/2/1_1.png";
        private const string RAIN_PREFIX = "rain_";

        View theView;
        MapView mapView;
        MapboxMap mapboxMap;
        TextView frameTimeText;
        MapRasterInfoList radarFrames = new MapRasterInfoList();
        int frameIndex;
        DateTime framesLoaded = DateTime.MinValue;
        System.Timers.Timer animationTimer;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Must run before OnCreateView inflates the MapView, because the map view needs the
            // access token set first.
            Mapbox.GetInstance(Context, ApiUtils.Instance.GetMapboxApiKey());

            if (Mapbox.Telemetry != null)
            {
                Mapbox.Telemetry.DisableTelemetrySession();
                Mapbox.Telemetry.SetUserTelemetryRequestState(false);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            theView = inflater.Inflate(Resource.Layout.fragment_rainmap, container, false);
            frameTimeText = theView.FindViewById<TextView>(Resource.Id.rainmaptime);
            mapView = theView.FindViewById<MapView>(Resource.Id.mapView);
            mapView.OnCreate(savedInstanceState);

            // Half a second a frame; the timer fires on a pool thread, so the frame changes on the
            // main thread.
            animationTimer = new System.Timers.Timer(500d);
            animationTimer.AutoReset = true;
            animationTimer.Elapsed += (sender, e) => MainThread.BeginInvokeOnMainThread(NextFrame);

            mapView.GetMapAsync(this);
            return theView;
        }

        public void OnMapReady(MapboxMap p0)
        {
            mapboxMap = p0;
            LoadStyle();
        }

        /// <summary>
        /// A new style drops the layers of the frames loaded before; OnStyleLoaded adds the new
        /// ones.
        /// </summary>
        private void LoadStyle()
        {
            animationTimer.Stop();
            radarFrames = new MapRasterInfoList();
            mapboxMap.SetStyle(new Com.Mapbox.Mapboxsdk.Maps.Style.Builder().FromUri(Com.Mapbox.Mapboxsdk.Maps.Style.MapboxStreets), this);
        }

        public void OnStyleLoaded(Com.Mapbox.Mapboxsdk.Maps.Style p0)
        {
            MoveToCity();
            _ = LoadRadarFrames(p0);
        }

        /// <summary>
        /// Called when the tab is shown or the city changes: the map moves to the current city, and
        /// frames older than ten minutes are loaded again.
        /// </summary>
        public void UpdateRainMap()
        {
            if (mapboxMap == null)
                return;
            if ((DateTime.Now - framesLoaded).TotalMinutes > 10)
                LoadStyle();
            else
                MoveToCity();
        }

        private void MoveToCity()
        {
            City city = PreferenceUtils.Instance.GetCurrentCity();
            if (city == null)
                return;
            // Zoom 6 shows the region around the city, as the search map does.
            var position = new CameraPosition.Builder()
                .Target(new LatLng(city.latitude, city.longitude))
                .Zoom(6)
                .Build();
            mapboxMap.MoveCamera(CameraUpdateFactory.NewCameraPosition(position));
        }

        private async Task LoadRadarFrames(Com.Mapbox.Mapboxsdk.Maps.Style style)
        {
            try
            {
                string json = await Utils.Instance.StringFromStreamCallAsync(Globals.Instance.RainViewerURL(), CancellationToken.None);
                RainViewerInfo info = JsonConvert.DeserializeObject<RainViewerInfo>(json);
                // A style replaced while its frames loaded keeps them: only the style on the map animates.
                if (style != mapboxMap.Style)
                    return;

                List<RadarInfo> frames = new List<RadarInfo>(info.radar.past);
                if (info.radar.nowcast != null)
                    frames.AddRange(info.radar.nowcast);

                MapRasterInfoList rasters = new MapRasterInfoList();
                foreach (RadarInfo frame in frames)
                {
                    MapRasterInfo raster = new MapRasterInfo(frame, RAIN_PREFIX);
                    // The frame's name is the id of both its source and its layer.
                    raster.Source = new RasterSource(raster.TileName, new TileSet("tileset", info.host + raster.UrlPath + TILE_SUFFIX), 256);
                    raster.Layer = new RasterLayer(raster.TileName, raster.TileName);
                    raster.Layer.SetProperties(PropertyFactory.RasterOpacity(Java.Lang.Float.ValueOf(0.0f)));
                    style.AddSource(raster.Source);
                    style.AddLayer(raster.Layer);
                    rasters.Add(raster);
                }
                radarFrames = rasters;
                framesLoaded = DateTime.Now;

                // The newest past frame shows first, then the animation runs through all frames.
                frameIndex = info.radar.past.Count - 1;
                ShowFrame();
                if (IsResumed && !IsHidden)
                    animationTimer.Start();
            }
            catch (Exception ex)
            {
                global::Firebase.Crashlytics.FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        private void NextFrame()
        {
            if (radarFrames.Count == 0)
                return;
            frameIndex++;
            if (frameIndex >= radarFrames.Count)
                frameIndex = 0;
            ShowFrame();
        }

        /// <summary>
        /// Shows the frame at frameIndex and writes its time, in the city's zone and the app's 12
        /// or 24 hour format.
        /// </summary>
        private void ShowFrame()
        {
            if (frameIndex < 0 || frameIndex >= radarFrames.Count)
                return;
            radarFrames.SetLayerVisibile(frameIndex);

            string timezone = PreferenceUtils.Instance.GetCurrentWeather()?.timezone ?? "";
            string frameTime = radarFrames[frameIndex].TileName.Substring(RAIN_PREFIX.Length);
            Utils.Instance.UnixUTCTimeToDate(frameTime, timezone, out DateTime localtime);
            string format = "HH:mm";
            if (PreferenceUtils.Instance.CurrentTimeUnit() == WeatherUtils.TimeUnits.HOUR_12)
            {
                format = "hh:mm tt";
            }
            frameTimeText.Text = localtime.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override void OnStart()
        {
            base.OnStart();
            mapView.OnStart();
        }

        public override void OnResume()
        {
            base.OnResume();
            mapView.OnResume();
            if (radarFrames.Count > 0 && !IsHidden)
                animationTimer.Start();
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            // The frames only run while the tab is on screen.
            if (hidden)
                animationTimer.Stop();
            else if (radarFrames.Count > 0)
                animationTimer.Start();
        }

        public override void OnPause()
        {
            base.OnPause();
            animationTimer.Stop();
            mapView.OnPause();
        }

        public override void OnStop()
        {
            base.OnStop();
            mapView.OnStop();
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            mapView.OnLowMemory();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            animationTimer.Stop();
            mapView.OnDestroy();
        }
    }
}
