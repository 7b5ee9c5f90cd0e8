/*
 * Shows a Mapbox map on which the user long-presses to pick a spot, asks the listener to search
 * near it, and draws the cities it gets back so one can be chosen. The map is requested lazily in
 * WillbeVisible. OnMapReady then sets a base style holding the long-press marker layer, and
 * OnStyleLoaded adds the city layers, hooks the click handlers, restores the last centre and
 * redraws any cities that came in early. A long press moves the marker and starts a throttled
 * search through the listener, and the listener answers by calling updateData. Tapping a marker
 * opens a bottom sheet whose button hands the city back through OnCityTouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using Bumptech.Glide;
using Com.Mapbox.Geojson;
using Com.Mapbox.Mapboxsdk;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Location;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using Firebase.Crashlytics;
using Google.Android.Material.BottomSheet;
using Xamarin.Essentials;
using XEssentials = Xamarin.Essentials;
using Point = Com.Mapbox.Geojson.Point;

namespace Weather
{
    class SearchLocationMapFragment : AndroidX.Fragment.App.Fragment, IOnMapReadyCallback, Com.Mapbox.Mapboxsdk.Maps.Style.IOnStyleLoaded


    {
        View theView;
        MapView mapView;
        MapboxMap mapboxMap;
        /// <summary>
        /// Each icon ID names an image added to the style, each source ID names a GeoJSON source,
        /// and each layer ID names a layer that reads the matching source; the same strings link
        /// the style setup to the lookups in the click handlers and updateData.
        /// </summary>
        private const string MAP_CLICK_SOURCE_ID = "MAP_CLICK_SOURCE_ID";
        private const string MAP_CLICK_MARKER_ICON_ID = "MAP_CLICK_MARKER_ICON_ID";
        private const string MAP_CLICK_MARKER_LAYER_ID = "MAP_CLICK_MARKER_LAYER_ID";
        private const string MAP_CITY_MARKER_ICON_ID = "MAP_CITY_MARKER_ICON_ID";
        private const string MAP_CITY_SOURCE_ID = "MAP_CITY_SOURCE_ID";
        private const string MAP_CITY_MARKER_LAYER_ID = "MAP_CITY_MARKER_LAYER_ID";
        private const string MAP_CIRCLE_SOURCE_ID = "MAP_CIRCLE_SOURCE_ID";
        private const string MAP_CIRCLE_LAYER_ID = "MAP_CITY_LAYER_ID";
        private ValueAnimator markerAnimator;

        /// <summary>
        /// Last long-press point, null until the first press; presses within 6000 m of it are
        /// ignored, and it is saved to preferences.
        /// </summary>
        LatLng lastSelectedLatLng = null;
        Weather.Interfaces.CitySearchListener callback;
        public SearchLocationMapFragment()
        {

        }
        /// <summary>
        /// The listener receives both the search request and the chosen city. With the
        /// parameterless constructor (a fragment the system recreates), the activity is the
        /// listener.
        /// </summary>
        public SearchLocationMapFragment(Weather.Interfaces.CitySearchListener callb)
        {
            callback = callb;

        }

        /// <summary>
        /// Latest list passed to updateData, kept even while the map is not ready so that
        /// OnStyleLoaded can draw it later; MapClick looks up the tapped city here.
        /// </summary>
        List<WeatherPortableLibrary.Data.City> searchcities = new List<WeatherPortableLibrary.Data.City>();
        /// <summary>
        /// Set by MapClick and read by use_Click; the rename dialog overwrites its name before it
        /// goes to the listener.
        /// </summary>
        WeatherPortableLibrary.Data.City selectedCity;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Keeps a listener given to the constructor; otherwise it uses the activity, which
            // leaves null when the activity does not implement the interface.
            callback ??= Activity as Weather.Interfaces.CitySearchListener;
            // Mapbox must be initialised with its access token before OnCreateView inflates the
            // MapView.
            Mapbox.GetInstance(Context, WeatherPortableLibrary.General.SingletonBase<WeatherPortableLibrary.General.ApiUtils>.Instance.GetMapboxApiKey());


            // Telemetry can be null, so both calls are guarded.
            if (Mapbox.Telemetry != null)
            {
                Mapbox.Telemetry.DisableTelemetrySession();
                Mapbox.Telemetry.SetUserTelemetryRequestState(false);
            }


        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            theView = inflater.Inflate(Resource.Layout.fragment_location_map, container, false);
            mapView = theView.FindViewById<MapView>(Resource.Id.mapView);
            // The MapView must get every lifecycle call, starting with OnCreate; the overrides
            // below forward the rest.
            mapView.OnCreate(savedInstanceState);

            return theView;
        }

        /// <summary>
        /// Called by the host when this page shows. The map is requested only while none is held,
        /// so later calls just show the snackbar. After OnDestroyView clears mapboxMap, the next
        /// call requests the map again for the new view.
        /// </summary>
        public void WillbeVisible()
        {

            if (mapboxMap == null)
            {
                // Mapbox calls OnMapReady with this fragment once the map exists.
                mapView.GetMapAsync(this);
            }
            WeatherPortableLibrary.General.SingletonBase<Weather.General.Utils>.Instance.ShowSnackbarText(theView, GetString(Resource.String.txt_selected_citiy_info));

        }

        public void OnMapReady(MapboxMap p0)
        {
            mapboxMap = p0;
            var clickMarkerIcon = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.marker);

            // Streets style plus the marker image, an empty source and a symbol layer for the
            // long-press marker. IconAllowOverlap keeps the icon visible when it collides with
            // labels. Passing this makes OnStyleLoaded run once the style is done.
            mapboxMap.SetStyle(new Style.Builder().FromUri(Style.MapboxStreets)
                .WithImage(MAP_CLICK_MARKER_ICON_ID, clickMarkerIcon)
              .WithSource(new GeoJsonSource(MAP_CLICK_SOURCE_ID))

              .WithLayer(new SymbolLayer(MAP_CLICK_MARKER_LAYER_ID, MAP_CLICK_SOURCE_ID)
              .WithProperties(
                  PropertyFactory.IconImage(MAP_CLICK_MARKER_ICON_ID),
                   PropertyFactory.IconAllowOverlap(Java.Lang.Boolean.True)
              )
              ), this);
        }

        public void OnStyleLoaded(Com.Mapbox.Mapboxsdk.Maps.Style p0)
        {
            // Handlers are attached only after the style loads, because both read layers from the
            // style.
            mapboxMap.MapLongClick += mapboxMap_MapLongClick;
            mapboxMap.MapClick += MapboxMap_MapClick;
            var cityMarkerIcon = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.map_marker_s);

            // City markers use their own image, source and symbol layer, filled later by
            // updateData.
            p0.AddImage(MAP_CITY_MARKER_ICON_ID, cityMarkerIcon);
            p0.AddSource(new GeoJsonSource(MAP_CITY_SOURCE_ID));
            var symbolLayer = new SymbolLayer(MAP_CITY_MARKER_LAYER_ID, MAP_CITY_SOURCE_ID);
            symbolLayer.WithProperties(
                  PropertyFactory.IconImage(MAP_CITY_MARKER_ICON_ID),
                   PropertyFactory.IconAllowOverlap(Java.Lang.Boolean.True)
              );
            p0.AddLayer(symbolLayer);
            p0.AddSource(new GeoJsonSource(MAP_CIRCLE_SOURCE_ID));
            var fillLayer = new FillLayer(MAP_CIRCLE_LAYER_ID, MAP_CIRCLE_SOURCE_ID);
            fillLayer.WithProperties(PropertyFactory.FillColor(Android.Graphics.Color.Blue))
                .WithProperties(PropertyFactory.FillOpacity(Java.Lang.Float.ValueOf(0.2f)));
            // The fill layer goes below the city marker layer, so markers draw over the 20 % blue
            // fill; that layer must already exist, hence this order.
            p0.AddLayerBelow(fillLayer, MAP_CITY_MARKER_LAYER_ID);
            try
            {
                // Reads the "lat;lng" string written by mapboxMap_MapLongClick; for example
                // "48.85;2.35" moves the camera to zoom 6 over 1000 ms. A parse error jumps to the
                // catch, which also skips the city redraw below.
                var lastCenter = Xamarin.Essentials.Preferences.Get("LASTLATLNG_SEARCHMAP", "");
                if (lastCenter.Length > 0)
                {
                    var parts = lastCenter.Split(";");
                    if (parts.Length == 2)
                    {
                        var lat = Convert.ToDouble(parts[0]);
                        var lng = Convert.ToDouble(parts[1]);
                        var latLngNew = new LatLng(lat, lng);
                        var position = new CameraPosition.Builder()
                                    .Target(latLngNew)
                                    .Zoom(6)
                                    .Build();
                        mapboxMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(position), 1000);


                    }
                }

                // updateData returns early while mapboxMap is null, so cities that arrived before
                // the map was ready are drawn here.
                if (searchcities.Count > 0)
                {
                    updateData(searchcities);
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Logs an analytics event and drops presses less than 6000 m (DistanceTo gives metres)
        /// from the last accepted one. Otherwise it saves the point, moves the marker there and
        /// awaits the throttled search. For example, a press 1.3 km from the previous one is
        /// ignored.
        /// </summary>
        private async void mapboxMap_MapLongClick(object sender, MapboxMap.MapLongClickEventArgs e)
        {
            try
            {
                WeatherPortableLibrary.General.SingletonBase<Weather.General.AnalyticsUtils>.Instance.sendEvent(WeatherPortableLibrary.General.SingletonBase<Weather.General.AnalyticsUtils>.Instance.EVENT_ACTIVITY, WeatherPortableLibrary.General.SingletonBase<Weather.General.AnalyticsUtils>.Instance.KEY_ACTIVITY_SHOWN, "SEARCH_MAP");
                var p = mapboxMap.Projection.ToScreenLocation(e.P0);

                if (lastSelectedLatLng != null && lastSelectedLatLng.DistanceTo(e.P0) < 6000)
                {
                    return;
                }
                lastSelectedLatLng = e.P0;
                var lastLatLng = lastSelectedLatLng.Latitude.ToString() + ";" + lastSelectedLatLng.Longitude.ToString();
                Xamarin.Essentials.Preferences.Set("LASTLATLNG_SEARCHMAP", lastLatLng);
                if (mapboxMap != null)
                {
                    var style = mapboxMap.Style;
                    if (style != null)
                    {
                        var source = (GeoJsonSource)style.GetSourceAs(MAP_CLICK_SOURCE_ID);
                        if (source != null)
                        {

                            var featureClick = Feature.FromGeometry(Point.FromLngLat(lastSelectedLatLng.Longitude, lastSelectedLatLng.Latitude));
                            // The id "-1" marks this marker; MapClick maps it to the city whose
                            // name equals the selected-city string resource.
                            featureClick.AddStringProperty("id", "-1");
                            // SetGeoJson replaces the whole source, so only one long-press marker
                            // exists at a time.
                            source.SetGeoJson(featureClick);

                            await DelayedSearches(lastSelectedLatLng);
                        }
                    }

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds a closed polygon of `points` vertices around center, with 0 meaning 64. Vertex i
        /// sits at angle theta = i/points·2π. Its longitude is offset by radiusLat·cos θ and its
        /// latitude by radiusLon·sin θ. For 10 km at latitude 60, radiusLat = 10/(111.32·0.5) ≈
        /// 0.1797 and radiusLon = 10/110.574 ≈ 0.0904, so vertex 0 lies 0.1797° east. The ring
        /// repeats the first point, giving points+1 positions. A negative count leaves the list
        /// empty, and ElementAt(0) throws.
        /// </summary>
        public Polygon createGeoJSONCircle(LatLng center, int radiusInKm, int points)
        {
            if (points == 0) { points = 64; }

            IList<IList<Point>> coordinates = new List<IList<Point>>();
            IList<Point> positions = new List<Point>();

            // convert radius from kilometers to degrees
            double radiusLat = radiusInKm / (111.32 * Math.Cos(center.Latitude * Math.PI / 180));
            double radiusLon = radiusInKm / 110.574;

            double theta, x, y;
            for (int i = 0; i < points; i++)
            {
                theta = ((double)i / points) * (2 * Math.PI);
                x = radiusLat * Math.Cos(theta);
                y = radiusLon * Math.Sin(theta);

                Point point = Point.FromLngLat(center.Longitude + x, center.Latitude + y);
                positions.Add(point);
            }
            positions.Add(positions.ElementAt(0));
            coordinates.Add(positions);
            return Polygon.FromLngLats(coordinates);
        }

        /// <summary>
        /// Looks for a city marker at the tap's screen point and falls back to the long-press
        /// marker. The first hit's "id" chooses selectedCity, and a bottom sheet is built from a
        /// fresh view. If no city matches, nothing is shown.
        /// </summary>
        private void MapboxMap_MapClick(object sender, MapboxMap.MapClickEventArgs e)
        {
            try
            {

                var pointf = mapboxMap.Projection.ToScreenLocation(e.P0);
                var tappedFeatures = mapboxMap.QueryRenderedFeatures(pointf, MAP_CITY_MARKER_LAYER_ID);
                if (tappedFeatures.Count == 0)
                {
                    tappedFeatures = mapboxMap.QueryRenderedFeatures(pointf, MAP_CLICK_MARKER_LAYER_ID);
                }
                if (tappedFeatures.Count() > 0)
                {
                    var cityid = tappedFeatures[0].GetStringProperty("id");

                    // The long-press entry is kept in searchcities under the selected-city string
                    // but has no marker of its own, so it is found by name.
                    if (cityid == "-1")
                    {
                        selectedCity = searchcities.Find(obj => obj.name == GetString(Resource.String.txt_selected_citiy_info));
                    }
                    else
                    {
                        selectedCity = searchcities.Find(obj => obj.Id == cityid);
                    }

                    if (selectedCity != null)
                    {
                        var view = (LayoutInflater.Inflate(Resource.Layout.list_item_selectable_city_mapbottom, null));
                        var viewWrapper = view.FindViewById<LinearLayout>(Resource.Id.linearlayout);
                        var theme = WeatherPortableLibrary.General.SingletonBase<Weather.General.PreferenceUtils>.Instance.CurrentTheme();
                        if (theme != null)
                        {
                            // Top-to-bottom gradient from the theme's start colour to its end
                            // colour, the same as the other themed views.
                            GradientDrawable gd = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { theme.startColor, theme.endColor });
                            gd.SetGradientType(GradientType.LinearGradient);
                            gd.SetShape(ShapeType.Rectangle);
                            viewWrapper.Background = gd;
                        }

                        var imageflag = view.FindViewById<ImageView>(Resource.Id.imageflag);
                        var txtcityname = view.FindViewById<TextView>(Resource.Id.txtcityname);
                        var txtdepartment = view.FindViewById<TextView>(Resource.Id.txtdepartment);
                        var txtcountryname = view.FindViewById<TextView>(Resource.Id.txtcountryname);
                        var btnUse = view.FindViewById<Google.Android.Material.Button.MaterialButton>(Resource.Id.btnUse);
                        // The button is new with each inflated view, so each sheet has exactly one
                        // handler.
                        btnUse.Click += use_Click;
                        txtcountryname.Text = selectedCity.countryName;
                        txtcityname.Text = selectedCity.name;
                        txtdepartment.Text = selectedCity.department;

                        if (!string.IsNullOrEmpty(selectedCity.flagUrl))
                        {
                            // Glide is bound to the application context, so the load follows the
                            // application lifecycle rather than this fragment's.
                            Glide.With(Activity.ApplicationContext).Load(selectedCity.flagUrl).Into(imageflag);
                        }


                        BottomSheetDialog sheetDialog = new BottomSheetDialog(Context);
                        sheetDialog.SetContentView(view);
                        sheetDialog.Show();
                    }
                }

            }
            catch (Exception ee)
            {
                // Exceptions are recorded to Crashlytics rather than shown.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ee));
            }
        }
        /// <summary>
        /// Animates a value from 1 to 2 over 300 ms and stores the animator in markerAnimator.
        /// </summary>
        private void selectMarker(SymbolLayer iconLayer)
        {
            markerAnimator = new ValueAnimator();
            markerAnimator.SetObjectValues(1.0f, 2.0f);
            markerAnimator.SetDuration(300);
            markerAnimator.Start();
        }
        /// <summary>
        /// Reuses the animator that selectMarker creates, so selectMarker must run first; it plays
        /// 2 back to 1 over 300 ms.
        /// </summary>
        private void deselectMarker(SymbolLayer iconLayer)
        {
            markerAnimator.SetObjectValues(2.0f, 1.0f);
            markerAnimator.SetDuration(300);
            markerAnimator.Start();
        }
        /// <summary>
        /// A city whose Id parses as a Guid first gets a rename dialog. Yes stores the typed text
        /// as its name, even when empty, and passes the city on; No does nothing. Any other Id goes
        /// straight to the listener.
        /// </summary>
        private void use_Click(object sender, EventArgs e)
        {
            if (selectedCity != null)
            {
                System.Guid uuid;
                if (System.Guid.TryParse(selectedCity.Id, out uuid))
                {

                    AndroidX.AppCompat.App.AlertDialog.Builder alert = new AndroidX.AppCompat.App.AlertDialog.Builder(Activity);
                    alert.SetTitle(GetString(Resource.String.txt_rename_city));
                    alert.SetMessage(GetString(Resource.String.txt_rename_city_tomap));


                    EditText input = new EditText(Activity);

                    LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(
                          LinearLayout.LayoutParams.MatchParent,
                          LinearLayout.LayoutParams.MatchParent);
                    input.LayoutParameters = lp;
                    alert.SetView(input);

                    alert.SetPositiveButton(GetString(Resource.String.txt_yes), (senderAlert, args) =>
                    {
                        selectedCity.name = input.Text;

                        callback.OnCityTouched(selectedCity);
                    });
                    alert.SetNegativeButton(GetString(Resource.String.txt_no), (senderAlert, args) =>
                    {
                    });

                    Android.App.Dialog dialog = alert.Create();
                    dialog.Show();
                }
                else
                {
                    callback.OnCityTouched(selectedCity);
                }
            }
        }

        private async Task DelayedSearches(LatLng latlng)
        {
            try
            {
                // Swaps in a new token source and cancels the previous one, so an earlier press
                // still waiting ends cancelled. With presses at 0 and 500 ms, only the second one
                // searches, at about 1300 ms.
                Interlocked.Exchange(ref throttleCts, new CancellationTokenSource()).Cancel();

                // OnlyOnRanToCompletion skips the search after a cancelled delay; the cancelled
                // continuation then throws into the catch. The search starts on the caller's
                // synchronisation context. The await ends once the inner async lambda has started,
                // not when the search finishes.
                await Task.Delay(TimeSpan.FromMilliseconds(800), throttleCts.Token).ContinueWith(async task => await SearchLocationsByLatLng(latlng), CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch
            {

            }
        }
        /// <summary>
        /// Starts non-null so the first Exchange has a source to cancel.
        /// </summary>
        CancellationTokenSource throttleCts = new CancellationTokenSource();
        /// <summary>
        /// Returns false once the fragment is detached (Activity null); otherwise returns the
        /// listener's search result.
        /// </summary>
        private async Task<bool> SearchLocationsByLatLng(LatLng latlng)
        {
            if (Activity == null)
            {
                return false;
            }

            return await callback.OnMapSearch(latlng);
        }
        /// <summary>
        /// Always stores the list but draws only while a map exists. It replaces all city markers,
        /// except the selected-city entry, and fits the camera to a box around every city.
        /// </summary>
        public void updateData(List<WeatherPortableLibrary.Data.City> cities)
        {
            searchcities = cities;
            if (mapboxMap == null)
            {
                return;
            }
            try
            {
                double mostLeft = -1;
                double mostRight = -1;
                double mostTop = -1;
                double mostBottom = -1;
                var style = mapboxMap.Style;
                List<Feature> features = new List<Feature>();
                if (style != null)
                {
                    var source = (GeoJsonSource)style.GetSourceAs(MAP_CITY_SOURCE_ID);
                    foreach (var currCity in searchcities)
                    {
                        var lng = currCity.longitude;
                        var lat = currCity.latitude;
                        if (mostLeft == -1)
                        {
                            mostLeft = lng;
                        }
                        if (mostRight == -1)
                        {
                            mostRight = lng;
                        }
                        if (mostTop == -1)
                        {
                            mostTop = lat;
                        }
                        if (mostBottom == -1)
                        {
                            mostBottom = lat;
                        }

                        // mostTop ends as the smallest latitude and mostBottom as the largest; the
                        // builder below takes both corners as points, so the box is the same
                        // either way.
                        mostLeft = mostLeft < lng ? mostLeft : lng;
                        mostRight = mostRight > lng ? mostRight : lng;
                        mostTop = mostTop < lat ? mostTop : lat;
                        mostBottom = mostBottom > lat ? mostBottom : lat;

                        // The long-press entry widens the box but gets no marker, because the
                        // long-press marker already shows that spot.
                        if (currCity.name != GetString(Resource.String.txt_selected_citiy_info))
                        {
                            var feature = Feature.FromGeometry(Point.FromLngLat(currCity.longitude, currCity.latitude));
                            feature.AddStringProperty("name", currCity.name);
                            feature.AddStringProperty("id", currCity.Id);
                            features.Add(feature);
                        }

                    }
                    var geoJSON = FeatureCollection.FromFeatures(features.ToArray());
                    source.SetGeoJson(geoJSON);

                    // The 0.001° padding on each side keeps a single-city box from having zero
                    // size.
                    var bounds = new LatLngBounds.Builder()
                             .Include(new LatLng(mostBottom - 0.001, mostLeft - 0.001))
                             .Include(new LatLng(mostTop + 0.001, mostRight + 0.001))
                              .Build();


                    // For example, two cities 5 km apart (diagonal under 15 km) get zoom 10 on the
                    // box centre, while cities 200 km apart ease to the box with 50 px padding
                    // over 2000 ms.
                    if (areBoundsTooSmall(bounds, 15) || searchcities.Count <= 1)
                    {
                        mapboxMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(bounds.Center, 10));
                    }
                    else
                    {
                        mapboxMap.EaseCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 50), 2000);

                    }
                }



            }
            catch (Exception ee)
            {

            }
        }
        private bool areBoundsTooSmall(LatLngBounds bounds, double disInKm)
        {
            // Xamarin.Essentials great-circle distance, in kilometres, between the box's
            // south-west and north-east corners.
            double distance = XEssentials.Location.CalculateDistance(bounds.SouthWest.Latitude, bounds.SouthWest.Longitude, bounds.NorthEast.Latitude, bounds.NorthEast.Longitude, DistanceUnits.Kilometers);
            return distance < disInKm;
        }




        /// <summary>
        /// The MapView needs each fragment lifecycle step to start, resume, pause and stop its map.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            mapView.OnStart();
        }

        public override void OnResume()
        {
            base.OnResume();
            mapView.OnResume();
        }

        public override void OnPause()
        {
            base.OnPause();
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
            // mapView is null after OnDestroyView, hence the null check.
            mapView?.OnLowMemory();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Null once OnDestroyView has destroyed it with the view.
            mapView?.OnDestroy();
        }

        /// <summary>
        /// The map view goes with the view; a new view gets its map again in WillbeVisible.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // The map view is destroyed with the view. Clearing mapboxMap makes WillbeVisible
            // request the map again and makes updateData only store the list.
            mapView.OnDestroy();
            mapView = null;
            mapboxMap = null;
        }
    }
}
