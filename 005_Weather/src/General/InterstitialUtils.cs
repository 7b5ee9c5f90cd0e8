/*
 * Decides when interstitial ads may be loaded and shown, and refuses both for paid versions.
 * loadInterstitialAd requests a new ad only when four conditions hold: NeedToShowInterstitialAd
 * allows it, no ad is held, more than two minutes have passed since the last request, and the
 * initialized flag is set. setAdLoaded stores a loaded ad together with its load time.
 * canShowInterstitialAd drops an ad older than 60 minutes, and TryShowInterstitialAd shows an ad
 * that is still valid. The held ad and both timestamps are guarded by thisLock.
 */
using Android.App;
using Android.Content;
using Firebase.Crashlytics;
using Google.Android.Material.BottomNavigation;
using System;
using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using WeatherPortableLibrary.General;
using Weather.Listeners;
using Preferences = Xamarin.Essentials.Preferences;

namespace Weather.General
{
    public class InterstitialUtils : WeatherPortableLibrary.General.SingletonBase<InterstitialUtils>
    {
        InterstitialAd mInterstitialAd;
        public enum AdAction
        {
            AD_NONE,
            AD_MORNING,
            AD_SEVERE,
            AD_RAIN,
            AD_NOTHOMEFRAGMENT,
            AD_HOURS,
            AD_FAVOFRAGMENT,
            AD_SETTINGS,
            AD_SEARCH,
            AD_FORCE,
            AD_FORECAST
        };
        /// <summary>
        /// Time of the last load request; drives the two-minute throttle.
        /// </summary>
        DateTime lasttrytoload;
        /// <summary>
        /// Time the current ad was stored; ads older than 60 minutes are discarded.
        /// </summary>
        DateTime loadvalidadtime;
        /// <summary>
        /// Trigger of the last load request, used only in analytics text.
        /// </summary>
        AdAction adaction;
        bool initialized = false;
        object thisLock = new object();
        private InterstitialUtils()
        {
        }

        public void init()
        {
            mInterstitialAd = null;
            // Backdating both times by two hours lets the first load pass the throttle at once.
            loadvalidadtime = DateTime.Now.AddHours(-2);
            lasttrytoload = DateTime.Now.AddHours(-2);
        }
        public void TryShowInterstitialAd(Activity act)
        {
            if (canShowInterstitialAd())
            {
                // Reached only when canShowInterstitialAd confirms a held, unexpired ad.
                mInterstitialAd.FullScreenContentCallback = new InterstitialFullScreenListener();
                mInterstitialAd.Show(act);
            }
        }

        public bool Initialized()
        {
            return this.initialized;
        }

        public void setAdLoaded(InterstitialAd interstitialad)
        {
            lock (thisLock)
            {
                if (interstitialad != null)
                {
                    // Passing null clears the ad but keeps the previous load time.
                    loadvalidadtime = DateTime.Now;
                }
                mInterstitialAd = interstitialad;
            }
        }

        public bool canShowInterstitialAd()
        {
            try
            {
                if (PreferenceUtils.Instance.IsPayedVersion()) { return false; }
                lock (thisLock)
                {
                    bool available = mInterstitialAd != null;

                    var loadedago = DateTime.Now - loadvalidadtime;
                    // Example: an ad stored 61 minutes ago is dropped and reported with text such
                    // as "AD_RAIN min 61"; at 60 minutes or less the ad is still usable.
                    if (loadedago.TotalMinutes > 60 && available)
                    {
                        //valid time expired, reset the ad and wait for the next one
                        mInterstitialAd = null;
                        available = false;
                        string args = adaction.ToString() + " min " + System.Math.Round(loadedago.TotalMinutes).ToString();
                        AnalyticsUtils.Instance.sendEvent(AnalyticsUtils.Instance.EVENT_ADS, AnalyticsUtils.Instance.KEY_ADS_EXPIRED, args);

                    }

                    return available;
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            // Reached only after an exception has been logged.
            return false;
        }

        /// <summary>
        /// Loads are refused until this is set to true.
        /// </summary>
        public void setIntialized(bool init)
        {
            this.initialized = init;
        }
        public void loadInterstitialAd(Context context, AdAction inAction)
        {
            try
            {
                if (NeedToShowInterstitialAd())
                {
                    lock (thisLock)
                    {
                        var sinceLastTry = DateTime.Now - lasttrytoload;

                        // The request time is stamped before Load, so a failed load still blocks
                        // retries for two minutes: a try at 10:00 blocks new requests until just
                        // after 10:02.
                        if (mInterstitialAd == null  && sinceLastTry.TotalMinutes > 2 && initialized)
                        {
                            lasttrytoload = DateTime.Now;
                            var adRequestBuilder = new AdRequest.Builder();

                            InterstitialAd.Load(context, WeatherPortableLibrary.General.ApiUtils.Instance.GetInterstitialAdId(), adRequestBuilder.Build(), new InterstitialLoadCallback());
                            this.adaction = inAction;
                            string args = "Loading ad with action " + this.adaction.ToString();

                            AnalyticsUtils.Instance.sendEvent(AnalyticsUtils.Instance.EVENT_ADS, AnalyticsUtils.Instance.KEY_ADS_AVAILABLE, args);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
                AnalyticsUtils.Instance.sendEvent(AnalyticsUtils.Instance.EVENT_ADS, AnalyticsUtils.Instance.KEY_ADS_FAILED, ex.ToString());
            }
        }

        /// <summary>
        /// Returns true once 16 hours or more have passed since LAST_SHOWN_AD, for example after 17
        /// hours; a missing key reads as now and gives false, as does any exception.
        /// </summary>
        public bool NeedToShowOpenAd()
        {
            bool need = false;
            try
            {
                if (PreferenceUtils.Instance.IsPayedVersion()) { return false; }

                DateTime lastshownad = Preferences.Get("LAST_SHOWN_AD", DateTime.Now);
                var elapsedtime = DateTime.Now - lastshownad;

                if (elapsedtime.TotalHours >= 16)
                {
                    return true;
                }

            }
            catch (Exception)
            {

            }

            return need;
        }

        public bool NeedToShowInterstitialAd()
        {
            try
            {
                if (PreferenceUtils.Instance.IsPayedVersion()) { return false; }

                lock (thisLock)
                {
                    // A missing key defaults to now, so the elapsed time is near zero and the
                    // method returns false; both keys must already be stored before an ad can
                    // load.
                    DateTime lastshownad = Preferences.Get("LAST_SHOWN_AD", DateTime.Now);
                    var elapsedtime = DateTime.Now - lastshownad;
                    if (elapsedtime.TotalMinutes < 1) { return false; }

                    DateTime firstused = Preferences.Get("FIRST_USED", DateTime.Now);
                    var elapsedfirstused = DateTime.Now - firstused;
                    // 1440 minutes is 24 hours since first use.
                    if (elapsedfirstused.TotalMinutes < 1440) { return false; }
                }
            }
            catch (Exception ex)
            {
                // After logging, execution falls through to return true.
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            return true;
        }
    }
}
