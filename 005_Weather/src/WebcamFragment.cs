/*
 * Shows a grid of webcams near a city and plays the chosen one in a WebView. Used on its own, it
 * loads webcams for the current city and plays a tapped webcam in its WebView. After
 * SetWebcamWidgetCity it uses that city, hides the WebView and passes taps to the activity set
 * with SetWebcamCallback. UpdateWebcams fetches on a background task and makes UI changes on the
 * main thread. A fetch asked for before the view exists is kept in needUpdateadapter and run by
 * OnCreateView.
 */
using System;

using Android.OS;
using Android.Views;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.Fragment.App;
using WeatherPortableLibrary.Data;
using Weather.Adapter;
using System.Collections.Generic;
using Android.Widget;
using Android.Gms.Ads;
using Android.Webkit;
using Weather.General;
using System.Linq;
using Xamarin.Essentials;
using Com.Wang.Avi;
using WeatherPortableLibrary.General;
using WeatherPortableLibrary.Services;
using Weather.Interfaces;
using System.Threading.Tasks;
using Bumptech.Glide;
using Android.Graphics;
using AndroidX.RecyclerView.Widget;
using R = Android.Resource;
using Android.Content;
using AndroidX.Core.Content;
using Android.Locations;
using Plugin.InAppBilling;
using Android.Provider;
using Java.Util.Concurrent;
using Google.Android.Material.Tabs;
using System.Net.Http;
using Firebase;
using Firebase.Messaging;

namespace Weather
{
    public class WebcamFragment : AndroidX.Fragment.App.Fragment
    {
        private AVLoadingIndicatorView progress;
        public WebView webview = null;
        public TextView titleText = null;
        public TextView countryName = null;
        public TextView distanceText = null;
        public TextView cityText = null;
        public TextView lastupdate = null;
        public FrameLayout root = null;
        public Button active = null;
        View theView = null;
        RecyclerView recycleview;
        WebcamAdapter adapter;
        /// <summary>
        /// True when a fetch must run once the view and adapter exist; OnCreateView checks it.
        /// </summary>
        Boolean needUpdateadapter = false;
        Boolean isWidget = false;
        /// <summary>
        /// City set by SetWebcamWidgetCity; when null, UpdateWebcams uses the current city from
        /// preferences.
        /// </summary>
        City theWebcamCity = null;
        WebcamTouchListener callback;
        public WebcamFragment()
        {
            isWidget = false;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Must be called before OnCreateView for the WebView to be hidden and the fetch to start
        /// on view creation.
        /// </summary>
        public void SetWebcamWidgetCity(City city)
        {
            this.theWebcamCity = city;
            this.isWidget = true;
            this.needUpdateadapter = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                this.theView = inflater.Inflate(Weather.Resource.Layout.fragmentwebcam, container, false);
                this.webview = theView.FindViewById<Android.Webkit.WebView>(Weather.Resource.Id.webView1);
                this.webview.Visibility = ViewStates.Visible;
                this.webview.Settings.JavaScriptEnabled = true;
                // No app cache and no HTTP cache, so each webcam page is loaded fresh.
                this.webview.Settings.SetAppCacheEnabled(false);
                this.webview.Settings.CacheMode = Android.Webkit.CacheModes.NoCache;
                this.webview.SetWebViewClient(new BaseWebViewClient(this.webview));


                // In widget mode only the grid is shown; taps go to the callback.
                if (isWidget)
                {
                    this.webview.Visibility = ViewStates.Gone;
                }

                this.progress = theView.FindViewById<AVLoadingIndicatorView>(Weather.Resource.Id.progressCurrent);
                this.progress.Visibility = ViewStates.Invisible;

                LinearLayoutManager llm = new GridLayoutManager(this.Context, 2);

                this.recycleview = theView.FindViewById<RecyclerView>(Weather.Resource.Id.recyclerview);
                this.recycleview.SetLayoutManager(llm);
                // The adapter starts with an empty list; UpdateWebcams fills it.
                adapter = new WebcamAdapter(Glide.With(Activity.ApplicationContext), Context, new List<Webcam>());
                //item click handled here
                adapter.ItemClick += Adapter_ItemClick;
                this.recycleview.SetAdapter(adapter);
                this.root = theView.FindViewById<FrameLayout>(Resource.Id.root);

                if (needUpdateadapter)
                {
                    // The fetch runs off the UI thread and is not awaited; UpdateWebcams catches
                    // its own errors.
                    Task.Run(() =>
                    {
                        return UpdateWebcams();
                    });
                }
                return this.theView;
            }
            catch (System.Exception ex)
            {
                // If setting up the view fails, for example when no WebView is installed, the
                // error is recorded and a plain text view asking for Android System WebView is
                // returned instead.
                global::Firebase.Crashlytics.FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            var containerView = new LinearLayout(Context);
            containerView.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            containerView.Orientation = Orientation.Horizontal;
            TextView text = new TextView(Context);
            text.Text = "Please install Android System WebView from google playstore";
            text.SetTextColor(Color.White);
            containerView.AddView(text);
            return containerView;
        }

        public void SetWebcamCallback(Android.App.Activity inCallback)
        {
            // The activity must implement WebcamTouchListener, or the cast throws
            // InvalidCastException.
            this.callback = (WebcamTouchListener)inCallback;
        }

        void Adapter_ItemClick(object sender, int e)
        {
            Webcam webcam = adapter.GetItem(e);
            // In widget mode the item is passed to the callback as is, null included; otherwise a
            // null item is skipped.
            if (this.isWidget)
            {
                callback.OnWebcamTouched(webcam);
                return;
            }
            if (webcam != null)
            {
                this.webview.LoadUrl(webcam.webviewUrl);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Drops the reference to the activity passed to SetWebcamCallback.
            this.callback = null;
        }

        public async Task UpdateWebcams()
        {
            try
            {
                // No adapter means OnCreateView has not run yet, so the request is deferred to it.
                if (adapter == null)
                {
                    this.needUpdateadapter = true;
                    return;
                }

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.webview.Visibility = ViewStates.Gone;
                    this.recycleview.Visibility = ViewStates.Gone;
                    this.progress.Visibility = ViewStates.Visible;
                    progress.Show();
                });
                var city = this.theWebcamCity;
                if (city == null)
                {
                    city = PreferenceUtils.Instance.GetCurrentCity();
                }

                List<Webcam> webcamList = new List<Webcam>();
                if (city != null)
                {
                    // Webcams are looked up by the city's latitude and longitude.
                    webcamList = await WebcamService.Instance.GetWebcamsByLocation(city.latitude, city.longitude);
                    if (webcamList.Count == 0)
                    {
                        Utils.Instance.ShowSnackbarText(root, GetString(Resource.String.nowebcamsfound));
                    }

                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        // The adapter gets the new list even when it is empty, which clears the
                        // grid.
                        this.adapter.updateData(webcamList);
                        if (webcamList.Count > 0)
                        {
                            Webcam web = webcamList.ElementAt(0);
                            this.recycleview.Visibility = ViewStates.Visible;
                            if (!this.isWidget)
                            {
                                this.webview.Visibility = ViewStates.Visible;
                            }
                            // The first webcam is loaded at once; in widget mode it loads into the
                            // hidden WebView.
                            this.webview.LoadUrl(web.webviewUrl);
                        }
                        progress.Hide();
                    });
                }
            }
            catch (System.Exception ex)
            {
                // Any failure just stops the spinner, on the main thread, leaving the list and
                // preview hidden.
                MainThread.BeginInvokeOnMainThread(() => progress.Hide());
            }
        }
    }
}
