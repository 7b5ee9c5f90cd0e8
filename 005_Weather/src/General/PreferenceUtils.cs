using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Firebase.Crashlytics;
using Newtonsoft.Json;
using Plugin.InAppBilling;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Xamarin.Essentials;

namespace Weather.General
{
    /// <summary>
    /// Reads the user's settings from the preferences: the unit and format lists of the settings
    /// screen (stored by ListPreference as text, e.g. "2"), the theme, icon and map styles, the
    /// current city and weather, the last used cities and the Firebase token. It also holds the
    /// purchase check, which asks the store every time and never reads a preference.
    /// </summary>
    public class PreferenceUtils : SingletonBase<PreferenceUtils>
    {
        /// <summary>
        /// Stored as the int under "iconstyle_key"; the wizard stores its positions 0 to 4 as 1 to
        /// 5 in this order.
        /// </summary>
        public enum IconStyle
        {
            DEFAULT = 1, FLATICON, ICON3D, ICONSTYLE4, ICONANIMATED5
        }

        /// <summary>
        /// Stored as the int under "mapstyle_key"; RainCard reads 2 as satellite.
        /// </summary>
        public enum MapGIFBackgroundStyle
        {
            DEFAULT = 1, SATTELITE = 2
        }

        /// <summary>
        /// At most this many cities are kept in the last used list, the newest first.
        /// </summary>
        const int MaxLastUsedCities = 10;

        /// <summary>
        /// The store's product ids of the app, as Data/PurchaseInfo.cs names them.
        /// </summary>
        internal static readonly string[] ProductIds =
        {
            "nl.norrenex.weather.12monthssub",
            "nl.norrenex.weather.1monthssub",
            "nl.norrenex.weather.1yearsub",
        };

        private PreferenceUtils()
        {
        }

        /// <summary>
        /// True only when the store reports an owned purchase of one of the app's products. The
        /// store is asked on every call, on a pool thread so the UI thread cannot deadlock; no
        /// preference, date or file is consulted. Any failure counts as not paid.
        /// </summary>
        public bool IsPayedVersion()
        {
            try
            {
                return Task.Run(async () =>
                {
                    var billing = CrossInAppBilling.Current;
                    try
                    {
                        if (!await billing.ConnectAsync())
                        {
                            return false;
                        }

                        // A one-time purchase and a subscription are listed apart, so both are
                        // asked for.
                        foreach (var itemType in new[] { ItemType.InAppPurchase, ItemType.Subscription })
                        {
                            var purchases = await billing.GetPurchasesAsync(itemType);
                            if (purchases != null && purchases.Any(p => p != null && p.State == PurchaseState.Purchased && ProductIds.Contains(p.ProductId)))
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    finally
                    {
                        await billing.DisconnectAsync();
                    }
                }).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            return false;
        }

        /// <summary>
        /// The string is the name of the preference file to read, as Xamarin.Essentials'
        /// sharedName; empty means the default one, which is where the settings screen stores the
        /// unit and the only one the app has. So every caller gets the setting of the app.
        /// </summary>
        public WeatherUtils.TempUnits CurrentTempUnit(string sharedName)
        {
            return CurrentTempUnit();
        }

        /// <summary>
        /// "temperature_key"; Celsius when unset or unknown.
        /// </summary>
        public WeatherUtils.TempUnits CurrentTempUnit()
        {
            return GetListEnum("temperature_key", WeatherUtils.TempUnits.CELCIUS);
        }

        /// <summary>
        /// The string names the preference file, as for CurrentTempUnit(string); empty is the
        /// default one.
        /// </summary>
        public WeatherUtils.TimeUnits CurrentTimeUnit(string sharedName)
        {
            return CurrentTimeUnit();
        }

        /// <summary>
        /// "time_key"; 24 hours when unset or unknown.
        /// </summary>
        public WeatherUtils.TimeUnits CurrentTimeUnit()
        {
            return GetListEnum("time_key", WeatherUtils.TimeUnits.HOUR_24);
        }

        /// <summary>
        /// "wind_key"; km/h when unset or unknown.
        /// </summary>
        public WeatherUtils.WindUnits CurrentWindUnit()
        {
            return GetListEnum("wind_key", WeatherUtils.WindUnits.KM_HOUR);
        }

        /// <summary>
        /// "pressure_key"; hPa, the unit the values arrive in, when unset or unknown.
        /// </summary>
        public WeatherUtils.PressureUnits CurrentPressureUnit()
        {
            return GetListEnum("pressure_key", WeatherUtils.PressureUnits.HPA);
        }

        /// <summary>
        /// "rain_key"; millimetres when unset or unknown.
        /// </summary>
        public WeatherUtils.RainUnits CurrentRainUnit()
        {
            return GetListEnum("rain_key", WeatherUtils.RainUnits.RAIN_MM);
        }

        /// <summary>
        /// "distance_key"; kilometres when unset or unknown.
        /// </summary>
        public WeatherUtils.DistanceUnits CurrentDistanceUnit()
        {
            return GetListEnum("distance_key", WeatherUtils.DistanceUnits.KM);
        }

        /// <summary>
        /// The string resources below are the summaries of the unit lists in the settings screen.
        /// </summary>
        public int CurrentTempUnitResource()
        {
            if (CurrentTempUnit() == WeatherUtils.TempUnits.FAHRENHEIT)
            {
                return Resource.String.tempf_pref;
            }
            return Resource.String.tempc_pref;
        }

        public int CurrentTimeUnitResource()
        {
            if (CurrentTimeUnit() == WeatherUtils.TimeUnits.HOUR_12)
            {
                return Resource.String.time12_pref;
            }
            return Resource.String.time24_pref;
        }

        public int CurrentWindUnitResource()
        {
            switch (CurrentWindUnit())
            {
                case WeatherUtils.WindUnits.METER_SEC:
                    return Resource.String.ms;
                case WeatherUtils.WindUnits.MILES:
                    return Resource.String.mph;
                case WeatherUtils.WindUnits.BEAUFORT:
                    return Resource.String.beaufort;
                case WeatherUtils.WindUnits.KNOTS:
                    return Resource.String.kn;
                default:
                    return Resource.String.kmh;
            }
        }

        public int CurrentPressureUnitResource()
        {
            switch (CurrentPressureUnit())
            {
                case WeatherUtils.PressureUnits.MB:
                    return Resource.String.mb;
                case WeatherUtils.PressureUnits.TORR:
                    return Resource.String.torr;
                case WeatherUtils.PressureUnits.INHG:
                    return Resource.String.inhg;
                case WeatherUtils.PressureUnits.KPA:
                    return Resource.String.kpa;
                default:
                    return Resource.String.hpa;
            }
        }

        public int CurrentRainUnitResource()
        {
            if (CurrentRainUnit() == WeatherUtils.RainUnits.RAIN_IN)
            {
                return Resource.String.in_hour;
            }
            return Resource.String.rain_mm_hour;
        }

        public int CurrentDistanceUnitResource()
        {
            if (CurrentDistanceUnit() == WeatherUtils.DistanceUnits.MI)
            {
                return Resource.String.mi;
            }
            return Resource.String.km;
        }

        /// <summary>
        /// "mapstyle_key" as an int, 1 when unset, as RainCard reads it.
        /// </summary>
        public int CurrentMapBackgroundStylePrefResource()
        {
            if (GetInt("mapstyle_key", (int)MapGIFBackgroundStyle.DEFAULT) == (int)MapGIFBackgroundStyle.SATTELITE)
            {
                return Resource.String.mapbackgroundspinnersatellite;
            }
            return Resource.String.mapbackgroundspinnerdefault;
        }

        /// <summary>
        /// The name of the current theme, or "" when there is none.
        /// </summary>
        public string CurrentThemePrefString()
        {
            ThemeItem theme = CurrentTheme();
            if (theme == null)
            {
                return "";
            }
            return theme.name;
        }

        public string CurrentIconStylePrefString()
        {
            switch (GetIconStyle())
            {
                case IconStyle.FLATICON:
                    return "Style 1";
                case IconStyle.ICON3D:
                    return "Style 2";
                case IconStyle.ICONSTYLE4:
                    return "Style 3";
                case IconStyle.ICONANIMATED5:
                    return "Style 4";
                default:
                    return "Default icons";
            }
        }

        /// <summary>
        /// "theme_key" is an index into ThemeUtils' theme list: the wizard stores 0 to 4 (its five
        /// backgrounds, the five free themes), the theme dialog any index of the list. Unset gives
        /// the first theme; a premium theme without a purchase also gives the first theme; an index
        /// outside the list gives null.
        /// </summary>
        public ThemeItem CurrentTheme()
        {
            try
            {
                int index = GetInt("theme_key", 0);
                List<ThemeItem> themes = ThemeUtils.Instance.GetAvailableThemes();
                if (index < 0 || index >= themes.Count)
                {
                    return null;
                }

                ThemeItem theme = themes[index];
                if (!theme.usable)
                {
                    return themes[0];
                }
                return theme;
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            return null;
        }

        /// <summary>
        /// "iconstyle_key" as an int 1 to 5; unset or unknown is DEFAULT.
        /// </summary>
        public IconStyle GetIconStyle()
        {
            int value = GetInt("iconstyle_key", (int)IconStyle.DEFAULT);
            if (Enum.IsDefined(typeof(IconStyle), value))
            {
                return (IconStyle)value;
            }
            return IconStyle.DEFAULT;
        }

        /// <summary>
        /// The city chosen to show, JSON under "CURRENT_CITY"; null when none was stored.
        /// </summary>
        public City GetCurrentCity()
        {
            return GetJson<City>("CURRENT_CITY");
        }

        /// <summary>
        /// The weather of the current city, JSON under "CURRENT_WEATHER"; null when none was stored.
        /// </summary>
        public WeatherInfo GetCurrentWeather()
        {
            return GetJson<WeatherInfo>("CURRENT_WEATHER");
        }

        /// <summary>
        /// A .NET pattern (the same letters as Java's) for day and month with a short month name,
        /// from "dateformat_key": "2" puts the month first ("MMM dd"), anything else the day
        /// ("dd MMM").
        /// </summary>
        public string GetDateMonthFormat()
        {
            if (GetListValue("dateformat_key", 1) == 2)
            {
                return "MMM dd";
            }
            return "dd MMM";
        }

        /// <summary>
        /// As GetDateMonthFormat, with the month written out: "MMMM d" or "d MMMM". It is also
        /// given to TextClock, whose pattern letters mean the same.
        /// </summary>
        public string GetDateMonthInTextFormat()
        {
            if (GetListValue("dateformat_key", 1) == 2)
            {
                return "MMMM d";
            }
            return "d MMMM";
        }

        public string GetFirebaseId()
        {
            return GetString("FIREBASE_ID");
        }

        public void SetFireBaseId(string token)
        {
            Preferences.Set("FIREBASE_ID", token);
        }

        /// <summary>
        /// The last used cities, newest first, JSON under "LAST_USEDCITIES". An empty value (the
        /// search screen stores "" to clear it) gives an empty list, never null.
        /// </summary>
        public List<City> GetLastUsedCities()
        {
            List<City> cities = GetJson<List<City>>("LAST_USEDCITIES");
            if (cities == null)
            {
                return new List<City>();
            }
            // Entries the JSON left null are dropped.
            cities.RemoveAll(obj => obj == null);
            return cities;
        }

        /// <summary>
        /// Puts the city first; an older entry with the same Id is removed, and only the newest
        /// MaxLastUsedCities are kept.
        /// </summary>
        public void AddLastCity(City city)
        {
            if (city == null)
            {
                return;
            }

            try
            {
                List<City> cities = GetLastUsedCities();
                cities.RemoveAll(obj => obj.Id == city.Id);
                cities.Insert(0, city);
                if (cities.Count > MaxLastUsedCities)
                {
                    cities.RemoveRange(MaxLastUsedCities, cities.Count - MaxLastUsedCities);
                }
                Preferences.Set("LAST_USEDCITIES", JsonConvert.SerializeObject(cities));
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        /// <summary>
        /// The language code of "language_key", or "" when none was chosen.
        /// </summary>
        public string SavedLanguage()
        {
            return GetString("language_key");
        }

        /// <summary>
        /// The number a ListPreference stored as text, e.g. "2" gives 2; unset or not a number
        /// gives defaultValue.
        /// </summary>
        int GetListValue(string key, int defaultValue)
        {
            string value = GetString(key);
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// The enum member whose number a ListPreference stored; a number that names no member
        /// gives defaultValue.
        /// </summary>
        T GetListEnum<T>(string key, T defaultValue) where T : struct, Enum
        {
            int value = GetListValue(key, Convert.ToInt32(defaultValue));
            if (Enum.IsDefined(typeof(T), value))
            {
                return (T)Enum.ToObject(typeof(T), value);
            }
            return defaultValue;
        }

        /// <summary>
        /// A string preference, "" when unset or stored as another type.
        /// </summary>
        string GetString(string key)
        {
            try
            {
                return Preferences.Get(key, "") ?? "";
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            return "";
        }

        int GetInt(string key, int defaultValue)
        {
            try
            {
                return Preferences.Get(key, defaultValue);
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            return defaultValue;
        }

        /// <summary>
        /// A JSON preference; null when unset, empty or unreadable.
        /// </summary>
        T GetJson<T>(string key) where T : class
        {
            try
            {
                string json = GetString(key);
                if (json.Length > 0)
                {
                    return JsonConvert.DeserializeObject<T>(json);
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            return null;
        }
    }
}
