/*
 * Shows the settings screen from prefs.xml and keeps each list's summary in step with its stored
 * value. OnCreatePreferences wires the click and change handlers and fills the summaries once.
 * OnResume and OnPause register the fragment as a shared-preference listener only while it is
 * visible, so later changes also refresh the summaries. Picking "-1" in the location list starts a
 * location permission request. OnRequestPermissionsResult either restores the old value or asks
 * for background location next. The three custom dialog preferences get their own dialog fragments
 * in OnDisplayPreferenceDialog.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Content.PM;
using AndroidX.Preference;
using WeatherPortableLibrary.General;
using AndroidX.Core.Content;
using Android;
using Weather.General;
using Android.Views;
using static AndroidX.Preference.Preference;
using Android.Content;
using Xamarin.Essentials;
using AndroidX.Fragment.App;
using Weather.Data;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces;
using Weather.Listeners;
using Weather.Adapter;
using Firebase.Messaging;
using Android.Gms.Ads;
using Plugin.InAppBilling;
using WeatherPortableLibrary.Data;
using Com.Google.Android.Ump;

namespace Weather
{
    [Activity(Label = "SettingsFragment")]
    public class SettingsFragment : PreferenceFragmentCompat, ISharedPreferencesOnSharedPreferenceChangeListener
    {

        /// <summary>
        /// Keeps the view passed in by the creator.
        /// </summary>
        public SettingsFragment(View root)
        {
            this.root = root;
        }

        /// <summary>
        /// Android needs a parameterless constructor to recreate the fragment; with it, root stays
        /// null.
        /// </summary>
        public SettingsFragment() { }

        /// <summary>
        /// Location value held just before "-1" was picked; OnRequestPermissionsResult writes it
        /// back if a permission is refused.
        /// </summary>
        String oldvalue;
        View root;

        /// <summary>
        /// Loads the settings from Resources/xml/prefs.xml and attaches the handlers of the
        /// language, location and click entries. The language list is filled from LanguageUtils,
        /// so the languages have one source.
        /// </summary>
        public override void OnCreatePreferences(Bundle savedInstanceState, string rootKey)
        {
            SetPreferencesFromResource(Resource.Xml.prefs, rootKey);

            // The list's entries (display names) and entry values (codes) come from the same list
            // in the same order, so index i of one matches index i of the other.
            var languagepref = (ListPreference)FindPreference("language_key");
            var languages = LanguageUtils.Instance.getAvailableLanguages();
            languagepref.SetEntries(languages.Select(obj => obj.displayName).ToArray());
            languagepref.SetEntryValues(languages.Select(obj => obj.code).ToArray());
            // A change of language applies right away through LanguageUtils.
            languagepref.PreferenceChange += languagepref_PreferenceChange;
            FindPreference("location_key").PreferenceChange += locationpref_PreferenceChange;
            FindPreference("terms_key").PreferenceClick += Terms_PreferenceClick;
            FindPreference("privacy_key").PreferenceClick += Privacy_PreferenceClick;
            FindPreference("suggestions_key").PreferenceClick += Suggestions_PreferenceClick;
            FindPreference("about_key").PreferenceClick += About_PreferenceClick;
            FindPreference("opensource_key").PreferenceClick += Opensource_PreferenceClick;
            FindPreference("buyapp_key").PreferenceClick += Buyapp_PreferenceClick;

            // The lists show their stored values from the start, as they do after a change.
            foreach (var key in new[] { "rain_key", "temperature_key", "wind_key", "pressure_key", "time_key", "distance_key", "dateformat_key", "language_key" })
                OnSharedPreferenceChanged(PreferenceManager.SharedPreferences, key);
        }

        /// <summary>
        /// NewValue is the selected entry value, which is a language code from
        /// getAvailableLanguages.
        /// </summary>
        private void languagepref_PreferenceChange(object sender, PreferenceChangeEventArgs e)
        {
            LanguageUtils.Instance.SetAppLanguage(e.NewValue.ToString());
        }

        private void locationpref_PreferenceChange(object sender, PreferenceChangeEventArgs e)
        {
            
            // Only the value "-1" needs location permissions; any other value passes without a
            // check.
            if (e.NewValue.ToString() == "-1")
            {
                bool permissionneeded = false;

                if (Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Q)
                {

                    // Background location is its own permission only from Android 10 (Q) on, so on
                    // older versions this part stays false.
                    permissionneeded = ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.AccessBackgroundLocation) == Permission.Denied;
                }
                // The OR keeps the background result, so a request is made if either fine or
                // background location is denied.
                permissionneeded = ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.AccessFineLocation) == Permission.Denied || permissionneeded;

                if (permissionneeded)
                {
                    // Saved before the request so that a refusal can put the list back.
                    oldvalue = (e.Preference as ListPreference).Value;
                    // Before Android 11 all three permissions are asked in one request.
                    var permission = new string[]  { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessBackgroundLocation };
                    // From Android 11 on, a request for foreground and background location together
                    // is ignored: background location is asked on its own, once foreground is granted.
                    if (Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.R)
                    {
                        permission = ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.AccessFineLocation) == Permission.Denied
                            ? new string[] { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation }
                            : new string[] { Manifest.Permission.AccessBackgroundLocation };
                    }
                    // The request is posted to the main thread. Code 123 ties it to
                    // OnRequestPermissionsResult.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        RequestPermissions(permission, 123);
                    });
                }
            }
        }

        /// <summary>
        /// A refused location permission puts the location list back to the value it had before
        /// "-1" was picked.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // A single denied entry is enough to restore the old value, even if the others were
            // granted.
            if (requestCode == 123 && grantResults.Contains(Permission.Denied))
            {
                (FindPreference("location_key") as ListPreference).Value = oldvalue;
            }
            else if (requestCode == 123 && !permissions.Contains(Manifest.Permission.AccessBackgroundLocation))
            {
                // Foreground location granted: background location follows.
                RequestPermissions(new string[] { Manifest.Permission.AccessBackgroundLocation }, 123);
            }
        }

        /// <summary>
        /// LicenseActivity gets the document address and a title through the "licensepath" and
        /// "licensename" extras.
        /// </summary>
        private void Terms_PreferenceClick(object sender, PreferenceClickEventArgs e)
        {
            var intent = new Intent(Activity, typeof(LicenseActivity));
            intent.PutExtra("licensepath", "https://www.termsfeed.com/terms-service/TERMS_DOCUMENT_ID");
            intent.PutExtra("licensename", GetString(Resource.String.termsofuse));
            StartActivity(intent);
        }

        /// <summary>
        /// Opens the same viewer as the terms, with the privacy address and title.
        /// </summary>
        private void Privacy_PreferenceClick(object sender, PreferenceClickEventArgs e)
        {
            var intent = new Intent(Activity, typeof(LicenseActivity));
            intent.PutExtra("licensepath", "https://www.iubenda.com/privacy-policy/PRIVACY_POLICY_ID");
            intent.PutExtra("licensename", GetString(Resource.String.privacy));
            StartActivity(intent);
        }

        /// <summary>
        /// Opens an email to support through Utils, with the subject prefix "Support: ".
        /// </summary>
        private void Suggestions_PreferenceClick(object sender, PreferenceClickEventArgs e)
        {
            Utils.Instance.SendEmail(Activity,"support@vendor.example","Support: ");
        }

        private void About_PreferenceClick(object sender, PreferenceClickEventArgs e)
        {
            var intent = new Intent(this.Context, typeof(AboutActivity));
            StartActivity(intent);
        }

        private void Opensource_PreferenceClick(object sender, PreferenceClickEventArgs e)
        {
            var intent = new Intent(this.Context, typeof(OpenSourceActivity));
            StartActivity(intent);
        }

        private void Buyapp_PreferenceClick(object sender, PreferenceClickEventArgs e)
        {
            var intent = new Intent(this.Context, typeof(BuyActivity));
            StartActivity(intent);
        }

        /// <summary>
        /// Refreshes the summary of the preference under key; OnCreatePreferences also calls it
        /// directly. A key with no matching preference leaves FindPreference null, so every "is"
        /// test fails and nothing happens. The three custom dialog types are tested before the
        /// ListPreference branch.
        /// </summary>
        public void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            if(FindPreference(key) is ThemePrefDialog)
            {
                ThemePrefDialog c = FindPreference(key) as ThemePrefDialog;
                // The custom dialog preferences show a text from PreferenceUtils; the map style
                // keeps a string resource id, resolved here through GetString.
                c.Summary = PreferenceUtils.Instance.CurrentThemePrefString();
            }else if(FindPreference(key) is IconStylePrefDialog)
            {
                IconStylePrefDialog c = FindPreference(key) as IconStylePrefDialog;
                c.Summary = PreferenceUtils.Instance.CurrentIconStylePrefString();
            }else if (FindPreference(key) is MapBackgroundStylePrefDialog)
            {
                MapBackgroundStylePrefDialog c = FindPreference(key) as MapBackgroundStylePrefDialog;
                c.Summary = GetString(PreferenceUtils.Instance.CurrentMapBackgroundStylePrefResource());
            }
            else if(FindPreference(key) is ListPreference)
            {
                var pref = (ListPreference)FindPreference(key);
                // Each unit list shows the string resource of the unit now stored. A
                // ListPreference whose key is not listed keeps its summary.
                if (key == "rain_key")
                {
                    pref.SetSummary(PreferenceUtils.Instance.CurrentRainUnitResource());
                }
                else if (key == "temperature_key")
                {
                    pref.SetSummary(PreferenceUtils.Instance.CurrentTempUnitResource());
                }
                else if (key == "wind_key")
                {
                    pref.SetSummary(PreferenceUtils.Instance.CurrentWindUnitResource());
                }
                else if (key == "pressure_key")
                {
                    pref.SetSummary(PreferenceUtils.Instance.CurrentPressureUnitResource());
                }
                else if (key == "time_key")
                {
                    pref.SetSummary(PreferenceUtils.Instance.CurrentTimeUnitResource());
                }
                else if (key == "distance_key")
                {
                    pref.SetSummary(PreferenceUtils.Instance.CurrentDistanceUnitResource());
                }
                else if (key == "dateformat_key")
                {
                    var theFormat = PreferenceUtils.Instance.GetDateMonthFormat();
                    // Shows today's date in the saved day-month pattern followed by " yyyy". With
                    // the invariant culture, month names stay English whatever the app language
                    // is.
                    pref.Summary = GetString(Resource.String.summarydateformat) + " " + DateTime.Now.ToString(theFormat + " yyyy", CultureInfo.InvariantCulture);
                }else if (key == "language_key")
                {
                    var seletedlang = PreferenceUtils.Instance.SavedLanguage();
                    // An empty saved language, or a code not in the available list, leaves the
                    // summary as it is.
                    if(seletedlang.Length > 0)
                    {
                        LanguageInfo found = LanguageUtils.Instance.getAvailableLanguages().Find(obj => obj.code == seletedlang);
                        if(found != null)
                            pref.Summary = GetString(Resource.String.summarylanguage) + " " + found.displayName;
                    }
                }
            }
        }

        public override void OnResume()
        {
            // Registered here and removed in OnPause, so summaries update only while the screen is
            // visible.
            PreferenceManager.GetDefaultSharedPreferences(this.Context).RegisterOnSharedPreferenceChangeListener(this);
            base.OnResume();
        }

        public override void OnPause()
        {
            base.OnPause();
            PreferenceManager.GetDefaultSharedPreferences(this.Context).UnregisterOnSharedPreferenceChangeListener(this);
        }

        public override void OnDisplayPreferenceDialog(AndroidX.Preference.Preference preference)
        {
            // The custom preferences need their own dialog fragments; any other preference uses
            // the stock dialog.
            if (preference is ThemePrefDialog)
            {
                var dialog = ThemePrefCompat.newInstance(preference.Key);
                // PreferenceDialogFragmentCompat finds its preference through the target fragment
                // and the key passed to newInstance, so this call must come before Show.
                dialog.SetTargetFragment(this, 0);
                dialog.Show(FragmentManager, null);
            }else if (preference is IconStylePrefDialog)
            {
                var dialog = IconStylePrefCompat.newInstance(preference.Key);
                dialog.SetTargetFragment(this, 0);
                dialog.Show(FragmentManager, null);
            }
            else if (preference is MapBackgroundStylePrefDialog)
            {
                var dialog = MapbackgroundStylePrefCompat.newInstance(preference.Key);
                dialog.SetTargetFragment(this, 0);
                dialog.Show(FragmentManager, null);
            }
            else
            {
                base.OnDisplayPreferenceDialog(preference);
            }
        }
    }
}
