/*
 * Maps weather and alert codes to drawable ids, Lottie file names and localized strings. It also
 * condenses an hourly forecast into part-of-day cards, formats measurements in the units chosen in
 * PreferenceUtils, and renders views into bitmaps kept in the app's external pictures folder. Icon
 * lookups go through WeatherCodeToImageResourceId or WeatherCodeToSmallImageResourceId, which read
 * the icon style on every call and pick one per-style switch; SetImageFromWeatherCode then passes
 * the result to Glide or a Lottie view. GenerateWeatherCards calls GetPartOfDayInfo once per
 * window and orders the results. The display formatters share the nf field, so stored numbers
 * parse with '.' as the decimal point.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using Java.IO;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using Com.Airbnb.Lottie;

using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;

using Firebase.Crashlytics;

using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

using Object = Java.Lang.Object;
using Color = Android.Graphics.Color;
using Exception = System.Exception;
using Math = System.Math;
using StringBuilder = System.Text.StringBuilder;
using Uri = Android.Net.Uri;
using File = Java.IO.File;
using String = System.String;

namespace Weather.General
{
    /// <summary>
    /// Singleton utility whose only instance state is nf. Every preference (units, icon style,
    /// theme) is read from PreferenceUtils at call time, so a changed setting takes effect on the
    /// next call and nothing here has to be rebuilt.
    /// </summary>
    public class WeatherUtils : SingletonBase<WeatherUtils>
    {
        
        /// <summary>
        /// Wind speeds arrive in metres per second. METER_SEC is the one member GetDisplayWind
        /// leaves unconverted, and GetWindUnitString uses its label as the fallback. Numbering
        /// starts at 1, so default(WindUnits), which is 0, matches no member and lands on those
        /// fallbacks.
        /// </summary>
        public enum WindUnits
        {
            KM_HOUR = 1, METER_SEC, MILES, BEAUFORT, KNOTS
        }
        /// <summary>
        /// Selects the hour window GetPartOfDayInfo aggregates, with the end hour excluded: MORNING
        /// 5–12, AFTERNOON 12–17, EVENING 17–22, and NIGHT 22–29 (hours after midnight shifted by
        /// 24). DAY and NEXTHOUR both take the unshifted window 0–23.
        /// </summary>
        public enum DayType
        {
            MORNING=1, AFTERNOON, EVENING,NIGHT,DAY,NEXTHOUR
        }
        /// <summary>
        /// Temperatures are parsed as Celsius. Only FAHRENHEIT triggers a conversion in
        /// GetDisplayTemperature and GetNotificationTemperatureIcon.
        /// </summary>
        public enum TempUnits
        {
            CELCIUS= 1, FAHRENHEIT
        }
        /// <summary>
        /// Distances are kept in kilometres. MI makes GetDisplayDistance divide by 1.609344 and
        /// GetDistanceUnitString pick the mile label; any other value counts as kilometres.
        /// </summary>
        public enum DistanceUnits
        {
            KM=1, MI
        }
        /// <summary>
        /// Pressures are kept in hectopascals. MB and HPA show the same number because one millibar
        /// equals one hectopascal; only INHG, TORR and KPA change the value in GetDisplayPressure.
        /// </summary>
        public enum PressureUnits
        {
            MB = 1, TORR, INHG, KPA, HPA
        }
        /// <summary>
        /// RAIN_IN converts both rain and snow to inches with two decimals. RAIN_MM keeps rain in
        /// millimetres and shows snow in centimetres, each with one decimal.
        /// </summary>
        public enum RainUnits
        {
            RAIN_MM=1, RAIN_IN
        }
        public enum TimeUnits
        {
            HOUR_24 = 1, HOUR_12
        }


        /// <summary>
        /// Parsing format shared by the display methods. A fresh NumberFormatInfo is
        /// culture-independent with '.' as decimal separator, so "12.5" parses as 12.5 whatever the
        /// device locale. GetPartOfDayInfo builds an identical local copy instead of using this
        /// field.
        /// </summary>
        NumberFormatInfo nf;
        /// <summary>
        /// Private, so code outside the class cannot create instances with new; the one set-up step
        /// is configuring nf.
        /// </summary>
        private WeatherUtils()
        {
            nf = new NumberFormatInfo();
            nf.NumberGroupSeparator = ".";
        }
        /// <summary>
        /// Picks the white status-bar icon for an alert from its alarmcode alone, ignoring
        /// severity. Codes 101 to 108 each have their own drawable. A null info, any other code, or
        /// an exception inside the switch all return the generic warning icon held in defaultIcon.
        /// </summary>
        public int AlarmCodeToStatusbarImage(WeatherAlertInfo info)
        {
            int defaultIcon = Resource.Drawable.severe_weather_white_warning_24dp;
            try
            {
                if (info == null)
                    return defaultIcon;

                //Eerste getal is het soort waarschuwing:
                //1 - hittegolf
                //2 - hevige onweersbuien
                //3 - zware sneeuwval
                //4 - gladheid
                //5 - windwaarschuwing
                //6 - noodweer (orkaan Noordzee)
                //7 - hevige regenval
                //8 - dichte mist

                switch (info.alarmcode)
                {
                    //hittegolf
                    case 101:
                        return Resource.Drawable.hitte_codered_white;
                    //onweersbuien
                    case 102:
                        return Resource.Drawable.buien_codeyellow_white;
                    //zware sneeuwval
                    case 103:
                        return Resource.Drawable.sneeuw_codeyellow_white;
                    //gladheid
                    case 104:
                        return Resource.Drawable.gladheid_codeyellow_white;
                    //windwaarschuwing
                    case 105:
                        return Resource.Drawable.wind_codered_white;
                    //noodweer
                    case 106:
                        return Resource.Drawable.orkaan_codered_white;
                    //Hevige regenval
                    case 107:
                        return Resource.Drawable.regen_codered_white;
                    case 108:
                        return Resource.Drawable.mist_codeyellow_white;
                    // Unknown codes break out of the switch and reach the shared return of
                    // defaultIcon below.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {

            }
            return defaultIcon;

        }

        /// <summary>
        /// Picks the full-colour alert icon from both alarmcode and severity, giving nine rows of
        /// three drawables: codes 101 to 108 plus a default row for any other code. A null info
        /// returns alert_2 directly. So does a severity that is none of MINOR, MODERATE or SEVERE,
        /// because each case then breaks to the final return.
        /// </summary>
        public int AlarmCodeToImage(WeatherAlertInfo info)
        {
            int defaultIcon = Resource.Drawable.alert_2;
            try
            {
                if (info == null)
                    return defaultIcon;

                //Eerste getal is het soort waarschuwing:
                //1 - hittegolf
                //2 - hevige onweersbuien
                //3 - zware sneeuwval
                //4 - gladheid
                //5 - windwaarschuwing
                //6 - noodweer (orkaan Noordzee)
                //7 - hevige regenval
                //8 - dichte mist

                switch (info.alarmcode)
                {
                    //hittegolf
                    case 101:
                        // Severity is tested in the order MINOR, MODERATE, SEVERE. For example,
                        // code 105 with SEVERE returns wind_codered_severe, while 105 with any
                        // other severity value reaches break and then alert_2.
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.hitte_codered;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.hitte_codered_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.hitte_codered_severe;
                        break;
                    //onweersbuien
                    case 102:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.buien_codeyellow;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.buien_codeyellow_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.buien_codeyellow_severe;
                        break;
                    //zware sneeuwval
                    case 103:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.sneeuw_codeyellow;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.sneeuw_codeyellow_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.sneeuw_codeyellow_severe;
                        break;
                    //gladheid
                    case 104:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.gladheid_codeyellow;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.gladheid_codeyellow_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.gladheid_codeyellow_severe;
                        break;
                    //windwaarschuwing
                    case 105:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.wind_codered;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.wind_codered_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.wind_codered_severe;
                        break;
                    //noodweer
                    case 106:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.orkaan_codered;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.orkaan_codered_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.orkaan_codered_severe;
                        break;
                    //Hevige regenval
                    case 107:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.regen_codered;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.regen_codered_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.regen_codered_severe;
                        break;
                    case 108:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.mist_codeyellow;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.mist_codeyellow_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.mist_codeyellow_severe;
                        break;
                    // Codes outside 101–108 still honour severity through the alert_2 family, so
                    // an unknown MODERATE alert gets alert_2_moderate rather than the plain
                    // default.
                    default:
                        if (info.severity == WeatherAlertInfo.Severity.MINOR)
                            return Resource.Drawable.alert_2;
                        if (info.severity == WeatherAlertInfo.Severity.MODERATE)
                            return Resource.Drawable.alert_2_moderate;
                        if (info.severity == WeatherAlertInfo.Severity.SEVERE)
                            return Resource.Drawable.alert_2_severe;
                        break;
                }
            }
            catch (Exception e)
            {
                // Unlike the status-bar variant, failures here are reported to Crashlytics before
                // the default icon is returned.
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
            return defaultIcon;

        }
        /// <summary>
        /// Returns the localized description for a numeric weather code given as text. The code is
        /// parsed first, and several codes share one string: the seven codes 200–202 and 230–233
        /// all map to weather_000005. Only 800 and 801 have separate day and night wording, chosen
        /// by daytime. Codes with no case return the empty string.
        /// </summary>
        public string WeatherCodeToDescription(Context activity, string weathercode, bool daytime)
        {
            // Fallback when the text cannot be parsed: an empty string, letters or an out-of-range
            // number make Convert.ToInt32 throw, the catch swallows it, and the description for
            // 800 is returned. A null code behaves differently, because Convert.ToInt32 returns 0
            // for a null string; 0 has no case and yields "".
            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    return activity.GetString(Resource.String.weather_000005);
                case 300:
                    return activity.GetString(Resource.String.weather_000006);
                case 301:
                    return activity.GetString(Resource.String.weather_000007);
                case 302:
                    return activity.GetString(Resource.String.weather_000008);
                case 500:
                    return activity.GetString(Resource.String.weather_000009);
                case 511:
                    return activity.GetString(Resource.String.weather_000012);
                case 501:
                    return activity.GetString(Resource.String.weather_000010);
                case 502:
                    return activity.GetString(Resource.String.weather_000011);
                case 520:
                    return activity.GetString(Resource.String.weather_000013);
                case 521:
                    return activity.GetString(Resource.String.weather_000014);
                case 522:
                    return activity.GetString(Resource.String.weather_000015);
                case 600:
                    return activity.GetString(Resource.String.weather_000016);
                case 601:
                    return activity.GetString(Resource.String.weather_000017);
                case 602:
                    return activity.GetString(Resource.String.weather_000018);
                case 610:
                    return activity.GetString(Resource.String.weather_000019);
                case 611:
                    return activity.GetString(Resource.String.weather_000020);
                case 612:
                    return activity.GetString(Resource.String.weather_000021);
                case 623:
                    return activity.GetString(Resource.String.weather_000024);
                case 621:
                    return activity.GetString(Resource.String.weather_000022);
                case 622:
                    return activity.GetString(Resource.String.weather_000023);
                case 700:
                    return activity.GetString(Resource.String.weather_000025);
                case 711:
                    return activity.GetString(Resource.String.weather_000026);
                case 721:
                    return activity.GetString(Resource.String.weather_000027);
                case 741:
                    return activity.GetString(Resource.String.weather_000029);
                case 731:
                    return activity.GetString(Resource.String.weather_000028);
                case 751:
                    return activity.GetString(Resource.String.weather_000030);
                case 800:
                    if (daytime)
                        return activity.GetString(Resource.String.weather_000031);
                    return activity.GetString(Resource.String.weather_000032);
                case 801:
                    if (daytime)
                        return activity.GetString(Resource.String.weather_000033);
                    return activity.GetString(Resource.String.weather_000034);
                case 802:
                    return activity.GetString(Resource.String.weather_000035);
                case 803:
                    return activity.GetString(Resource.String.weather_000036);
                case 804:
                    return activity.GetString(Resource.String.weather_000037);
                // Reached for null input (parsed as 0) and for any code without a case, such as
                // "999". Callers get an empty description, not an exception.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Chooses the small-icon mapper for the icon style stored in preferences, which is read on
        /// every call. DEFAULT, FLATICON, ICON3D and ICONSTYLE4 have their own small mappers. Every
        /// other style value, including ICONANIMATED5, falls through to IconImageStyle5Small.
        /// </summary>
        public int WeatherCodeToSmallImageResourceId(string weathercode, bool daytime)
        {
            PreferenceUtils.IconStyle style = PreferenceUtils.Instance.GetIconStyle();
            
            if (style == PreferenceUtils.IconStyle.DEFAULT)
            {
                return DefaultImageStyleSmall(weathercode, daytime);
            }
            if (style == PreferenceUtils.IconStyle.FLATICON)
            {
                return StyleFlatIconImageStyleSmall(weathercode, daytime);

            }
            if (style == PreferenceUtils.IconStyle.ICON3D)
            {
                return Style3dIconImageStyleSmall(weathercode, daytime);

            }
            if (style == PreferenceUtils.IconStyle.ICONSTYLE4)
            {
                return IconImageStyle4Small(weathercode, daytime);

            }
                return IconImageStyle5Small(weathercode, daytime);
        }
        

        /// <summary>
        /// Builds the ordered list of part-of-day cards. Morning, afternoon and evening are
        /// summarised from the first 24 entries; each goes to dayForecasts when its first matching
        /// slot is on today's date and to nightForecasts otherwise. The night card is built from
        /// the whole list so its window can run past midnight. The result lists the cards that
        /// start today, followed by the others, and night is placed first or after today's cards
        /// depending on the hour of the first entry.
        /// </summary>
        public List<Tuple<DayType, Forecast>> GenerateWeatherCards(WeatherInfo inWeather)
        {
            List<Tuple<DayType, Forecast>> forecasts = new List<Tuple<DayType, Forecast>>();
            // A null input returns an empty list. So does any exception inside the try, because
            // forecasts is only replaced after all four cards were built.
            if (inWeather == null)
                return forecasts;

            try
            {
                // Output flag of GetPartOfDayInfo, overwritten by each call. It has to be read
                // right after the call that set it.
                bool today = false;
                // dayForecasts collects cards whose first slot falls on today's date.
                // nightForecasts collects the remaining day cards and is appended at the end.
                List<Tuple<DayType, Forecast>> dayForecasts = new List<Tuple<DayType, Forecast>>();
                List<Tuple<DayType, Forecast>> nightForecasts = new List<Tuple<DayType, Forecast>>();
                // Morning, afternoon and evening only look at the first 24 entries. With one entry
                // per hour, that is the coming day, so each window is found either later today or
                // tomorrow.
                List<Forecast> day1Forecasts = inWeather.forecast.Take(24).ToList();

                Forecast morning = GetPartOfDayInfo(DayType.MORNING, day1Forecasts, out today);
                if (today)
                {
                    dayForecasts.Add(Tuple.Create(DayType.MORNING, morning));
                }
                else
                {
                    nightForecasts.Add(Tuple.Create(DayType.MORNING, morning));
                }

                Forecast afternoon = GetPartOfDayInfo(DayType.AFTERNOON, day1Forecasts, out today);
                if (today)
                {
                    dayForecasts.Add(Tuple.Create(DayType.AFTERNOON, afternoon));
                }
                else
                {
                    nightForecasts.Add(Tuple.Create(DayType.AFTERNOON, afternoon));
                }
                Forecast evening = GetPartOfDayInfo(DayType.EVENING, day1Forecasts, out today);
                if (today)
                {
                    dayForecasts.Add(Tuple.Create(DayType.EVENING, evening));
                }
                else
                {
                    nightForecasts.Add(Tuple.Create(DayType.EVENING, evening));
                }
                // Night is computed over the whole forecast list rather than day1Forecasts, and
                // the today flag this call sets is not used for its placement.
                Forecast night = GetPartOfDayInfo(DayType.NIGHT, inWeather.forecast, out today);

                // Placement depends on the hour of the first forecast, not on the today flag. At
                // 02:00 the night card covers 02:00–04:00 of the current night and is inserted
                // first. At 14:00 it covers tonight 22:00–04:00 and is appended after today's
                // afternoon and evening cards.
                if(inWeather.forecast.ElementAt(0).localtime.Hour <= 5)
                {
                    dayForecasts.Insert(0, Tuple.Create(DayType.NIGHT, night));
                }
                else
                {
                    dayForecasts.Add(Tuple.Create(DayType.NIGHT, night));
                }
                // Final order at 14:00 is Afternoon, Evening, Night, then tomorrow's Morning from
                // nightForecasts. At 02:00 it is Night, Morning, Afternoon, Evening, and
                // nightForecasts stays empty.
                dayForecasts.AddRange(nightForecasts);
                forecasts = dayForecasts;
            }
            catch (Exception e)
            {

            }
            return forecasts;
        }

        /// <summary>
        /// Summarises the hourly slots that fall in one part of the day into a single Forecast. It
        /// keeps the highest wind, gust, UV, rain probability, pressure and dew point; sums rain
        /// and snow; takes a high and low temperature; and picks one weather code by precedence.
        /// The out parameter today reports whether the first matching slot lies on the current
        /// date. With no matching slot, the final ranking throws, so every returned Forecast is
        /// built from at least one slot.
        /// </summary>
        public Forecast GetPartOfDayInfo(DayType dayType, List<Forecast> inForecast, out bool today)
        {
            today = false;
            int hourStart = 0;
            int hourEnd = 0;
            // Hour at which the temperature reading is frozen. For MORNING (8) and EVENING (20),
            // the card temperature is the reading at the first slot from that hour on. The value
            // 99 (AFTERNOON, DAY, NEXTHOUR) and 29 (NIGHT, never reached inside its 22–29 window)
            // keep the true maximum.
            int tempInterval = 99;
            // Day/night marker copied to partofday: "d" for morning and afternoon, "n" for evening
            // and night. DAY and NEXTHOUR decide from the first slot's hour below.
            string dayornight = "d";
            if (dayType == DayType.MORNING)
            {
                hourStart = 5;
                hourEnd = 12;
                tempInterval = 8;

            }
            else if (dayType == DayType.AFTERNOON)
            {
                hourStart = 12;
                hourEnd = 17;
            }
            else if (dayType == DayType.EVENING)
            {
                hourStart = 17;
                hourEnd = 22;
                tempInterval = 20;
                dayornight = "n";
            }
            else if (dayType == DayType.NIGHT)
            {
                hourStart = 22;
                tempInterval = 29;
                hourEnd = 29;
                dayornight = "n";
            }
            else
            {
                // DAY and NEXTHOUR use the plain 0–23 window, so every slot from 00:00 to 22:00
                // counts, and the loop stops at the first 23:00 slot once anything was collected.
                hourStart = 0;
                hourEnd = 23;
                if (inForecast.Count > 0)
                {
                    // The night marker for DAY and NEXTHOUR depends only on the first slot: before
                    // 06:00 or after 21:00 gives "n". For example, 22:00 gives "n" and 06:00 gives
                    // "d". An empty list keeps "d".
                    int hour = inForecast[0].localtime.Hour;
                    if (hour < 6 || hour > 21)
                        dayornight = "n";
                    else
                        dayornight = "d";
                }
            }
            
            // Local parse format with '.' as decimal separator, used for wind, gust, temperature,
            // rain and snow. UV, rain probability, pressure and dew point are parsed with the
            // device culture instead.
            NumberFormatInfo nf = new NumberFormatInfo();
            nf.NumberGroupSeparator = ".";
            
            // Any reading between -99 and 200 replaces these start values at the first matching
            // slot (a failed parse gives 0, which also replaces them), so they never reach a
            // returned Forecast.
            float maxTemp = -99;
            float minTemp = 200;
            float rain = 0;
            float rainprobability = 0;
            float windmax = 0;
            float windgustmax = 0;
            float snow = 0;
            float maxpressure = 0;

            float maxdewpoint = -99;
            
            // UV starts at -1, so a slot whose uv fails int.TryParse, such as "3.5", still raises
            // it to 0. The value "-1" is only possible with no matching slots, which ends in an
            // exception anyway.
            int maxuvnum = -1;
            List<String> wcodes = new List<string>();
            
            // firstSlotInWindow makes today reflect only the first matching slot.
            // trackingTemperature turns off once the tempInterval hour is reached.
            bool firstSlotInWindow = true;
            bool trackingTemperature = true;
            // Walks the slots in list order. The loop ends at the first slot whose shifted hour
            // equals hourEnd once at least one code was collected, so only the first run of
            // matching hours is used. The wcodes check lets the loop pass an end-hour slot that
            // comes before the window; for example, a list starting at 12:00 while collecting
            // MORNING skips that 12:00 slot and goes on to tomorrow's morning.
            for(int i = 0; i < inForecast.Count; i++)
            {

                int hour = inForecast[i].localtime.Hour;
                // Hours up to 05:00 count as the next day, so the night window 22–29 can run past
                // midnight. Example: 02:00 becomes 26 and falls inside 22–29. This also turns
                // 05:00 into 29, so it lands in the night window rather than the morning one. DAY
                // and NEXTHOUR skip the shift because their window is plain 0–23.
                if (hour <= 5 && dayType != DayType.DAY && dayType != DayType.NEXTHOUR)
                    hour += 24;

                //hack om nachtvooruitzichten op te bouwen. We pakken de volgende dag erbij!
                

                if ((hourEnd == hour && wcodes.Count > 0))
                    break;

                

                    // The start hour is inclusive and the end hour exclusive: EVENING takes the
                    // 17:00–21:00 slots, and 22:00 belongs to NIGHT.
                    if (hour >= hourStart && hour < hourEnd)
                    {
                        if (firstSlotInWindow)
                        {
                            firstSlotInWindow = false;
                            // Compares only the day of month of the device clock with the slot's
                            // local time, so the flag is true when the first matching slot has
                            // today's date number.
                            today = DateTime.Now.Day == inForecast[i].localtime.Day;
                        }


                        int uv;
                        // int.TryParse without a culture: a decimal UV text or a failed parse
                        // counts as 0 rather than being skipped.
                        int.TryParse(inForecast[i].uv, out uv);
                        if (uv > maxuvnum)
                        {
                            maxuvnum = uv;
                        }

                        float wind;
                        // Wind and gust use nf, so "5.5" reads as 5.5 in every locale. Values stay
                        // in the source unit, and only the highest one is kept.
                        float.TryParse(inForecast[i].windspeed, NumberStyles.Float, nf, out wind);
                        if (wind > windmax)
                        {
                            windmax = wind;
                        }

                        float windgust;
                        float.TryParse(inForecast[i].windgust, NumberStyles.Float, nf, out windgust);
                        if (windgust > windgustmax)
                        {
                            windgustmax = windgust;
                        }

                        float rainp;
                        // Rain probability, pressure and dew point are parsed with the device
                        // culture, not nf. A failed parse yields 0 and is compared like any other
                        // reading.
                        float.TryParse(inForecast[i].rainprobability, out rainp);
                        if (rainp > rainprobability)
                        {
                            rainprobability = rainp;
                        }

                    float press;
                    // Pressure and dew point take the maximum over the window, like wind and UV,
                    // rather than an average.
                    float.TryParse(inForecast[i].pressure, out press);
                    if (press > maxpressure)
                    {
                        maxpressure = press;
                    }

                    float dew;
                    float.TryParse(inForecast[i].dewpoint, out dew);
                    if (dew > maxdewpoint)
                    {
                        maxdewpoint = dew;
                    }

                    // Every matching slot adds its code, duplicates included. The counts drive the
                    // weather code choice after the loop, and the non-empty list is what allows
                    // the end-hour break.
                    wcodes.Add(inForecast[i].weathercode);
                        

                        
                        float temp;
                        float.TryParse(inForecast[i].temperature, NumberStyles.Float, nf, out temp);
                        // Example for MORNING (tempInterval 8) with slots 06:00 14°, 07:00 12°,
                        // 08:00 13°. After 07:00 the max is 14 and the min 12. At 08:00 the max is
                        // overwritten with 13 and tracking stops, so the card shows a high of 13
                        // and a low of 12, and later slots change neither.
                        if (trackingTemperature)
                        {
                            if (temp > maxTemp)
                            {
                                maxTemp = temp;
                            }

                            if (temp < minTemp)
                            {
                                minTemp = temp;
                            }

                            if (hour >= tempInterval)
                            {
                                maxTemp = temp;
                                trackingTemperature = false;
                            }
                        }

                        float rainh;
                        float.TryParse(inForecast[i].rain, NumberStyles.Float, nf, out rainh);
                        // Rain and snow are summed over the window, so six hourly values of 0.5
                        // give the card a rain of 3.0.
                        rain += rainh;

                        float snowh;
                        float.TryParse(inForecast[i].snow, NumberStyles.Float, nf, out snowh);
                        snow += snowh;

                    }

                
                
            }

            Forecast f = new Forecast();
            f.temperature = maxTemp.ToString("F0");
            f.min_temp = minTemp.ToString("F0");

            // localtime is the current clock time or the same time tomorrow, not the time of any
            // slot.
            if(today)
                f.localtime = DateTime.Now;
            else
                f.localtime = DateTime.Now.AddDays(1);


            // Invariant culture writes '.' as the decimal point. This matches nf, which
            // GetDisplayWind and GetDisplayRainSnow use when they parse such text.
            f.rain = rain.ToString("F1", CultureInfo.InvariantCulture);
            f.snow = snow.ToString("F1", CultureInfo.InvariantCulture);
            f.rainprobability = rainprobability.ToString("F0");
            f.windgust = windgustmax.ToString("F1", CultureInfo.InvariantCulture);
            f.windspeed = windmax.ToString("F1", CultureInfo.InvariantCulture);
            f.dewpoint = maxdewpoint.ToString("F0");
            f.pressure = maxpressure.ToString("F1", CultureInfo.InvariantCulture);
            f.partofday = dayornight;

            f.uv = maxuvnum.ToString() ?? "";

            // The weather code is chosen by precedence. Any code beginning with 2 wins at once;
            // then codes beginning with 7 if there are at least two; then 6 if at least three;
            // then 5 or 3 if at least three; otherwise the most frequent code overall. Within the
            // chosen group, the most frequent code is taken.
            List<String> onweer = wcodes.FindAll(item => item.StartsWith("2"));

            f.weathercode = "804";

            if (onweer.Count > 0)
            {
                // GroupBy keeps groups in first-seen order and OrderByDescending is a stable sort,
                // so on equal counts the code seen earliest in the window wins. For example, one
                // 201 among five 800 slots still returns 201.
                var rankedGroupCodes = onweer.GroupBy(s => s).OrderByDescending(g => g.Count()).Select(g => new { Symbol = g.Key, Count = g.Count() }).ToList();
                f.weathercode = rankedGroupCodes.ElementAt(0).Symbol;
                return f;

            }
            List<String> nevel = wcodes.FindAll(item => item.StartsWith("7"));
            // Two or more codes starting with 7 are needed here. A single one is ignored at this
            // step but can still win the overall count below, for example when it is the only
            // code.
            if (nevel.Count > 1)
            {
                var rankedGroupCodes = nevel.GroupBy(s => s).OrderByDescending(g => g.Count()).Select(g => new { Symbol = g.Key, Count = g.Count() }).ToList();
                f.weathercode = rankedGroupCodes.ElementAt(0).Symbol;
                return f;
            }

            List<String> sneeuw = wcodes.FindAll(item => item.StartsWith("6"));
            // Needs at least three codes starting with 6. For example, 600, 600, 601 in an
            // eight-slot morning gives 600 even if 800 appears five times.
            if (sneeuw.Count > 2)
            {
                var rankedGroupCodes = sneeuw.GroupBy(s => s).OrderByDescending(g => g.Count()).Select(g => new { Symbol = g.Key, Count = g.Count() }).ToList();
                f.weathercode = rankedGroupCodes.ElementAt(0).Symbol;

                return f;
            }

            // Codes starting with 5 and 3 are pooled. For example, 500, 501, 501, 500 ties 2–2 and
            // returns 500 because it appears first.
            List<String> regen = wcodes.FindAll(item => item.StartsWith("5") || item.StartsWith("3"));
            if (regen.Count > 2)
            {
                var rankedGroupCodes = regen.GroupBy(s => s).OrderByDescending(g => g.Count()).Select(g => new { Symbol = g.Key, Count = g.Count() }).ToList();
                f.weathercode = rankedGroupCodes.ElementAt(0).Symbol;
                return f;
            }

            // With an empty wcodes, ElementAt(0) throws ArgumentOutOfRangeException. There is no
            // catch in this method, so callers such as GenerateWeatherCards have to handle it.
            var rankedAllCodes = wcodes.GroupBy(s => s).OrderByDescending(g => g.Count()).Select(g => new { Symbol = g.Key, Count = g.Count() }).ToList();
            f.weathercode = rankedAllCodes.ElementAt(0).Symbol;
            return f;
        }
		public Forecast GetCurrentDayForecast(Forecast currentdayforecast)
		{
            return new Forecast();
		}
		
        /// <summary>
        /// Tints a UV badge drawable by index band: 0 or less green, 1–2 uv2, 3–5 uv5, 6–7 uv7,
        /// 8–10 uv10, and 11 or more uvpurple. Only ShapeDrawable (through its Paint) and
        /// GradientDrawable are recoloured; any other drawable type is left as it is. The colour
        /// resource is resolved against the given context on each call.
        /// </summary>
        public void SetUVColor(Context activity, Drawable drawable, int uv)
        {
            if (uv <= 0)
            {
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = new Color(ContextCompat.GetColor(activity, Resource.Color.green));
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor(new Color(ContextCompat.GetColor(activity, Resource.Color.green)));
                }

            }
            else if (uv <= 2)
            {
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = new Color(ContextCompat.GetColor(activity, Resource.Color.uv2));
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor(new Color(ContextCompat.GetColor(activity, Resource.Color.uv2)));
                }

            }
            else if (uv <= 5)
            {
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = new Color(ContextCompat.GetColor(activity, Resource.Color.uv5));
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor(new Color(ContextCompat.GetColor(activity, Resource.Color.uv5)));
                }
            }

            else if (uv <= 7)
            {
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = new Color(ContextCompat.GetColor(activity, Resource.Color.uv7));
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor(new Color(ContextCompat.GetColor(activity, Resource.Color.uv7)));
                }
            }
            else if (uv <= 10)
            {
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = new Color(ContextCompat.GetColor(activity, Resource.Color.uv10));
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor(new Color(ContextCompat.GetColor(activity, Resource.Color.uv10)));
                }
            }
            else
            {
                if (drawable is ShapeDrawable)
                {
                    ((ShapeDrawable)drawable).Paint.Color = new Color(ContextCompat.GetColor(activity, Resource.Color.uvpurple));
                }
                else if (drawable is GradientDrawable)
                {
                    ((GradientDrawable)drawable).SetColor(new Color(ContextCompat.GetColor(activity, Resource.Color.uvpurple)));
                }
            }


        }



        /// <summary>
        /// Large 3D icon for a weather code and day flag. A null code returns cloudy_day_3d at
        /// once, and codes with no case also return cloudy_day_3d. Most groups have a day and a
        /// night drawable, and 300–302, 500 and 511 share the drizzle pair.
        /// </summary>
        public int Style3dIconImageStyle(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.cloudy_day_3d;

            // Fallback for unparseable text: Convert.ToInt32 throws on "", letters or overflow,
            // and the empty catch keeps 800, so a garbled code shows clear sky rather than the
            // cloudy default.
            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    if (daytime)
                        return Resource.Drawable.thunderstorms_day_rain_3d;
                    return Resource.Drawable.thunderstorms_night_rain_3d;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    if (daytime)
                        return Resource.Drawable.drizzle_day_3d;
                    return Resource.Drawable.drizzle_night_3d;
                case 501:
                    if (daytime)
                        return Resource.Drawable.rain_day_3d;
                    return Resource.Drawable.rain_night_3d;
                case 502:
                    if (daytime)
                        return Resource.Drawable.extreme_rain_day_3d;
                    return Resource.Drawable.extreme_rain_night_3d;

                case 520:
                case 521:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_rain_3d;
                    return Resource.Drawable.partly_cloudy_night_rain_3d;
                case 522:
                    if (daytime)
                        return Resource.Drawable.extreme_day_rain_3d;
                    return Resource.Drawable.extreme_night_rain_3d;

                case 600:
                case 601:
                    if (daytime)
                        return Resource.Drawable.snow_day_3d;
                    return Resource.Drawable.snow_night_3d;
                case 602:
                    if (daytime)
                        return Resource.Drawable.extreme_snow_day_3d;
                    return Resource.Drawable.extreme_snow_night_3d;

                case 610:
                case 611:
                case 612:
                    if (daytime)
                        return Resource.Drawable.sleet_day_3d;
                    return Resource.Drawable.sleet_night_3d;

                case 621:
                case 623:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_snow_3d;
                    return Resource.Drawable.partly_cloudy_night_snow_3d;
                case 622:
                    if (daytime)
                        return Resource.Drawable.extreme_day_snow_3d;
                    return Resource.Drawable.extreme_night_snow_3d;

                case 700:
                case 711:
                case 721:
                case 731:
                case 741:
                case 751:
                    if (daytime)
                        return Resource.Drawable.mist_day_3d;
                    return Resource.Drawable.mist_night_3d;

                case 800:
                    if (daytime)
                        return Resource.Drawable.clear_day_3d;
                    return Resource.Drawable.clear_night_3d;
                case 801:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_3d;
                    return Resource.Drawable.partly_cloudy_night_3d;
                case 802:
                case 803:
                    if (daytime)
                        return Resource.Drawable.mostly_cloudy_day_3d;
                    return Resource.Drawable.mostly_cloudy_night_3d;

                case 804:
                    if (daytime)
                        return Resource.Drawable.cloudy_day_3d;
                    return Resource.Drawable.cloudy_night_3d;

                default:
                    return Resource.Drawable.cloudy_day_3d;
            }
        }
        /// <summary>
        /// Same code grouping as Style3dIconImageStyle, but with small white drawables. Null and
        /// unknown codes give cloudy_day_white; unparseable text gives the 800 clear icon.
        /// </summary>
        public int Style3dIconImageStyleSmall(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.cloudy_day_white;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    if (daytime)
                        return Resource.Drawable.thunderstorms_day_rain_white;
                    return Resource.Drawable.thunderstorms_night_rain_white;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    if (daytime)
                        return Resource.Drawable.drizzle_day_white;
                    return Resource.Drawable.drizzle_night_white;
                case 501:
                    if (daytime)
                        return Resource.Drawable.rain_day_white;
                    return Resource.Drawable.rain_night_white;
                case 502:
                    if (daytime)
                        return Resource.Drawable.extreme_rain_day_white;
                    return Resource.Drawable.extreme_rain_night_white;

                case 520:
                case 521:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_rain_white;
                    return Resource.Drawable.partly_cloudy_night_rain_white;
                case 522:
                    if (daytime)
                        return Resource.Drawable.extreme_day_rain_white;
                    return Resource.Drawable.extreme_night_rain_white;

                case 600:
                case 601:
                    if (daytime)
                        return Resource.Drawable.snow_day_white;
                    return Resource.Drawable.snow_night_white;
                case 602:
                    if (daytime)
                        return Resource.Drawable.extreme_snow_day_white;
                    return Resource.Drawable.extreme_snow_night_white;

                case 610:
                case 611:
                case 612:
                    if (daytime)
                        return Resource.Drawable.sleet_day_white;
                    return Resource.Drawable.sleet_night_white;

                case 621:
                case 623:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_snow_white;
                    return Resource.Drawable.partly_cloudy_night_snow_white;
                case 622:
                    if (daytime)
                        return Resource.Drawable.extreme_day_snow_white;
                    return Resource.Drawable.extreme_night_snow_white;

                case 700:
                case 711:
                case 721:
                case 731:
                case 741:
                case 751:
                    if (daytime)
                        return Resource.Drawable.mist_day_white;
                    return Resource.Drawable.mist_night_white;

                case 800:
                    if (daytime)
                        return Resource.Drawable.clear_day_white;
                    return Resource.Drawable.clear_night_white;
                case 801:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_white;
                    return Resource.Drawable.partly_cloudy_night_white;
                case 802:
                case 803:
                    if (daytime)
                        return Resource.Drawable.mostly_cloudy_day_white;
                    return Resource.Drawable.mostly_cloudy_night_white;

                case 804:
                    if (daytime)
                        return Resource.Drawable.cloudy_day_white;
                    return Resource.Drawable.cloudy_night_white;

                default:
                    return Resource.Drawable.cloudy_day_white;
            }
        }

        /// <summary>
        /// Small white icons for style 4. Thunderstorm, drizzle, rain, snow, mist and 804 drawables
        /// ignore daytime. Only 520–522, 610–612, 621–623 and 800–803 have day and night versions.
        /// Null, unknown and 804 codes give s_cloudy_white; unparseable text gives the 800 icon.
        /// </summary>
        public int IconImageStyle4Small(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.s_cloudy_white;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    return Resource.Drawable.s_thunderstorms_rain_white;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    return Resource.Drawable.s_drizzle_white;
                case 501:
                    return Resource.Drawable.s_rain_white;
                case 502:
                    return Resource.Drawable.s_extreme_rain_white;

                case 520:
                    if (daytime)
                        return Resource.Drawable.s_showers_day_rain_white;
                    return Resource.Drawable.s_showers_night_rain_white;
                case 521:
                    if (daytime)
                        return Resource.Drawable.s_showers_day_extreme_rain_white;
                    return Resource.Drawable.s_showers_night_extreme_rain_white;
                case 522:
                    if (daytime)
                        return Resource.Drawable.s_extreme_day_rain_white;
                    return Resource.Drawable.s_extreme_night_rain_white;

                case 600:
                    return Resource.Drawable.s_light_snow_white;
                case 601:
                case 602:
                    return Resource.Drawable.s_snow_white;

                case 610:
                case 611:
                case 612:
                case 623:
                    if (daytime)
                        return Resource.Drawable.s_showers_day_snow_white;
                    return Resource.Drawable.s_showers_night_snow_white;
                case 621:
                case 622:
                    if (daytime)
                        return Resource.Drawable.s_extreme_day_snow_white;
                    return Resource.Drawable.s_extreme_night_snow_white;

                case 700:
                case 711:
                case 721:
                case 731:
                case 741:
                case 751:
                    return Resource.Drawable.s_mist_white;

                case 800:
                    if (daytime)
                        return Resource.Drawable.s_clear_day_white;
                    return Resource.Drawable.s_clear_night_white;
                case 801:
                    if (daytime)
                        return Resource.Drawable.s_partly_cloudy_day_white;
                    return Resource.Drawable.s_partly_cloudy_night_white;
                case 802:
                    if (daytime)
                        return Resource.Drawable.s_mostly_cloudy_day_white;
                    return Resource.Drawable.s_mostly_cloudy_night_white;
                case 803:
                    if (daytime)
                        return Resource.Drawable.s_broken_cloudy_day_white;
                    return Resource.Drawable.s_broken_cloudy_night_white;

                case 804:
                    return Resource.Drawable.s_cloudy_white;

                default:
                    return Resource.Drawable.s_cloudy_white;
            }
        }

        /// <summary>
        /// Large counterpart of IconImageStyle4Small, with the same case grouping and the same
        /// daytime rules, returning the _style4 drawables. Null and unknown codes give
        /// cloudy_style4.
        /// </summary>
        public int IconImageStyle4(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.cloudy_style4;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    return Resource.Drawable.thunderstorms_rain_style4;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    return Resource.Drawable.drizzle_style4;
                case 501:
                    return Resource.Drawable.rain_style4;
                case 502:
                    return Resource.Drawable.extreme_rain_style4;

                case 520:
                    if (daytime)
                        return Resource.Drawable.showers_day_rain_style4;
                    return Resource.Drawable.showers_night_rain_style4;
                case 521:
                    if (daytime)
                        return Resource.Drawable.showers_day_extreme_rain_style4;
                    return Resource.Drawable.showers_night_extreme_rain_style4;
                case 522:
                    if (daytime)
                        return Resource.Drawable.extreme_day_rain_style4;
                    return Resource.Drawable.extreme_night_rain_style4;

                case 600:
                    return Resource.Drawable.light_snow_style4;
                case 601:
                case 602:
                    return Resource.Drawable.snow_style4;

                case 610:
                case 611:
                case 612:
                case 623:
                    if (daytime)
                        return Resource.Drawable.showers_day_snow_style4;
                    return Resource.Drawable.showers_night_snow_style4;
                case 621:
                case 622:
                    if (daytime)
                        return Resource.Drawable.extreme_day_snow_style4;
                    return Resource.Drawable.extreme_night_snow_style4;

                case 700:
                case 711:
                case 721:
                case 731:
                case 741:
                case 751:
                    return Resource.Drawable.mist_style4;

                case 800:
                    if (daytime)
                        return Resource.Drawable.clear_day_style4;
                    return Resource.Drawable.clear_night_style4;
                case 801:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_style4;
                    return Resource.Drawable.partly_cloudy_night_style4;
                case 802:
                    if (daytime)
                        return Resource.Drawable.mostly_cloudy_day_style4;
                    return Resource.Drawable.mostly_cloudy_night_style4;
                case 803:
                    if (daytime)
                        return Resource.Drawable.broken_cloudy_day_style4;
                    return Resource.Drawable.broken_cloudy_night_style4;

                case 804:
                    return Resource.Drawable.cloudy_style4;

                default:
                    return Resource.Drawable.cloudy_style4;
            }
        }
        /// <summary>
        /// Small icons for style 5, and the fallback for every style without its own small mapper.
        /// Unlike most mappers, the start value is 804, so null, empty and unparseable codes all
        /// give cloudy_5. Codes are split more finely: 200/201/230/231 versus 202/232/233, 511
        /// joins 610 and 611, and 711, 721 and 731 each have their own drawable.
        /// </summary>
        public int IconImageStyle5Small(string weathercode, bool daytime)
        {
            int nonNullWeatherCode = 804;
            try
            {
                // The null check keeps Convert.ToInt32 from turning null into 0, so null stays at
                // the 804 start value.
                if (weathercode != null)
                {
                    nonNullWeatherCode = System.Convert.ToInt32(weathercode);
                }
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 230:
                case 231:
                    if (daytime)
                        return Resource.Drawable.thunderstorms_day_rain_5;
                    return Resource.Drawable.thunderstorms_night_rain_5;
                case 202:
                case 232:
                case 233:
                    if (daytime)
                        return Resource.Drawable.thunderstorms_day_extreme_rain_5;
                    return Resource.Drawable.thunderstorms_night_extreme_rain_5;

                case 300:
                case 301:
                    return Resource.Drawable.drizzle_5;
                case 302:
                    return Resource.Drawable.extreme_drizzle_5;
                case 500:
                case 501:
                    return Resource.Drawable.rain_5;
                case 502:
                    return Resource.Drawable.extreme_rain_5;
                
                case 511:
                case 610:
                case 611:
                    return Resource.Drawable.sleet_5;
                case 612:
                    return Resource.Drawable.extreme_sleet_5;

                case 520:
                case 521:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_rain_5;
                    return Resource.Drawable.partly_cloudy_night_rain_5;
                case 522:
                    if (daytime)
                        return Resource.Drawable.extreme_day_rain_5;
                    return Resource.Drawable.extreme_night_rain_5;

                case 600:
                case 601:
                    return Resource.Drawable.snow_5;
                case 602:
                    return Resource.Drawable.extreme_snow_5;

                case 620:
                case 621:
                case 623:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_snow_5;
                    return Resource.Drawable.partly_cloudy_night_snow_5;
                case 622:
                    if (daytime)
                        return Resource.Drawable.extreme_day_snow_5;
                    return Resource.Drawable.extreme_night_snow_5;

                case 700:
                    return Resource.Drawable.mist_5;
                case 711:
                    return Resource.Drawable.smoke_5;
                case 721:
                    if (daytime)
                        return Resource.Drawable.haze_day_5;
                    return Resource.Drawable.haze_night_5;
                case 731:
                    if (daytime)
                        return Resource.Drawable.dust_day_5;
                    return Resource.Drawable.dust_night_5;
                case 741:
                case 751:
                    return Resource.Drawable.fog_5;

                case 800:
                    if (daytime)
                        return Resource.Drawable.clear_day_5;
                    return Resource.Drawable.clear_night_5;
                case 801:
                case 802:
                case 803:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_5;
                    return Resource.Drawable.partly_cloudy_night_5;

                case 804:
                    return Resource.Drawable.cloudy_5;

                default:
                    return Resource.Drawable.cloudy_5;
            }
        }

        /// <summary>
        /// Style-5 icon as a string. With animated true it returns a Lottie file name such as
        /// "rain.json"; otherwise it returns the decimal text of a drawable resource id, which
        /// SetImageFromWeatherCode turns back into an int. The case grouping matches
        /// IconImageStyle5Small.
        /// </summary>
        public string IconImageStyle5(string weathercode, bool daytime, bool animated)
        {
            
            int nonNullWeatherCode = 800;
            String file = "cloudy.json";
            try
            {
                // A null code skips parsing and keeps 800, as does unparseable text, so both
                // return the clear-sky file or id for the given daytime.
                if(weathercode!=null)
                {
                    nonNullWeatherCode = System.Convert.ToInt32(weathercode);
                }
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 230:
                case 231:
                    // Each case picks the .json name when animated and otherwise the drawable id
                    // rendered with ToString. For example, 201 at night returns
                    // "thunderstorms-night-rain.json" or the id text of thunderstorms_night_rain.
                    if (animated)
                    {

                        if (daytime)
                            file = "thunderstorms-day-rain.json";
                        else
                            file = "thunderstorms-night-rain.json";

                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.thunderstorms_day_rain.ToString();
                        else
                            file = Resource.Drawable.thunderstorms_night_rain.ToString();
                    }
                    break;
                case 202:
                case 232:
                case 233:
                    if (animated)
                    {

                        if (daytime)
                            file = "thunderstorms-day-extreme-rain.json" ;
                        else
                            file = "thunderstorms-night-extreme-rain.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file =Resource.Drawable.thunderstorms_day_extreme_rain.ToString();
                        else
                            file = Resource.Drawable.thunderstorms_night_extreme_rain.ToString();
                    }
                    break;

                case 300:
                case 301:
                    if (animated)
                    {
                        file = "drizzle.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.drizzle.ToString();
                    }
                    break;
                case 302:
                    if (animated)
                    {
                        file = "extreme-drizzle.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.extreme_drizzle.ToString();
                    }
                    break;
                case 500:
                case 501:
                    if (animated)
                    {
                        file = "rain.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.rain.ToString();
                    }
                    break;
                case 502:
                    if (animated)
                    {
                        file = "extreme-rain.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.extreme_rain.ToString();
                    }
                    break;

                case 511:
                case 610:
                case 611:
                    if (animated)
                    {
                        file = "sleet.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.sleet.ToString();
                    }
                    break;
                case 612:
                    if (animated)
                    {
                        file = "extreme-sleet.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.extreme_sleet.ToString();
                    }
                    break;
                case 520:
                case 521:
                    if (animated)
                    {
                        if (daytime)
                            file = "partly-cloudy-day-rain.json" ;
                        else
                            file = "partly-cloudy-night-rain.json" ;

                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.partly_cloudy_day_rain.ToString();
                        else
                            file = Resource.Drawable.partly_cloudy_night_rain.ToString();
                    }
                    break;
                case 522:
                    if (animated)
                    {
                        if (daytime)
                            file = "extreme-day-rain.json" ;
                        else
                            file = "extreme-night-rain.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.extreme_day_rain.ToString();
                        else
                            file = Resource.Drawable.extreme_night_rain.ToString();
                    }
                    break;
                case 600:
                case 601:
                    if (animated)
                    {
                        file = "snow.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.snow.ToString();
                    }
                    break;
                case 602:
                    if (animated)
                    {
                        file = "extreme-snow.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.extreme_snow.ToString();
                    }
                    break;

                case 620:
                case 621:
                case 623:
                    if (animated)
                    {
                        if (daytime)
                            file = "partly-cloudy-day-snow.json" ;
                        else
                            file = "partly-cloudy-night-snow.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.partly_cloudy_day_snow.ToString();
                        else
                            file = Resource.Drawable.partly_cloudy_night_snow.ToString();
                    }
                    break;
                case 622:
                    if (animated)

                    {
                        if (daytime)
                            file = "extreme-day-snow.json" ;
                        else
                            file = "extreme-night-snow.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.extreme_day_snow.ToString();
                        else
                            file = Resource.Drawable.extreme_night_snow.ToString();
                    }
                    break;

                case 700:
                    if (animated)
                    {
                        file = "mist.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.mist.ToString();
                    }
                    break;
                case 711:
                    if (animated)
                    {
                        file = "smoke.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.smoke.ToString();
                    }
                    break;
                case 721:
                    if (animated)
                    {
                        if (daytime)
                            file = "haze-day.json" ;
                        else
                            file = "haze-night.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.haze_day.ToString();
                        else
                            file = Resource.Drawable.haze_night.ToString();
                    }
                    break;

                case 731:
                    if (animated)
                    {
                        if (daytime)
                            file = "dust-day.json" ;
                        else
                            file = "dust-night.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.dust_day.ToString();
                        else
                            file = Resource.Drawable.dust_night.ToString();
                    }
                    break;
                case 741:
                case 751:
                    if (animated)
                    {
                        file = "fog.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.fog.ToString();
                    }
                    break;

                case 800:
                    if (animated)
                    {
                        if (daytime)
                            file = "clear-day.json" ;
                        else
                            file = "clear-night.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.clear_day.ToString();
                        else
                            file = Resource.Drawable.clear_night.ToString();
                    }
                    break;

                case 801:
                case 802:
                case 803:
                    if (animated)
                    {
                        if (daytime)
                            file = "partly-cloudy-day.json" ;
                        else
                            file = "partly-cloudy-night.json" ;
                    }
                    else
                    {
                        if (daytime)
                            file = Resource.Drawable.partly_cloudy_day.ToString();
                        else
                            file = Resource.Drawable.partly_cloudy_night.ToString();
                    }
                    break;


                case 804:
                    if (animated)
                    {
                        file = "cloudy.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.cloudy.ToString();
                    }
                    break;

                // Codes without a case get the cloudy animation or drawable, the same as 804.
                default:
                    if (animated)
                    {
                        file = "cloudy.json" ;
                    }
                    else
                    {
                        file = Resource.Drawable.cloudy.ToString();
                    }
                    break;
            }


            return file;
        }

        /// <summary>
        /// Large flat icons. Thunderstorm, rain, snow, sleet and fog drawables ignore daytime;
        /// 520–522, 622, 623 and 800–803 have day and night forms. Null, 804 and unknown codes give
        /// cd_wi_day_sunny_overcast_9; unparseable text gives the 800 icon.
        /// </summary>
        public int StyleFlatIconImageStyle(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.cd_wi_day_sunny_overcast_9;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    return Resource.Drawable.cd_wi_thunderstorm_flaticon;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    return Resource.Drawable.cd_wi_rain_flaticon;
                case 501:
                    return Resource.Drawable.cd_wi_raindrops_flaticon;
                case 502:
                    return Resource.Drawable.cd_wi_rain_wind_flaticon;

                case 520:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_showers_flaticon;
                    return Resource.Drawable.cd_wi_night_showers_flaticon;
                case 521:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_rain_flaticon;
                    return Resource.Drawable.cd_wi_night_rain_flaticon;
                case 522:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_storm_showers_flaticon;
                    return Resource.Drawable.cd_wi_night_storm_showers_flaticon;

                case 600:
                    return Resource.Drawable.cd_wi_snowflake_cold_flaticon;
                case 601:
                    return Resource.Drawable.cd_wi_snow_flaticon;
                case 602:
                    return Resource.Drawable.cd_wi_snow_wind_flaticon;

                case 610:
                case 611:
                case 612:
                    return Resource.Drawable.cd_wi_sleetshowers_flaticon;
                case 623:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_sleet_flaticon;
                    return Resource.Drawable.cd_wi_night_sleet_flaticon;
                case 621:
                    return Resource.Drawable.cd_wi_snow_showers_flaticon;
                case 622:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_snow_wind_flaticon;
                    return Resource.Drawable.cd_wi_night_snow_wind_flaticon;

                case 700:
                case 711:
                case 721:
                case 731:
                case 741:
                case 751:
                    return Resource.Drawable.cd_wi_fog_flaticon;

                case 800:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_sunny_flaticon;
                    return Resource.Drawable.cd_wi_night_clear_flaticon;
                case 801:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_cloudy_flaticon;
                    return Resource.Drawable.cd_wi_night_alt_cloudy_flaticon;
                case 802:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_cloudy_high_flaticon;
                    return Resource.Drawable.cd_wi_night_alt_cloudy_high_flaticon;
                case 803:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_sunny_overcast_flaticon;
                    return Resource.Drawable.cd_wi_night_alt_partly_cloudy_flaticon;

                case 804:
                    return Resource.Drawable.cd_wi_day_sunny_overcast_9;

                default:
                    return Resource.Drawable.cd_wi_day_sunny_overcast_9;
            }
        }

        /// <summary>
        /// Small white flat icons with the same grouping as StyleFlatIconImageStyle, plus a case
        /// for 620 that shares the day/night pair of 623. Null, 804 and unknown codes give
        /// ic_cloud_white_24dp.
        /// </summary>
        public int StyleFlatIconImageStyleSmall(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.ic_cloud_white_24dp;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                case 233:
                    return Resource.Drawable.cd_wi_thunderstorm_white_24dp;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    return Resource.Drawable.cd_wi_rain_white_24dp;
                case 501:
                    return Resource.Drawable.cd_wi_raindrops_white_24dp;
                case 502:
                    return Resource.Drawable.cd_wi_rain_wind_white_24dp;

                case 520:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_showers_white_24dp;
                    return Resource.Drawable.cd_wi_night_showers_white_24dp;
                case 521:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_rain_white_24dp;
                    return Resource.Drawable.cd_wi_night_rain_white_24dp;
                case 522:
                    if (daytime)
                        return Resource.Drawable.cd_wi_storm_showers_white_24dp;
                    return Resource.Drawable.cd_wi_night_storm_showers_white_24dp;

                case 600:
                    return Resource.Drawable.cd_wi_snow_cold_white_24dp;
                case 601:
                    return Resource.Drawable.cd_wi_snow_white_24dp;
                case 602:
                    return Resource.Drawable.cd_wi_snow_wind_white_24dp;

                case 610:
                case 611:
                case 612:
                    return Resource.Drawable.cd_wi_sleetshowers_white_24dp;
                case 620:
                case 623:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_sleet_white_24dp;
                    return Resource.Drawable.cd_wi_night_sleet_white_24dp;
                case 621:
                    return Resource.Drawable.cd_wi_snow_showers_white_24dp;
                case 622:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_snow_wind_white_24dp;
                    return Resource.Drawable.cd_wi_night_snow_wind_white_24dp;

                case 700:
                case 711:
                case 721:
                case 731:
                case 741:
                case 751:
                    return Resource.Drawable.cd_wi_fog_white_24dp;

                case 800:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_sunny_white_24dp;
                    return Resource.Drawable.cd_wi_night_clear_white_24dp;
                case 801:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_cloudy_white_24dp;
                    return Resource.Drawable.cd_wi_night_alt_cloudy_white_24dp;
                case 802:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_cloudy_high_white_24dp;
                    return Resource.Drawable.cd_wi_night_alt_cloudy_high_white_24dp;
                case 803:
                    if (daytime)
                        return Resource.Drawable.cd_wi_day_sunny_overcast_white_24dp;
                    return Resource.Drawable.cd_wi_night_alt_partly_cloudy_white_24dp;

                case 804:
                    return Resource.Drawable.ic_cloud_white_24dp;

                default:
                    return Resource.Drawable.ic_cloud_white_24dp;
            }
        }

        /// <summary>
        /// Small orange icons for the DEFAULT style. Here 233 gets its own drawable apart from the
        /// other 2xx codes, the codes 700, 711 and 741 share orange_mist while 721, 731 and 751
        /// each have their own, and 610–612 have day and night forms. Null, 804 and unknown codes
        /// give orange_cloudy; unparseable text gives the 800 icon.
        /// </summary>
        public int DefaultImageStyleSmall(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.orange_cloudy;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            { }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                    return Resource.Drawable.orange_thunderstorms_rain;
                case 233:
                    return Resource.Drawable.orange_thunderstorms_extreme_rain;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    return Resource.Drawable.orange_drizzle;
                case 501:
                    return Resource.Drawable.orange_rain;
                case 502:
                    return Resource.Drawable.orange_extreme_rain;

                case 520:
                case 521:
                    if (daytime)
                        return Resource.Drawable.orange_partly_cloudy_day_rain;
                    return Resource.Drawable.orange_partly_cloudy_night_rain;
                case 522:
                    if (daytime)
                        return Resource.Drawable.orange_extreme_day_rain;
                    return Resource.Drawable.orange_extreme_night_rain;

                case 600:
                case 601:
                    return Resource.Drawable.orange_snow;
                case 602:
                    return Resource.Drawable.orange_extreme_snow;

                case 610:
                case 611:
                case 612:
                    if (daytime)
                        return Resource.Drawable.orange_sleet_day;
                    return Resource.Drawable.orange_sleet_night;

                case 621:
                case 623:
                    if (daytime)
                        return Resource.Drawable.orange_partly_cloudy_day_snow;
                    return Resource.Drawable.orange_partly_cloudy_night_snow;
                case 622:
                    if (daytime)
                        return Resource.Drawable.orange_extreme_day_snow;
                    return Resource.Drawable.orange_extreme_night_snow;

                case 700:
                case 711:
                case 741:
                    return Resource.Drawable.orange_mist;
                case 721:
                    return Resource.Drawable.orange_haze;
                case 731:
                    return Resource.Drawable.orange_dust;
                case 751:
                    return Resource.Drawable.orange_fog;

                case 800:
                    if (daytime)
                        return Resource.Drawable.orange_clear_day;
                    return Resource.Drawable.orange_clear_night;
                case 801:
                    if (daytime)
                        return Resource.Drawable.orange_partly_cloudy_day;
                    return Resource.Drawable.orange_partly_cloudy_night;
                case 802:
                case 803:
                    if (daytime)
                        return Resource.Drawable.orange_mostly_cloudy_day;
                    return Resource.Drawable.orange_mostly_cloudy_night;

                case 804:
                    return Resource.Drawable.orange_cloudy;

                default:
                    return Resource.Drawable.orange_cloudy;
            }
        }
        /// <summary>
        /// Large icons for the DEFAULT style, which WeatherCodeToImageResourceId also uses for any
        /// style without its own case. Grouping follows DefaultImageStyleSmall, except that 721 has
        /// day and night forms. Among the weather-code mappers, only this one reports a parse
        /// failure to Crashlytics before falling back to 800.
        /// </summary>
        public int DefaultImageStyle(string weathercode, bool daytime)
        {
            if (weathercode == null)
                return Resource.Drawable.cloudy_default;

            int nonNullWeatherCode = 800;
            try
            {
                nonNullWeatherCode = System.Convert.ToInt32(weathercode);
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }

            switch (nonNullWeatherCode)
            {
                case 200:
                case 201:
                case 202:
                case 230:
                case 231:
                case 232:
                    return Resource.Drawable.thunderstorms_rain_default;
                case 233:
                    return Resource.Drawable.thunderstorms_extreme_rain_default;

                case 300:
                case 301:
                case 302:
                case 500:
                case 511:
                    return Resource.Drawable.drizzle_default;
                case 501:
                    return Resource.Drawable.rain_default;
                case 502:
                    return Resource.Drawable.extreme_rain_default;

                case 520:
                case 521:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_rain_default;
                    return Resource.Drawable.partly_cloudy_night_rain_default;
                case 522:
                    if (daytime)
                        return Resource.Drawable.extreme_day_rain_default;
                    return Resource.Drawable.extreme_night_rain_default;

                case 600:
                case 601:
                    return Resource.Drawable.snow_default;
                case 602:
                    return Resource.Drawable.extreme_snow_default;

                case 610:
                case 611:
                case 612:
                    if (daytime)
                        return Resource.Drawable.sleet_day_default;
                    return Resource.Drawable.sleet_night_default;

                case 621:
                case 623:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_snow_default;
                    return Resource.Drawable.partly_cloudy_night_snow_default;
                case 622:
                    if (daytime)
                        return Resource.Drawable.extreme_day_snow_default;
                    return Resource.Drawable.extreme_night_snow_default;

                case 700:
                case 711:
                case 741:
                    return Resource.Drawable.mist_default;
                case 721:
                    if (daytime)
                        return Resource.Drawable.haze_day_default;
                    return Resource.Drawable.haze_night_default;
                case 731:
                    return Resource.Drawable.dust_default;
                case 751:
                    return Resource.Drawable.fog_default;

                case 800:
                    if (daytime)
                        return Resource.Drawable.clear_day_default;
                    return Resource.Drawable.clear_night_default;
                case 801:
                    if (daytime)
                        return Resource.Drawable.partly_cloudy_day_default;
                    return Resource.Drawable.partly_cloudy_night_default;
                case 802:
                case 803:
                    if (daytime)
                        return Resource.Drawable.mostly_cloudy_day_default;
                    return Resource.Drawable.mostly_cloudy_night_default;

                case 804:
                    return Resource.Drawable.cloudy_default;

                default:
                    return Resource.Drawable.cloudy_default;
            }
        }

        /// <summary>
        /// The still icon, for views that cannot play an animation (widgets).
        /// </summary>
        public string WeatherCodeToImageResourceId(string weathercode, bool daytime)
        {
            return WeatherCodeToImageResourceId(weathercode, daytime, false);
        }

        /// <summary>
        /// Large-icon lookup for the current icon style, read from preferences on each call.
        /// FLATICON, ICON3D and ICONSTYLE4 return their drawable id as decimal text. ICONANIMATED5
        /// returns a Lottie file name when animated is true and id text otherwise. DEFAULT and any
        /// other value use DefaultImageStyle. Callers that need an int id have to pass animated
        /// false.
        /// </summary>
        public string WeatherCodeToImageResourceId(string weathercode, bool daytime, bool animated)
        {
            PreferenceUtils.IconStyle style = PreferenceUtils.Instance.GetIconStyle();
            String resource = "804";
            switch (style)
            {
                case PreferenceUtils.IconStyle.FLATICON:
                    resource = StyleFlatIconImageStyle(weathercode, daytime).ToString() ?? "";
                    break;
                case PreferenceUtils.IconStyle.ICON3D:
                    resource = Style3dIconImageStyle(weathercode, daytime).ToString() ?? "";
                    break;
                case PreferenceUtils.IconStyle.ICONSTYLE4:
                    resource = IconImageStyle4(weathercode, daytime).ToString() ?? "";
                    break;
                case PreferenceUtils.IconStyle.ICONANIMATED5:
                    resource = IconImageStyle5(weathercode, daytime, animated) ?? "";
                    break;
                default:
                    resource = DefaultImageStyle(weathercode, daytime).ToString() ?? "";
                    break;
            }

            return resource;
        }


        /// <summary>
        /// Shows the icon for a weather code in an ImageView. The Lottie path is taken only when
        /// the style is ICONANIMATED5 and the view really is a LottieAnimationView. Every other
        /// combination requests the id form and loads it through Glide, so a plain ImageView works
        /// with every style.
        /// </summary>
        public void SetImageFromWeatherCode(RequestManager glide, ImageView imageview, string weathercode, bool daytime)
        {
            bool animated = PreferenceUtils.Instance.GetIconStyle() == PreferenceUtils.IconStyle.ICONANIMATED5 && imageview is LottieAnimationView;
            string resource = WeatherCodeToImageResourceId(weathercode, daytime, animated);
            if (animated)
            {
                LottieAnimationView view = (LottieAnimationView)imageview;
                try
                {
                    view.SetAnimation(resource);
                }
                catch (Exception e)
                {
                    // If the named animation fails to load, cloudy.json is set instead; an
                    // exception from that second call is not caught here.
                    view.SetAnimation("cloudy.json");
                }

                // The repeat count is set before PlayAnimation, so the icon loops indefinitely.
                view.RepeatCount = LottieDrawable.Infinite;
                view.PlayAnimation();
            }
            else
            {
                // resource is decimal text here, because a false animated flag always yields an id
                // string. Glide treats the boxed Integer as a drawable resource id.
                int id = System.Convert.ToInt32(resource);
                glide.Load((Object)id).Into(imageview);
            }
        }
        /// <summary>
        /// Renders a RecyclerView into a new ARGB bitmap of its width and measured height. The
        /// bitmap is filled with the theme title colour first, so transparent parts of the rows
        /// show that colour. A zero width or height makes Bitmap.CreateBitmap throw.
        /// </summary>
        public Bitmap GetBitmapFromRecyclerview(RecyclerView recyclerView, string title)
        {
            // Width comes from the laid-out size but height from MeasuredHeight, so a list
            // measured taller than it is shown yields a taller bitmap.
            Bitmap toReturn = Bitmap.CreateBitmap(recyclerView.Width, recyclerView.MeasuredHeight, Bitmap.Config.Argb8888);
            int titleColor = ThemeUtils.Instance.GetTitleResourceColor();
            Canvas canvas = new Canvas(toReturn);
            canvas.DrawColor(new Color(titleColor));
            recyclerView.Draw(canvas);
            return toReturn;
        }

        /// <summary>
        /// Turns a view, which need not be attached to a window, into a bitmap of its natural size.
        /// Measuring with UNSPECIFIED lets the view take the space it wants, and Layout then gives
        /// it those bounds. Only after that does Draw paint anything; without Layout the view has
        /// zero size and draws nothing.
        /// </summary>
        public Bitmap generateTempLabel(View view)
        {
            int measureSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            view.Measure(measureSpec, measureSpec);

            int measuredWidth = view.MeasuredWidth;
            int measuredHeight = view.MeasuredHeight;

            view.Layout(0, 0, measuredWidth, measuredHeight);
            Bitmap labelBitmap = Bitmap.CreateBitmap(measuredWidth, measuredHeight, Bitmap.Config.Argb8888);
            labelBitmap.EraseColor(Color.Transparent);
            Canvas canvas = new Canvas(labelBitmap);
            view.Draw(canvas);

            return labelBitmap;
        }
        /// <summary>
        /// Composes a share image: a 50-pixel title band, the view, and a 50-pixel footer band, all
        /// over a vertical gradient from the theme's start colour to its end colour. For example, a
        /// 600×800 view gives a 600×900 bitmap, with the title centred at x 300, the view drawn
        /// from y 50 to 850, and the footer baseline at y 875.
        /// </summary>
        public Bitmap GetBitmapFromView(View view, string title, int totalHeight, int totalWidth)
        {
            float titleTextHeight = 50;
            float titleTextSize = 50;
            // Text is drawn at 70% of the 50-pixel band, which is 35 pixels.
            int newTitleTextSize = (int)(titleTextSize * 0.7);
            // Define a bitmap with room for the view, the title and the footer
            Bitmap returnedBitmap = Bitmap.CreateBitmap(totalWidth, (int)(totalHeight + titleTextHeight + titleTextSize), Bitmap.Config.Argb8888);
            // Bind a canvas to it
            Canvas canvas = new Canvas(returnedBitmap);
            Paint bgPaint = new Paint();
            ThemeItem theme = PreferenceUtils.Instance.CurrentTheme();
            // The gradient runs top to bottom across the full bitmap height, title and footer
            // bands included.
            bgPaint.SetShader(new LinearGradient(0, 0, 0, totalHeight+titleTextHeight+titleTextSize, new Color(theme.startColor), new Color(theme.endColor), Shader.TileMode.Mirror));
            canvas.DrawPaint(bgPaint);

            Paint textPaint = new Paint();
            textPaint.Color = Color.White;
            textPaint.AntiAlias = true;
            textPaint.TextSize = newTitleTextSize;
            // text alignment
            textPaint.TextAlign = Paint.Align.Center;


            Rect bounds = new Rect();
            textPaint.GetTextBounds(title, 0, title.Length, bounds);
            // With centre alignment, x is the middle of the text. The baseline sits at 25 plus
            // half the measured text height; for example, 26-pixel-high text gets a baseline at
            // 38.
            canvas.DrawText(title, totalWidth / 2, titleTextHeight / 2 + (bounds.Bottom-bounds.Top)/2, textPaint);
            // The footer baseline is 25 pixels into the bottom band, which is totalHeight + 75
            // from the top.
            canvas.DrawText("Powered by World Weather", totalWidth/ 2, titleTextHeight / 2 + totalHeight+titleTextHeight, textPaint);

            // Save and Restore wrap the 50-pixel shift, so the view's own origin maps to the top
            // of the view area and the translation is undone afterwards.
            canvas.Save();
            canvas.Translate(0, titleTextHeight);
            view.Draw(canvas);
            canvas.Restore();

            return returnedBitmap;
        }

        /// <summary>
        /// Creates the app's external pictures folder if needed and returns the absolute path of a
        /// new GUID-named .gif file inside it; no file is opened or written here. Any exception,
        /// such as a missing storage folder, returns the empty string.
        /// </summary>
        public string WriteGlideImageToFile(ImageView rainradar, string title)
        {
            try
            {

                File picureFolder = rainradar.Context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);

                if (!picureFolder.Exists())
                {
                    picureFolder.Mkdir();
                }

                string filename = System.Guid.NewGuid().ToString();
                File file = new File(picureFolder, filename + ".gif");

                return file.AbsolutePath;
            }
            catch (Exception e)
            {

            }
            return "";
        }


        /// <summary>
        /// Clears generated images from the app's external pictures folder. .jpg and .gif files are
        /// deleted whatever their age; .png files only when last modified more than a week ago.
        /// Each file has its own try, so one failure is reported to Crashlytics and the loop moves
        /// on. A failure to reach or list the folder is swallowed silently.
        /// </summary>
        public void removeImages(Context context)
        {
            try
            {
                File picureFolder = context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
                if (picureFolder.Exists())
                {
                    File[] files = picureFolder.ListFiles();

                    for (int i = 0; i < files.Length; i++)
                    {
                        try
                        {
                            // Suffix checks run on the full path and are case-sensitive, so a
                            // ".JPG" file is left in place.
                            if (files[i].AbsolutePath.EndsWith(".jpg") || files[i].AbsolutePath.EndsWith(".gif"))
                            {
                                files[i].Delete();
                            }
                            else if (files[i].AbsolutePath.EndsWith(".png"))
                            {
                                Date d1 = new Date();
                                Date d2 = new Date(files[i].LastModified());
                                // Age in milliseconds. A .png modified 8 days ago gives
                                // 691,200,000, which is above 604,800,000 (7 × 24 × 3,600 ×
                                // 1,000), so it is deleted; one modified 6 days ago is kept.
                                long diffInMilis = d1.Time - d2.Time;
                                long fileSize = new System.IO.FileInfo(files[i].AbsolutePath).Length;
                                //1 week old
                                if (diffInMilis > 604800000)
                                {
                                    try
                                    {
                                        files[i].Delete();
                                    }
                                    catch (Exception e) { }
                                }

                            }
                        }
                        catch (Exception e)
                        {
                            FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
                        }
                    }

                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Finds the newest file for a city in the external pictures folder by creation time and
        /// returns its full path. It returns "" when no file matches or when anything throws; a
        /// thrown exception is also reported to Crashlytics.
        /// </summary>
        public string GetLatestAvailableRainImage(Context context, string cityId)
        {
            try
            {
                var directory = new DirectoryInfo(context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures).AbsolutePath);
                // The pattern needs the underscore right after the id, so cityId "4" matches
                // "4_a.png" but not "42_a.png".
                var list = new List<FileInfo>(directory.GetFiles(cityId + "_*"));
                // Descending creation time puts the newest file first, and ElementAt(0) is only
                // read after the count check.
                list = list.OrderByDescending(x => x.CreationTime).ToList();
                if (list.Count > 0)
                {
                    return list.ElementAt(0).FullName;
                }
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
            return "";
        }

        /// <summary>
        /// Saves a JPEG of the view, framed by GetBitmapFromView, into the external pictures folder
        /// under a GUID name and returns its path. It returns "" after reporting any exception. A
        /// RecyclerView is first scrolled to the top and measured at its width with unbounded
        /// height, so the image uses the full measured height instead of the visible height; other
        /// views use their current size.
        /// </summary>
        public string GenerateImageToShare(View view, string title)
        {
            try
            {

                File picureFolder = view.Context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);

                if (!picureFolder.Exists())
                {
                    picureFolder.Mkdir();
                }
                View preparedView = view;
                if (view is RecyclerView)
                {
                    RecyclerView rView = (RecyclerView)view;
                    rView.GetLayoutManager().ScrollToPosition(0);
                    // EXACTLY keeps the current width. UNSPECIFIED height asks the list for its
                    // natural height, which MeasuredHeight then passes to GetBitmapFromView.
                    rView.Measure(View.MeasureSpec.MakeMeasureSpec(rView.Width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                    preparedView = rView;


                    Bitmap bitmap = GetBitmapFromView(preparedView, title, rView.MeasuredHeight, rView.Width);


                    string filename = System.Guid.NewGuid().ToString();
                    File file = new File(picureFolder, filename + ".jpg");

                    // CreateNew fails if the file already exists, and the GUID name avoids such
                    // clashes. The image is written at JPEG quality 75, and the bitmap is recycled
                    // after writing, so it must not be used again.
                    FileStream stream = new FileStream(file.AbsolutePath, FileMode.CreateNew);
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 75, stream);
                    stream.Close();
                    bitmap.Recycle();

                    return file.AbsolutePath;
                }

                // Views other than RecyclerView are captured at their current laid-out size. A
                // view that has no size yet makes CreateBitmap throw, and the catch turns that
                // into "".
                Bitmap bitmap2 = GetBitmapFromView(preparedView, title, preparedView.Height, preparedView.Width);

                string filename2 = System.Guid.NewGuid().ToString();
                File file2 = new File(picureFolder, filename2 + ".jpg");

                FileStream stream2 = new FileStream(file2.AbsolutePath, FileMode.CreateNew);
                bitmap2.Compress(Bitmap.CompressFormat.Jpeg, 75, stream2);
                stream2.Close();
                bitmap2.Recycle();

                return file2.AbsolutePath;
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
            return "";
        }
        




        /// <summary>
        /// Maps a compass abbreviation to its arrow drawable, ignoring case, for the 16 points from
        /// N through NNE, NE and so on to NNW. Any other text returns WD_W. A null winddir throws
        /// inside the try, is reported to Crashlytics, and also returns WD_W.
        /// </summary>
        public int GetWinddirectionIconId(string winddir)
        {
            try
            {
                if (winddir.Equals("SW", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_SW;
                if (winddir.Equals("S", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_S;
                if (winddir.Equals("SE", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_SE;
                if (winddir.Equals("E", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_E;
                if (winddir.Equals("NE", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_NE;
                if (winddir.Equals("N", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_N;
                if (winddir.Equals("NW", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_NW;
                if (winddir.Equals("W", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_W;
                if (winddir.Equals("WSW", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_WSW;
                if (winddir.Equals("WNW", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_WNW;
                if (winddir.Equals("NNW", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_NNW;
                if (winddir.Equals("NNE", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_NNE;
                if (winddir.Equals("ENE", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_ENE;
                if (winddir.Equals("ESE", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_ESE;
                if (winddir.Equals("SSE", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_SSE;
                if (winddir.Equals("SSW", StringComparison.CurrentCultureIgnoreCase))
                    return Resource.Drawable.WD_SSW;
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }
                return Resource.Drawable.WD_W;
        }

        
        /// <summary>
        /// Localises a compass abbreviation using the same 16 case-insensitive matches as
        /// GetWinddirectionIconId. Unmatched text comes back unchanged, so "calm" stays "calm". A
        /// null input throws inside the try, is swallowed, and null is returned.
        /// </summary>
        public string TranslateWindDirection(string winddir, Context context)
        {
            try
            {
                if (winddir.Equals("SW", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windsw);
                if (winddir.Equals("S", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.winds);
                if (winddir.Equals("SE", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windse);
                if (winddir.Equals("E", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.winde);
                if (winddir.Equals("NE", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windne);
                if (winddir.Equals("N", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windn);
                if (winddir.Equals("NW", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windnw);
                if (winddir.Equals("W", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windw);
                if (winddir.Equals("WSW", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windwsw);
                if (winddir.Equals("WNW", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windwnw);
                if (winddir.Equals("NNW", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windnnw);
                if (winddir.Equals("NNE", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windnne);
                if (winddir.Equals("ENE", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windene);
                if (winddir.Equals("ESE", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windese);
                if (winddir.Equals("SSE", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windsse);
                if (winddir.Equals("SSW", StringComparison.CurrentCultureIgnoreCase))
                    return context.GetString(Resource.String.windssw);

            }
            catch (Exception e)
            {

            }
            return winddir;
        }
        
        /// <summary>
        /// Formats a wind speed given in metres per second in the preferred unit. Beaufort returns
        /// the whole-number force and ignores decimals; km/h, knots and mph are converted, and m/s
        /// is used as it is. For example, "5" with KM_HOUR and decimals 1 gives 18, shown as
        /// "18.0"; with BEAUFORT it gives "3".
        /// </summary>
        public string GetDisplayWind(string wind, int decimals)
        {
            
            WindUnits windunit = PreferenceUtils.Instance.CurrentWindUnit();
            double dwind = 0;
            // A failed parse leaves 0, so unreadable input shows as zero wind rather than an
            // error.
            double.TryParse(wind, NumberStyles.Float, nf, out dwind);

            if (windunit == WindUnits.BEAUFORT)
            {
                return ToWindBeaufort(dwind).ToString();
            }
            if (windunit == WindUnits.KM_HOUR)
                dwind = ToWindKilometer(dwind);
            else if (windunit == WindUnits.KNOTS)
                dwind = ToWindKnots(dwind);
            else if (windunit == WindUnits.MILES)
                dwind = ToWindMiles(dwind);
            // Math.Round rounds halves to even by default, so 2.5 with decimals 0 becomes 2.
            // decimals must be between 0 and 15, or Round throws.
            double newWind = Math.Round(dwind, decimals);
            switch (decimals)
            {
                case 0:
                    return newWind.ToString("F0");
                case 1:
                    return newWind.ToString("F1", CultureInfo.InvariantCulture);
                case 2:
                    return newWind.ToString("F2", CultureInfo.InvariantCulture);
                
                // For decimals 3 to 15, the original unconverted text is returned.
                default:
                    return wind;
            }
        }
        /// <summary>
        /// Label only; GetDisplayDistance applies the matching conversion.
        /// </summary>
        public string GetDistanceUnitString(Context context)
        {
            if (PreferenceUtils.Instance.CurrentDistanceUnit() == DistanceUnits.KM)
                return context.GetString(Resource.String.km);
            return context.GetString(Resource.String.mi);
        }
        /// <summary>
        /// Label for the preferred wind unit. METER_SEC and any unlisted value keep the m/s label.
        /// </summary>
        public string GetWindUnitString(Context activity)
        {
            WindUnits windunit = PreferenceUtils.Instance.CurrentWindUnit();
            string windunitstr = activity.GetString(Resource.String.ms);
            if (windunit == WindUnits.BEAUFORT)
            {
                windunitstr = activity.GetString(Resource.String.beaufort);
            }
            else if (windunit == WindUnits.KM_HOUR)
                windunitstr = activity.GetString(Resource.String.kmh);
            else if (windunit == WindUnits.KNOTS)
                windunitstr = activity.GetString(Resource.String.kn);
            else if (windunit == WindUnits.MILES)
                windunitstr = activity.GetString(Resource.String.mph);
            return windunitstr;
        }
        /// <summary>
        /// Label for the preferred pressure unit. HPA and any unlisted value keep the hPa label; MB
        /// gets its own label even though the number is the same.
        /// </summary>
        public string GetPressureUnitString(Context context)
        {
            PressureUnits pressureunit = PreferenceUtils.Instance.CurrentPressureUnit();
            string pressureunitstr = context.GetString(Resource.String.hpa);
            if (pressureunit == PressureUnits.MB)
            {
                pressureunitstr = context.GetString(Resource.String.mb);
            }
            else if (pressureunit == PressureUnits.KPA)
                pressureunitstr = context.GetString(Resource.String.kpa);
            else if (pressureunit == PressureUnits.TORR)
                pressureunitstr = context.GetString(Resource.String.torr);
            else if (pressureunit == PressureUnits.INHG)
                pressureunitstr = context.GetString(Resource.String.inhg);
            return pressureunitstr;
        }

        /// <summary>
        /// Formats a hectopascal pressure in the preferred unit, always as a whole number. For
        /// example, 1013.25 becomes "1013" for HPA or MB, 29.92 becomes "30" for INHG, 760.0
        /// becomes "760" for TORR, and 101.325 becomes "101" for KPA.
        /// </summary>
        public string GetDisplayPressure(string pressure)
        {
            
            PressureUnits pressureunit = PreferenceUtils.Instance.CurrentPressureUnit();
            double dpressure = 0;
            double.TryParse(pressure, NumberStyles.Float, nf, out dpressure);

            if (pressureunit == PressureUnits.INHG)
            {
                dpressure = ToPressureinHG(dpressure);
            }
            else if (pressureunit == PressureUnits.TORR)
                dpressure = ToPressureTorr(dpressure);
            else if (pressureunit == PressureUnits.KPA)
                dpressure = ToPressureKPA(dpressure);

            return Math.Round(dpressure, 0).ToString("F0");
        }
        /// <summary>
        /// Rounds a humidity text to a whole number. "64.5" gives "64" because halves round to
        /// even, and unreadable text gives "0".
        /// </summary>
        public string GetDisplayHumidity(string humidity)
        {
            double hum = 0;

            double.TryParse(humidity, NumberStyles.Float, nf, out hum);
            return Math.Round(hum, 0).ToString("F0");
        }
        /// <summary>
        /// Formats the hour's precipitation with its unit label. Snow is shown instead of rain
        /// whenever the snow text is present and is not "0" or "0.0". The check is on text, so
        /// "0.00" counts as snow and shows 0.0. In millimetre mode, snow is converted to
        /// centimetres with one decimal; in inch mode, rain and snow both become inches with two
        /// decimals.
        /// </summary>
        public string GetDisplayRainSnow(Forecast item, Context context)
        {
            RainUnits unit = PreferenceUtils.Instance.CurrentRainUnit();
            string rainunit = context.GetString(Resource.String.rain_mm_hour);
            short decimals = 1;
            if(unit == RainUnits.RAIN_IN)
            {
                rainunit = context.GetString(Resource.String.in_hour);
                decimals = 2;
            }
            string rainfall = "";
            bool issnow = false;
            if(string.IsNullOrEmpty(item.snow) || item.snow.Equals("0") || item.snow.Equals("0.0"))
            {
                rainfall = item.rain;
            }
            else
            {
                rainfall = item.snow;
                issnow = true;
            }
            double drain = 0;

            double.TryParse(rainfall, NumberStyles.Float, nf, out drain);
            // Examples: snow "15" in RAIN_MM gives 1.5, shown as "1.5 " plus the cm label; rain
            // "12.7" in RAIN_IN gives 0.5, shown as "0.50 " plus the inch label.
            if (unit == RainUnits.RAIN_IN)
                drain = MMtoInches(drain);
            else if (issnow && unit == RainUnits.RAIN_MM)
            {
                drain = MMtoCM(drain);
                rainunit = context.GetString(Resource.String.snow_cm_hour);
            }
            double newrain = Math.Round(drain, decimals);

            switch (decimals)
            {
                case 0:
                    return newrain.ToString("F0") + " " + rainunit;
                case 1:
                    return newrain.ToString("F1", CultureInfo.InvariantCulture) + " " + rainunit;
                case 2:
                    return newrain.ToString("F2", CultureInfo.InvariantCulture) + " " + rainunit;
                default:
                    return rainfall + " " + rainunit;
            }
        }
        /// <summary>
        /// Picks a numbered status-bar temperature icon. The value is converted to Fahrenheit if
        /// that unit is chosen and rounded to decimals. Whole results from -90 to 132 map to their
        /// own drawable. Values below -90 clamp to ic__90, and everything else gets ic_132: results
        /// above 132, and non-whole results when decimals is above 0. Any exception, such as
        /// decimals outside 0–15, returns ic_0 after reporting.
        /// </summary>
        public int GetNotificationTemperatureIcon(String temp, int decimals)
        {
           

            try
            {
                TempUnits tempunit = PreferenceUtils.Instance.CurrentTempUnit();
                double dtemp = 0;

                double.TryParse(temp, NumberStyles.Float, nf, out dtemp);
                if (tempunit == TempUnits.FAHRENHEIT)
                    dtemp = CelciusToFahrenheit(dtemp);
                // Example: 22.4 °C in FAHRENHEIT mode with decimals 0 becomes 72.32, which rounds
                // to 72 and gives ic_72.
                double newTemp = Math.Round(dtemp, decimals);
                // The switch compares the double exactly against the integer constants, so only
                // whole values hit a case.
                switch (newTemp)
                {
                    case -90:
                        return Resource.Drawable.ic__90;
                    case -89:
                        return Resource.Drawable.ic__89;
                    case -88:
                        return Resource.Drawable.ic__88;
                    case -87:
                        return Resource.Drawable.ic__87;
                    case -86:
                        return Resource.Drawable.ic__86;
                    case -85:
                        return Resource.Drawable.ic__85;
                    case -84:
                        return Resource.Drawable.ic__84;
                    case -83:
                        return Resource.Drawable.ic__83;
                    case -82:
                        return Resource.Drawable.ic__82;
                    case -81:
                        return Resource.Drawable.ic__81;
                    case -80:
                        return Resource.Drawable.ic__80;
                    case -79:
                        return Resource.Drawable.ic__79;
                    case -78:
                        return Resource.Drawable.ic__78;
                    case -77:
                        return Resource.Drawable.ic__77;
                    case -76:
                        return Resource.Drawable.ic__76;
                    case -75:
                        return Resource.Drawable.ic__75;
                    case -74:
                        return Resource.Drawable.ic__74;
                    case -73:
                        return Resource.Drawable.ic__73;
                    case -72:
                        return Resource.Drawable.ic__72;
                    case -71:
                        return Resource.Drawable.ic__71;
                    case -70:
                        return Resource.Drawable.ic__70;
                    case -69:
                        return Resource.Drawable.ic__69;
                    case -68:
                        return Resource.Drawable.ic__68;
                    case -67:
                        return Resource.Drawable.ic__67;
                    case -66:
                        return Resource.Drawable.ic__66;
                    case -65:
                        return Resource.Drawable.ic__65;
                    case -64:
                        return Resource.Drawable.ic__64;
                    case -63:
                        return Resource.Drawable.ic__63;
                    case -62:
                        return Resource.Drawable.ic__62;
                    case -61:
                        return Resource.Drawable.ic__61;
                    case -60:
                        return Resource.Drawable.ic__60;
                    case -59:
                        return Resource.Drawable.ic__59;
                    case -58:
                        return Resource.Drawable.ic__58;
                    case -57:
                        return Resource.Drawable.ic__57;
                    case -56:
                        return Resource.Drawable.ic__56;
                    case -55:
                        return Resource.Drawable.ic__55;
                    case -54:
                        return Resource.Drawable.ic__54;
                    case -53:
                        return Resource.Drawable.ic__53;
                    case -52:
                        return Resource.Drawable.ic__52;
                    case -51:
                        return Resource.Drawable.ic__51;
                    case -50:
                        return Resource.Drawable.ic__50;
                    case -49:
                        return Resource.Drawable.ic__49;
                    case -48:
                        return Resource.Drawable.ic__48;
                    case -47:
                        return Resource.Drawable.ic__47;
                    case -46:
                        return Resource.Drawable.ic__46;
                    case -45:
                        return Resource.Drawable.ic__45;
                    case -44:
                        return Resource.Drawable.ic__44;
                    case -43:
                        return Resource.Drawable.ic__43;
                    case -42:
                        return Resource.Drawable.ic__42;
                    case -41:
                        return Resource.Drawable.ic__41;
                    case -40:
                        return Resource.Drawable.ic__40;
                    case -39:
                        return Resource.Drawable.ic__39;
                    case -38:
                        return Resource.Drawable.ic__38;
                    case -37:
                        return Resource.Drawable.ic__37;
                    case -36:
                        return Resource.Drawable.ic__36;
                    case -35:
                        return Resource.Drawable.ic__35;
                    case -34:
                        return Resource.Drawable.ic__34;
                    case -33:
                        return Resource.Drawable.ic__33;
                    case -32:
                        return Resource.Drawable.ic__32;
                    case -31:
                        return Resource.Drawable.ic__31;
                    case -30:
                        return Resource.Drawable.ic__30;
                    case -29:
                        return Resource.Drawable.ic__29;
                    case -28:
                        return Resource.Drawable.ic__28;
                    case -27:
                        return Resource.Drawable.ic__27;
                    case -26:
                        return Resource.Drawable.ic__26;
                    case -25:
                        return Resource.Drawable.ic__25;
                    case -24:
                        return Resource.Drawable.ic__24;
                    case -23:
                        return Resource.Drawable.ic__23;
                    case -22:
                        return Resource.Drawable.ic__22;
                    case -21:
                        return Resource.Drawable.ic__21;
                    case -20:
                        return Resource.Drawable.ic__20;
                    case -19:
                        return Resource.Drawable.ic__19;
                    case -18:
                        return Resource.Drawable.ic__18;
                    case -17:
                        return Resource.Drawable.ic__17;
                    case -16:
                        return Resource.Drawable.ic__16;
                    case -15:
                        return Resource.Drawable.ic__15;
                    case -14:
                        return Resource.Drawable.ic__14;
                    case -13:
                        return Resource.Drawable.ic__13;
                    case -12:
                        return Resource.Drawable.ic__12;
                    case -11:
                        return Resource.Drawable.ic__11;
                    case -10:
                        return Resource.Drawable.ic__10;
                    case -9:
                        return Resource.Drawable.ic__9;
                    case -8:
                        return Resource.Drawable.ic__8;
                    case -7:
                        return Resource.Drawable.ic__7;
                    case -6:
                        return Resource.Drawable.ic__6;
                    case -5:
                        return Resource.Drawable.ic__5;
                    case -4:
                        return Resource.Drawable.ic__4;
                    case -3:
                        return Resource.Drawable.ic__3;
                    case -2:
                        return Resource.Drawable.ic__2;
                    case -1:
                        return Resource.Drawable.ic__1;
                    case 0:
                        return Resource.Drawable.ic_0;
                    case 1:
                        return Resource.Drawable.ic_1;
                    case 2:
                        return Resource.Drawable.ic_2;
                    case 3:
                        return Resource.Drawable.ic_3;
                    case 4:
                        return Resource.Drawable.ic_4;
                    case 5:
                        return Resource.Drawable.ic_5;
                    case 6:
                        return Resource.Drawable.ic_6;
                    case 7:
                        return Resource.Drawable.ic_7;
                    case 8:
                        return Resource.Drawable.ic_8;
                    case 9:
                        return Resource.Drawable.ic_9;
                    case 10:
                        return Resource.Drawable.ic_10;
                    case 11:
                        return Resource.Drawable.ic_11;
                    case 12:
                        return Resource.Drawable.ic_12;
                    case 13:
                        return Resource.Drawable.ic_13;
                    case 14:
                        return Resource.Drawable.ic_14;
                    case 15:
                        return Resource.Drawable.ic_15;
                    case 16:
                        return Resource.Drawable.ic_16;
                    case 17:
                        return Resource.Drawable.ic_17;
                    case 18:
                        return Resource.Drawable.ic_18;
                    case 19:
                        return Resource.Drawable.ic_19;
                    case 20:
                        return Resource.Drawable.ic_20;
                    case 21:
                        return Resource.Drawable.ic_21;
                    case 22:
                        return Resource.Drawable.ic_22;
                    case 23:
                        return Resource.Drawable.ic_23;
                    case 24:
                        return Resource.Drawable.ic_24;
                    case 25:
                        return Resource.Drawable.ic_25;
                    case 26:
                        return Resource.Drawable.ic_26;
                    case 27:
                        return Resource.Drawable.ic_27;
                    case 28:
                        return Resource.Drawable.ic_28;
                    case 29:
                        return Resource.Drawable.ic_29;
                    case 30:
                        return Resource.Drawable.ic_30;
                    case 31:
                        return Resource.Drawable.ic_31;
                    case 32:
                        return Resource.Drawable.ic_32;
                    case 33:
                        return Resource.Drawable.ic_33;
                    case 34:
                        return Resource.Drawable.ic_34;
                    case 35:
                        return Resource.Drawable.ic_35;
                    case 36:
                        return Resource.Drawable.ic_36;
                    case 37:
                        return Resource.Drawable.ic_37;
                    case 38:
                        return Resource.Drawable.ic_38;
                    case 39:
                        return Resource.Drawable.ic_39;
                    case 40:
                        return Resource.Drawable.ic_40;
                    case 41:
                        return Resource.Drawable.ic_41;
                    case 42:
                        return Resource.Drawable.ic_42;
                    case 43:
                        return Resource.Drawable.ic_43;
                    case 44:
                        return Resource.Drawable.ic_44;
                    case 45:
                        return Resource.Drawable.ic_45;
                    case 46:
                        return Resource.Drawable.ic_46;
                    case 47:
                        return Resource.Drawable.ic_47;
                    case 48:
                        return Resource.Drawable.ic_48;
                    case 49:
                        return Resource.Drawable.ic_49;
                    case 50:
                        return Resource.Drawable.ic_50;
                    case 51:
                        return Resource.Drawable.ic_51;
                    case 52:
                        return Resource.Drawable.ic_52;
                    case 53:
                        return Resource.Drawable.ic_53;
                    case 54:
                        return Resource.Drawable.ic_54;
                    case 55:
                        return Resource.Drawable.ic_55;
                    case 56:
                        return Resource.Drawable.ic_56;
                    case 57:
                        return Resource.Drawable.ic_57;
                    case 58:
                        return Resource.Drawable.ic_58;
                    case 59:
                        return Resource.Drawable.ic_59;
                    case 60:
                        return Resource.Drawable.ic_60;
                    case 61:
                        return Resource.Drawable.ic_61;
                    case 62:
                        return Resource.Drawable.ic_62;
                    case 63:
                        return Resource.Drawable.ic_63;
                    case 64:
                        return Resource.Drawable.ic_64;
                    case 65:
                        return Resource.Drawable.ic_65;
                    case 66:
                        return Resource.Drawable.ic_66;
                    case 67:
                        return Resource.Drawable.ic_67;
                    case 68:
                        return Resource.Drawable.ic_68;
                    case 69:
                        return Resource.Drawable.ic_69;
                    case 70:
                        return Resource.Drawable.ic_70;
                    case 71:
                        return Resource.Drawable.ic_71;
                    case 72:
                        return Resource.Drawable.ic_72;
                    case 73:
                        return Resource.Drawable.ic_73;
                    case 74:
                        return Resource.Drawable.ic_74;
                    case 75:
                        return Resource.Drawable.ic_75;
                    case 76:
                        return Resource.Drawable.ic_76;
                    case 77:
                        return Resource.Drawable.ic_77;
                    case 78:
                        return Resource.Drawable.ic_78;
                    case 79:
                        return Resource.Drawable.ic_79;
                    case 80:
                        return Resource.Drawable.ic_80;
                    case 81:
                        return Resource.Drawable.ic_81;
                    case 82:
                        return Resource.Drawable.ic_82;
                    case 83:
                        return Resource.Drawable.ic_83;
                    case 84:
                        return Resource.Drawable.ic_84;
                    case 85:
                        return Resource.Drawable.ic_85;
                    case 86:
                        return Resource.Drawable.ic_86;
                    case 87:
                        return Resource.Drawable.ic_87;
                    case 88:
                        return Resource.Drawable.ic_88;
                    case 89:
                        return Resource.Drawable.ic_89;
                    case 90:
                        return Resource.Drawable.ic_90;
                    case 91:
                        return Resource.Drawable.ic_91;
                    case 92:
                        return Resource.Drawable.ic_92;
                    case 93:
                        return Resource.Drawable.ic_93;
                    case 94:
                        return Resource.Drawable.ic_94;
                    case 95:
                        return Resource.Drawable.ic_95;
                    case 96:
                        return Resource.Drawable.ic_96;
                    case 97:
                        return Resource.Drawable.ic_97;
                    case 98:
                        return Resource.Drawable.ic_98;
                    case 99:
                        return Resource.Drawable.ic_99;
                    case 100:
                        return Resource.Drawable.ic_100;
                    case 101:
                        return Resource.Drawable.ic_101;
                    case 102:
                        return Resource.Drawable.ic_102;
                    case 103:
                        return Resource.Drawable.ic_103;
                    case 104:
                        return Resource.Drawable.ic_104;
                    case 105:
                        return Resource.Drawable.ic_105;
                    case 106:
                        return Resource.Drawable.ic_106;
                    case 107:
                        return Resource.Drawable.ic_107;
                    case 108:
                        return Resource.Drawable.ic_108;
                    case 109:
                        return Resource.Drawable.ic_109;
                    case 110:
                        return Resource.Drawable.ic_110;
                    case 111:
                        return Resource.Drawable.ic_111;
                    case 112:
                        return Resource.Drawable.ic_112;
                    case 113:
                        return Resource.Drawable.ic_113;
                    case 114:
                        return Resource.Drawable.ic_114;
                    case 115:
                        return Resource.Drawable.ic_115;
                    case 116:
                        return Resource.Drawable.ic_116;
                    case 117:
                        return Resource.Drawable.ic_117;
                    case 118:
                        return Resource.Drawable.ic_118;
                    case 119:
                        return Resource.Drawable.ic_119;
                    case 120:
                        return Resource.Drawable.ic_120;
                    case 121:
                        return Resource.Drawable.ic_121;
                    case 122:
                        return Resource.Drawable.ic_122;
                    case 123:
                        return Resource.Drawable.ic_123;
                    case 124:
                        return Resource.Drawable.ic_124;
                    case 125:
                        return Resource.Drawable.ic_125;
                    case 126:
                        return Resource.Drawable.ic_126;
                    case 127:
                        return Resource.Drawable.ic_127;
                    case 128:
                        return Resource.Drawable.ic_128;
                    case 129:
                        return Resource.Drawable.ic_129;
                    case 130:
                        return Resource.Drawable.ic_130;
                    case 131:
                        return Resource.Drawable.ic_131;
                    case 132:
                        return Resource.Drawable.ic_132;
                }

                if (newTemp < -90)
                    return Resource.Drawable.ic__90;
                return Resource.Drawable.ic_132;
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }

            return Resource.Drawable.ic_0;
        }

        /// <summary>
        /// Returns a colour resource id, not a resolved colour, for an earthquake magnitude. Below
        /// 2 gives eqmag0, 2 to below 4 gives eqmag1, and then there is one band per whole
        /// magnitude, so 4.5 gives eqmag2 and 9.99 gives eqmag7. Magnitudes of 10 and above, and
        /// NaN, give eqmag8.
        /// </summary>
        public int GetEarthquakeMagColor(double magnitude)
        {
            if(magnitude < 2)
                return Resource.Color.eqmag0;
            if (magnitude < 4)
                return Resource.Color.eqmag1;
            if (magnitude < 5)
                return Resource.Color.eqmag2;
            if (magnitude < 6)
                return Resource.Color.eqmag3;
            if (magnitude < 7)
                return Resource.Color.eqmag4;
            if (magnitude < 8)
                return Resource.Color.eqmag5;
            if (magnitude < 9)
                return Resource.Color.eqmag6;
            if (magnitude < 10)
                return Resource.Color.eqmag7;

            return Resource.Color.eqmag8;
        }
        /// <summary>
        /// Formats a kilometre distance in the preferred unit. decimals 1 and 2 use invariant '.'
        /// formatting; any other value prints a whole number after rounding. For example, 10 km in
        /// MI with decimals 1 gives 6.2137, shown as "6.2".
        /// </summary>
        public string GetDisplayDistance(double distanckm, int decimals)
        {
            if (PreferenceUtils.Instance.CurrentDistanceUnit() == DistanceUnits.MI)
                distanckm = DistanceToMiles(distanckm);
            double newvalue = Math.Round(distanckm, decimals);
            switch (decimals)
            {
                case 1:
                    return newvalue.ToString("F1", CultureInfo.InvariantCulture);
                case 2:
                    return newvalue.ToString("F2", CultureInfo.InvariantCulture);
                default:
                    return newvalue.ToString("F0");
            }
        }

        /// <summary>
        /// Whole degrees, as the forecast and high/low displays show them.
        /// </summary>
        public string GetDisplayTemperature(string temp)
        {
            return GetDisplayTemperature(temp, 0);
        }

        /// <summary>
        /// Converts a Celsius text to the preferred unit and prints it with 0 to 2 decimals; other
        /// decimals values up to 15 return the input text unconverted. For example, "21.5" in
        /// FAHRENHEIT with 0 decimals gives 70.7, shown as "71".
        /// </summary>
        public string GetDisplayTemperature(string temp, int decimals)
        {
            TempUnits tempunit = PreferenceUtils.Instance.CurrentTempUnit();
            double dtemp = 0;
            
            // nf makes "21.5" parse the same in every locale. Unreadable text becomes 0, which
            // shows as 0, or as 32 in Fahrenheit.
            double.TryParse(temp, NumberStyles.Float, nf, out dtemp);
            if (tempunit == TempUnits.FAHRENHEIT)
                dtemp = CelciusToFahrenheit(dtemp);
            double newTemp = Math.Round(dtemp, decimals);
            switch (decimals)
            {
                case 0:
                    return newTemp.ToString("F0");
                case 1:
                    return newTemp.ToString("F1", CultureInfo.InvariantCulture);
                case 2:
                    return newTemp.ToString("F2", CultureInfo.InvariantCulture);
                default:
                    return temp;
            }
        }
        



        /// <summary>
        /// Millimetres to centimetres; for example, 15 mm gives 1.5 cm.
        /// </summary>
        public double MMtoCM(double rainmm)
        {
            return rainmm / 10;
        }
        /// <summary>
        /// There are 25.4 mm per inch, so 12.7 mm gives 0.5 in.
        /// </summary>
        public double MMtoInches(double rainmm)
        {
            return rainmm / 25.4;
        }
        /// <summary>
        /// Standard Celsius to Fahrenheit formula: 100 °C gives 212 °F, and -40 stays -40.
        /// </summary>
        public double CelciusToFahrenheit(double celcius)
        {
            return (celcius * 9 / 5) + 32;
        }

        /// <summary>
        /// There are 1.609344 km per international mile, so 10 km gives about 6.21 mi.
        /// </summary>
        public double DistanceToMiles(double distancekm)
        {
            return distancekm / 1.609344;
        }

        /// <summary>
        /// Beaufort force from m/s using the standard band limits. Each band includes its lower
        /// bound, and 32.6 itself is still force 11. Negative and NaN speeds match no band and
        /// return 0 from the final line. For example, 8.0 gives 5 and 7.99 gives 4.
        /// </summary>
        public int ToWindBeaufort(double windms)
        {
            if (windms >= 0 && windms < 0.3)
                return 0;
            if (windms >= 0.3 && windms < 1.6)
                return 1;

            if (windms >= 1.6 && windms < 3.4)
                return 2;

            if (windms >= 3.4 && windms < 5.5)
                return 3;

            if (windms >= 5.5 && windms < 8.0)
                return 4;

            if (windms >= 8.0 && windms < 10.8)
                return 5;

            if (windms >= 10.8 && windms < 13.9)
                return 6;

            if (windms >= 13.9 && windms < 17.2)
                return 7;

            if (windms >= 17.2 && windms < 20.8)
                return 8;

            if (windms >= 20.8 && windms < 24.5)
                return 9;

            if (windms >= 24.5 && windms < 28.5)
                return 10;

            if (windms >= 28.5 && windms <= 32.6)
                return 11;

            if (windms > 32.6)
                return 12;

            return 0;

        }
        /// <summary>
        /// 1 m/s is about 2.236937 mph, so 10 m/s gives 22.4 mph.
        /// </summary>
        public double ToWindMiles(double windms)
        {
            return windms * 2.236937;
        }

        /// <summary>
        /// 1 m/s is exactly 3.6 km/h.
        /// </summary>
        public double ToWindKilometer(double windms)
        {
            return windms * 3.6;
        }
        /// <summary>
        /// 1 m/s is about 1.9438445 knots, so 10 m/s gives 19.4 kn.
        /// </summary>
        public double ToWindKnots(double windms)
        {
            return windms * 1.9438445;
        }

        /// <summary>
        /// Hectopascal and millibar are the same unit, so the value passes through unchanged.
        /// </summary>
        public double ToPressureMB(double pressure)
        {
            return pressure;
        }
        /// <summary>
        /// There are 10 hPa per kPa, so 1013 gives 101.3.
        /// </summary>
        public double ToPressureKPA(double pressure)
        {
            return pressure / 10;
        }
        /// <summary>
        /// About 0.750064 torr per hPa, so 1013.25 gives 760.
        /// </summary>
        public double ToPressureTorr(double pressure)
        {
            return pressure * 0.75006375541921;
        }

        /// <summary>
        /// About 0.02953 inHg per hPa, so 1013.25 gives 29.92.
        /// </summary>
        public double ToPressureinHG(double pressure)
        {
            return pressure * 0.02952998751;
        }


    }
}
