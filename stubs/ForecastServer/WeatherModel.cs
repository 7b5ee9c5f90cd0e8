// Stand-in for the app's back-end: the weather, computed from latitude, longitude and time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ForecastServer.Shapes;

namespace ForecastServer
{
    /// <summary>
    /// The weather of one hour at one place. Units are those the app converts from
    /// (General/WeatherUtils.cs): °C (GetDisplayTemperature, CelciusToFahrenheit), m/s
    /// (GetDisplayWind, ToWindBeaufort), hPa (GetDisplayPressure), mm (GetDisplayRainSnow, MMtoCM,
    /// MMtoInches), % for humidity and rain probability, a whole UV index, a 16-point compass text for
    /// the wind direction (GetWinddirectionIconId, TranslateWindDirection) and the weather codes of
    /// WeatherCodeToDescription (200 to 804).
    /// </summary>
    public sealed class HourWeather
    {
        public DateTime Utc;
        public DateTime Local;
        public bool IsDay;
        public double Temperature;
        public double FeelsLike;
        public double DewPoint;
        public double Humidity;
        public double Pressure;
        public double Wind;
        public double Gust;
        public double WindDirection;
        /// <summary>Liquid precipitation in the hour, mm.</summary>
        public double Rain;
        /// <summary>Snowfall in the hour, mm of snow (about ten times the water it holds).</summary>
        public double Snow;
        public int RainProbability;
        public int Uv;
        public int Code;
        public double Cloud;
    }

    /// <summary>
    /// The deterministic weather: a climate from latitude and season, a daily cycle from the sun,
    /// and weather systems from smooth noise over latitude, longitude and time (drifting east), so
    /// the same place and hour always give the same values, nearby places similar ones and distant
    /// places different ones. The radar pictures read the same rain field.
    /// </summary>
    public static class WeatherModel
    {
        static readonly DateTime Epoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static double Clamp(double v, double lo, double hi) => v < lo ? lo : v > hi ? hi : v;
        static double Sq(double v) => v * v;
        public static double Round1(double v) => Math.Round(v, 1, MidpointRounding.AwayFromZero);

        static double Hours(DateTime utc) => (utc - Epoch).TotalHours;

        /// <summary>Subtropical desert belt, 0 to 1.</summary>
        static double Dryness(double lat) => Math.Exp(-Sq((Math.Abs(lat) - 24) / 7));
        /// <summary>Equatorial wet belt, 0 to 1.</summary>
        static double Wetness(double lat) => Math.Exp(-Sq(lat / 8));
        /// <summary>The mid-latitude storm track, 0 to 1.</summary>
        static double StormTrack(double lat) => Math.Exp(-Sq((Math.Abs(lat) - 50) / 14));

        /// <summary>Cloud cover 0 to 1 (weather systems drift east about 0.25° an hour).</summary>
        public static double Cloud(double lat, double lon, DateTime utc)
        {
            double h = Hours(utc);
            double drift = lon - 0.25 * h;
            double n1 = Noise.Value3(drift / 4.0, lat / 4.0, h / 18.0, 1);
            double n2 = Noise.Value3(drift / 1.3, lat / 1.3, h / 6.0, 2);
            double c = 0.5 + (0.62 * n1 + 0.38 * n2 - 0.5) * 2.2;
            c += 0.12 * Wetness(lat) - 0.3 * Dryness(lat);
            return Clamp(c, 0, 1);
        }

        /// <summary>Precipitation in mm (water) in the hour, from the cloud cover.</summary>
        public static double Precipitation(double lat, double lon, DateTime utc, double cloud)
        {
            if (cloud <= 0.8)
                return 0;
            double h = Hours(utc);
            double fine = Noise.Value3((lon - 0.25 * h) / 0.45, lat / 0.45, h / 2.0, 3);
            double intensity = Math.Pow((cloud - 0.8) / 0.2, 1.5);
            double rate = Round1(intensity * (0.4 + fine) * 2 * (1 + 0.4 * Wetness(lat)));
            return rate < 0.1 ? 0 : rate;
        }

        /// <summary>The weather of the hour that starts at utc.</summary>
        public static HourWeather Sample(Place place, DateTime utc)
        {
            double lat = place.Latitude, lon = place.Longitude, absLat = Math.Abs(lat);
            double h = Hours(utc);
            var w = new HourWeather { Utc = utc, Local = place.ToLocal(utc) };

            double elevation = Sun.ElevationDeg(utc, lat, lon);
            w.IsDay = Sun.IsDay(utc, lat, lon);
            double cloud = Cloud(lat, lon, utc);
            w.Cloud = cloud;
            double precip = Precipitation(lat, lon, utc, cloud);
            double dry = Dryness(lat), wet = Wetness(lat), storm = StormTrack(lat);

            // Temperature: yearly mean by latitude, season (warmest about 19 July in the north,
            // 17 January in the south), a daily cycle peaking at 15:00 solar time, slow anomalies.
            double mean = absLat <= 15 ? 27 : 27 - 0.45 * (absLat - 15) - (absLat > 60 ? 0.6 * (absLat - 60) : 0);
            double amplitude = 1 + 0.14 * absLat;
            double doy = utc.DayOfYear + utc.TimeOfDay.TotalHours / 24.0;
            double peak = lat >= 0 ? 200 : 17;
            double season = amplitude * Math.Cos(2 * Math.PI * (doy - peak) / 365.2425);
            double solarHour = utc.TimeOfDay.TotalHours + lon / 15.0;
            double dailyAmplitude = (2.5 + 3.5 * (1 - cloud)) * (1 - 0.5 * Clamp((absLat - 60) / 30, 0, 1)) * (1 - 0.35 * wet);
            double daily = dailyAmplitude * Math.Cos(2 * Math.PI * (solarHour - 15) / 24.0);
            double anomaly = (8 * (Noise.Value3(lon / 6.0, lat / 6.0, h / 60.0, 4) - 0.5) + 3 * (Noise.Value3(lon / 2.0, lat / 2.0, h / 12.0, 5) - 0.5))
                             * (0.4 + 0.6 * Clamp(absLat / 30, 0, 1));
            double t = mean + season + daily + anomaly + 6 * dry * (1 - cloud) - 1.5 * Math.Min(1, precip / 3);
            w.Temperature = Round1(t);

            // Humidity and dew point (Magnus formula).
            double rh = 60 + 30 * Clamp((cloud - 0.3) / 0.6, 0, 1) + 12 * wet - 25 * dry - 2.0 * daily
                        + 8 * Clamp((10 - t) / 20, 0, 1) + 10 * (Noise.Value3(lon / 3.0, lat / 3.0, h / 8.0, 6) - 0.5);
            if (precip > 0)
                rh = Math.Max(rh, 88 + 2 * Math.Min(5, precip));
            rh = Math.Round(Clamp(rh, 12, 100));
            w.Humidity = rh;
            double gamma = Math.Log(rh / 100.0) + 17.62 * w.Temperature / (243.12 + w.Temperature);
            w.DewPoint = Math.Round(243.12 * gamma / (17.62 - gamma));

            // Pressure: high under clear skies, low under weather systems.
            w.Pressure = Math.Round(Clamp(1013 + 26 * (Noise.Value3(lon / 8.0, lat / 8.0, h / 40.0, 7) - 0.5) - 8 * (cloud - 0.5), 960, 1045));

            // Wind: strongest in the storm track and under the densest systems.
            double n = Noise.Value3((lon - 0.25 * h) / 3.0, lat / 3.0, h / 9.0, 8);
            double wind = (2.0 + 4.5 * storm) * (0.3 + 1.7 * n * n) + (cloud > 0.8 ? 5 * (cloud - 0.8) / 0.2 * storm : 0);
            bool convective = Noise.Value3(lon / 0.8, lat / 0.8, h / 3.0, 11) > 0.55;
            if (precip >= 2.5 && t >= 15 && convective)
                wind += 4;
            w.Wind = Round1(wind);
            w.Gust = Round1(wind * (1.35 + 0.3 * Noise.Value3(lon / 2.0, lat / 2.0, h / 4.0, 9)) + 0.8);
            double prevailing = absLat >= 30 && absLat <= 65 ? 250 : absLat < 30 ? (lat >= 0 ? 60 : 120) : 80;
            w.WindDirection = ((prevailing + 300 * (Noise.Value3(lon / 5.0, lat / 5.0, h / 20.0, 10) - 0.5)) % 360 + 360) % 360;

            // Precipitation type and the weather code.
            w.Rain = 0;
            w.Snow = 0;
            if (precip > 0)
            {
                bool warmNose = Noise.Value3(lon / 2.0, lat / 2.0, h / 10.0, 12) > 0.8;
                if (t <= 0.5 && t > -3 && warmNose)
                {
                    w.Code = 511;
                    w.Rain = precip;
                }
                else if (t <= 0.5)
                {
                    w.Snow = Round1(precip * 10);
                    w.Code = convective ? (precip < 1 ? 623 : precip < 2.5 ? 621 : 622) : (precip < 1 ? 600 : precip < 2.5 ? 601 : 602);
                }
                else if (t <= 2)
                {
                    w.Rain = Round1(precip * 0.5);
                    w.Snow = Round1(precip * 5);
                    w.Code = precip < 1 ? 610 : precip < 2.5 ? 611 : 612;
                }
                else
                {
                    w.Rain = precip;
                    if (t >= 15 && precip >= 2.5 && convective)
                        w.Code = precip < 3.5 ? 200 : precip < 5 ? 201 : 202;
                    else if (convective)
                        w.Code = precip < 1 ? 520 : precip < 3 ? 521 : 522;
                    else if (precip < 0.3)
                        w.Code = precip < 0.2 ? 300 : 301;
                    else
                        w.Code = precip < 1 ? 500 : precip < 3 ? 501 : 502;
                }
            }
            else if (rh >= 97 && w.Wind < 3 && t < 22)
                w.Code = t < 0 ? 751 : 741;
            else if (rh >= 93 && w.Wind < 4 && t < 24)
                w.Code = 700;
            else if (dry > 0.5 && w.Wind > 9)
                w.Code = 731;
            else if (dry > 0.3 && rh < 30 && w.Wind < 3)
                w.Code = 721;
            else
                w.Code = cloud < 0.25 ? 800 : cloud < 0.42 ? 801 : cloud < 0.56 ? 802 : cloud < 0.7 ? 803 : 804;

            int probability = (int)Clamp((cloud - 0.45) / 0.3 * 100, 0, 100);
            if (precip > 0)
                probability = (int)Math.Max(probability, 60 + Math.Min(35, precip * 10));
            w.RainProbability = (int)(Math.Round(probability / 5.0) * 5);

            w.Uv = w.IsDay ? (int)Math.Round(12.5 * Math.Pow(Math.Max(0, Math.Sin(Geo.Rad(elevation))), 1.6) * (1 - 0.6 * cloud)) : 0;

            // Feels like: wind chill (Environment Canada, km/h) when cold, apparent temperature
            // (Steadman) when hot, else the air temperature.
            double feels = t;
            double kmh = w.Wind * 3.6;
            if (t <= 10 && kmh > 4.8)
                feels = 13.12 + 0.6215 * t - 11.37 * Math.Pow(kmh, 0.16) + 0.3965 * t * Math.Pow(kmh, 0.16);
            else if (t >= 26)
            {
                double e = rh / 100.0 * 6.105 * Math.Exp(17.27 * t / (237.7 + t));
                feels = t + 0.33 * e - 0.7 * w.Wind - 4.0;
            }
            w.FeelsLike = Round1(feels);
            return w;
        }

        // ---- Text the app parses. Temperatures, wind and rain/snow are parsed with a '.' format
        // (WeatherUtils' nf), so they carry one decimal; dew point, pressure, humidity, rain
        // probability and UV are parsed with the device culture in places (GetPartOfDayInfo,
        // int.TryParse of uv), so they are whole numbers. ----

        /// <summary>One decimal, invariant ("12.3"); never "-0.0".</summary>
        public static string F1(double v)
        {
            double r = Round1(v);
            return (r == 0 ? 0 : r).ToString("F1", Inv);
        }

        /// <summary>A whole number, invariant; never "-0".</summary>
        public static string F0(double v)
        {
            double r = Math.Round(v, MidpointRounding.AwayFromZero);
            return (r == 0 ? 0 : r).ToString("F0", Inv);
        }

        public static string Describe(int code)
        {
            switch (code)
            {
                case 200: return "Thunderstorm with light rain";
                case 201: return "Thunderstorm with rain";
                case 202: return "Thunderstorm with heavy rain";
                case 300: return "Light drizzle";
                case 301: return "Drizzle";
                case 302: return "Heavy drizzle";
                case 500: return "Light rain";
                case 501: return "Moderate rain";
                case 502: return "Heavy rain";
                case 511: return "Freezing rain";
                case 520: return "Light showers";
                case 521: return "Showers";
                case 522: return "Heavy showers";
                case 600: return "Light snow";
                case 601: return "Snow";
                case 602: return "Heavy snow";
                case 610: return "Rain and snow";
                case 611: return "Sleet";
                case 612: return "Heavy sleet";
                case 621: return "Snow showers";
                case 622: return "Heavy snow showers";
                case 623: return "Flurries";
                case 700: return "Mist";
                case 711: return "Smoke";
                case 721: return "Haze";
                case 731: return "Sand and dust";
                case 741: return "Fog";
                case 751: return "Freezing fog";
                case 800: return "Clear sky";
                case 801: return "Few clouds";
                case 802: return "Partly cloudy";
                case 803: return "Mostly cloudy";
                default: return "Overcast";
            }
        }

        public static Forecast HourStep(HourWeather w)
        {
            return new Forecast
            {
                localtime = w.Local,
                partofday = w.IsDay ? "d" : "n",
                weathercode = w.Code.ToString(Inv),
                description = Describe(w.Code),
                temperature = F1(w.Temperature),
                min_temp = F1(w.Temperature),
                dewpoint = F0(w.DewPoint),
                pressure = F0(w.Pressure),
                windspeed = F1(w.Wind),
                windgust = F1(w.Gust),
                winddirection = Geo.Compass16(w.WindDirection),
                rain = F1(w.Rain),
                snow = F1(w.Snow),
                rainprobability = w.RainProbability.ToString(Inv),
                uv = w.Uv.ToString(Inv),
            };
        }

        /// <summary>
        /// The code of a span of hours: thunder if any hour has it, then snow/ice, rain or fog when
        /// they fill at least a quarter (fog a third) of the span, else the most frequent code
        /// (a tie goes to the cloudier one).
        /// </summary>
        static int SpanCode(IReadOnlyList<HourWeather> hours)
        {
            int Need(double share) => Math.Max(1, (int)Math.Ceiling(hours.Count * share));
            int? Pick(Func<int, bool> group, double share)
            {
                var codes = hours.Select(x => x.Code).Where(group).ToList();
                if (codes.Count < Need(share))
                    return null;
                return codes.GroupBy(c => c).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).First().Key;
            }
            return Pick(c => c / 100 == 2, 0) ?? Pick(c => c / 100 == 6 || c == 511, 0.25) ?? Pick(c => c / 100 == 5 || c / 100 == 3, 0.25)
                ?? Pick(c => c / 100 == 7, 1.0 / 3) ?? hours.Select(x => x.Code).Where(c => c / 100 == 8).DefaultIfEmpty(804)
                    .GroupBy(c => c).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).First().Key;
        }

        /// <summary>
        /// A span of hours (a part of a day, a day, three hours) as one step: the highest
        /// temperature as temperature and the lowest as min_temp, maxima of wind, gust, rain
        /// probability and UV, the means of dew point and pressure, and rain and snow summed over the
        /// span, as the app's own GetPartOfDayInfo sums them.
        /// </summary>
        public static Forecast SpanStep(IReadOnlyList<HourWeather> hours, DateTime localtime, string partofday)
        {
            var windiest = hours.OrderByDescending(x => x.Wind).First();
            int code = SpanCode(hours);
            return new Forecast
            {
                localtime = localtime,
                partofday = partofday,
                weathercode = code.ToString(Inv),
                description = Describe(code),
                temperature = F1(hours.Max(x => x.Temperature)),
                min_temp = F1(hours.Min(x => x.Temperature)),
                dewpoint = F0(hours.Average(x => x.DewPoint)),
                pressure = F0(hours.Average(x => x.Pressure)),
                windspeed = F1(windiest.Wind),
                windgust = F1(hours.Max(x => x.Gust)),
                winddirection = Geo.Compass16(windiest.WindDirection),
                rain = F1(hours.Sum(x => x.Rain)),
                snow = F1(hours.Sum(x => x.Snow)),
                rainprobability = hours.Max(x => x.RainProbability).ToString(Inv),
                uv = hours.Max(x => x.Uv).ToString(Inv),
            };
        }

        static List<HourWeather> Hours(Place place, DateTime startUtc, int count)
        {
            var list = new List<HourWeather>(count);
            for (int i = 0; i < count; i++)
                list.Add(Sample(place, startUtc.AddHours(i)));
            return list;
        }

        /// <summary>The start (UTC) of the local hour that holds now.</summary>
        static DateTime HourStartUtc(Place place, DateTime nowUtc)
        {
            var local = place.ToLocal(nowUtc);
            var localHour = new DateTime(local.Year, local.Month, local.Day, local.Hour, 0, 0);
            return nowUtc - (local - localHour);
        }

        /// <summary>
        /// A day as one step (00:00 local, "d") with its parts as childs, in the app's windows
        /// (WeatherUtils.GetPartOfDayInfo): morning 05-12 and afternoon 12-17 "d", evening 17-22 and
        /// night 22-05 "n", each dated at its start.
        /// </summary>
        static Forecast Day(Place place, DateTime localDate, bool withParts, out List<HourWeather> hours)
        {
            DateTime startUtc = place.ToUtc(localDate.Date);
            hours = Hours(place, startUtc, 29);
            var day = SpanStep(hours.GetRange(0, 24), localDate.Date, "d");
            if (withParts)
            {
                day.childs.Add(SpanStep(hours.GetRange(5, 7), place.ToLocal(startUtc.AddHours(5)), "d"));
                day.childs.Add(SpanStep(hours.GetRange(12, 5), place.ToLocal(startUtc.AddHours(12)), "d"));
                day.childs.Add(SpanStep(hours.GetRange(17, 5), place.ToLocal(startUtc.AddHours(17)), "n"));
                day.childs.Add(SpanStep(hours.GetRange(22, 7), place.ToLocal(startUtc.AddHours(22)), "n"));
            }
            hours = hours.GetRange(0, 24);
            return day;
        }

        /// <summary>The answer of weather/current: now, 48 hours, 5 days and what follows from them.</summary>
        public static WeatherInfo Current(Place place, DateTime nowUtc)
        {
            nowUtc = DateTime.SpecifyKind(nowUtc, DateTimeKind.Utc);
            DateTime hourUtc = HourStartUtc(place, nowUtc);
            var hourly = Hours(place, hourUtc, 48);
            var now = hourly[0];
            DateTime today = place.ToLocal(nowUtc).Date;

            var days = new List<Forecast>();
            List<HourWeather> todayHours = null;
            for (int i = 0; i < 5; i++)
            {
                days.Add(Day(place, today.AddDays(i), true, out var dayHours));
                if (i == 0)
                    todayHours = dayHours;
            }

            Sun.RiseSet(place, today, out var rise, out var set);
            Sun.RiseSet(place, today.AddDays(-1), out var riseYesterday, out var setYesterday);
            int dayLengthDiff = (int)Math.Round(((set - rise) - (setYesterday - riseYesterday)).TotalSeconds);

            return new WeatherInfo
            {
                temperature = F1(now.Temperature),
                feelslike = F1(now.FeelsLike),
                hightemp = F1(todayHours.Max(x => x.Temperature)),
                lowtemp = F1(todayHours.Min(x => x.Temperature)),
                dewpoint = F0(now.DewPoint),
                humidity = F0(now.Humidity),
                pressure = F0(now.Pressure),
                windspeed = F1(now.Wind),
                winddirection = Geo.Compass16(now.WindDirection),
                weathercode = now.Code.ToString(Inv),
                partofday = Sun.IsDay(nowUtc, place.Latitude, place.Longitude) ? "d" : "n",
                timezone = place.ZoneId,
                sunriseutc = new DateTimeOffset(rise, TimeSpan.Zero),
                sunsetutc = new DateTimeOffset(set, TimeSpan.Zero),
                daylengthdiff = dayLengthDiff,
                forecast = hourly.Select(HourStep).ToList(),
                forecast5d = days,
                severeAlerts = Alerts(hourly.GetRange(0, 24)),
                earthquakes = Earthquakes(place, hourUtc),
                pollen = Pollen(place, today, todayHours),
                aqi = new AirQuality { aqi = AirQualityIndex(place, now) },
            };
        }

        /// <summary>
        /// The answer of weather/forecast: three-hour steps for five days from the local three-hour
        /// block that holds now (00, 03, ... 21 local), and sixteen days from today. The days carry no
        /// childs here: the app's ForecastdaysFragment hangs the three-hour steps under them.
        /// </summary>
        public static ForecastResponse Forecast(Place place, DateTime nowUtc)
        {
            nowUtc = DateTime.SpecifyKind(nowUtc, DateTimeKind.Utc);
            DateTime hourUtc = HourStartUtc(place, nowUtc);
            int intoBlock = place.ToLocal(hourUtc).Hour % 3;
            DateTime blockUtc = hourUtc.AddHours(-intoBlock);
            var threeHours = new List<Forecast>();
            for (int i = 0; i < 40; i++)
            {
                DateTime startUtc = blockUtc.AddHours(3 * i);
                var span = Hours(place, startUtc, 3);
                threeHours.Add(SpanStep(span, span[0].Local, span[0].IsDay ? "d" : "n"));
            }

            DateTime today = place.ToLocal(nowUtc).Date;
            var days = new List<Forecast>();
            for (int i = 0; i < 16; i++)
                days.Add(Day(place, today.AddDays(i), false, out _));
            return new ForecastResponse { forecast3hours = threeHours, forecastdays = days };
        }

        // ---- Warnings, codes as General/WeatherUtils.cs AlarmCodeToImage reads them:
        // 101 heat, 102 thunderstorms, 103 heavy snow, 104 slippery roads, 105 wind,
        // 106 severe storm, 107 heavy rain, 108 dense fog. Severity 0 MINOR, 1 MODERATE, 2 SEVERE. ----

        const int Minor = 0, Moderate = 1, Severe = 2;

        static string Clock(DateTime local) => local.ToString("HH:mm", Inv);

        /// <summary>The warnings that the next 24 hours give.</summary>
        public static List<WeatherAlertInfo> Alerts(IReadOnlyList<HourWeather> hours)
        {
            var alerts = new List<WeatherAlertInfo>();
            void Add(int code, int severity, string title, string description) =>
                alerts.Add(new WeatherAlertInfo { alarmcode = code, severity = severity, title = title, description = description });

            var hottest = hours.OrderByDescending(x => x.Temperature).First();
            if (hottest.Temperature >= 30)
                Add(101, hottest.Temperature >= 40 ? Severe : hottest.Temperature >= 35 ? Moderate : Minor, "Heat warning",
                    $"Temperatures up to {F0(hottest.Temperature)} °C around {Clock(hottest.Local)}.");

            var thunder = hours.Where(x => x.Code / 100 == 2).ToList();
            if (thunder.Count > 0)
            {
                int worst = thunder.Max(x => x.Code);
                Add(102, worst == 202 ? Severe : worst == 201 ? Moderate : Minor, "Thunderstorms",
                    $"Thunderstorms expected from {Clock(thunder[0].Local)}.");
            }

            double snow = hours.Sum(x => x.Snow);
            if (snow >= 20)
                Add(103, snow >= 100 ? Severe : snow >= 50 ? Moderate : Minor, "Heavy snow",
                    $"{F0(snow / 10)} cm of snow expected in the next 24 hours.");

            var freezing = hours.Where(x => x.Code == 511).ToList();
            var icy = hours.Where(x => x.Temperature <= 0 && (x.Rain > 0 || x.Snow > 0 || x.Humidity >= 95)).ToList();
            if (freezing.Count > 0)
                Add(104, freezing.Count >= 3 ? Severe : Moderate, "Slippery roads", $"Freezing rain from {Clock(freezing[0].Local)}.");
            else if (icy.Count > 0)
                Add(104, Minor, "Slippery roads", $"Ice on roads and paths possible from {Clock(icy[0].Local)}.");

            var windiest = hours.OrderByDescending(x => x.Wind).First();
            var gustiest = hours.OrderByDescending(x => x.Gust).First();
            if (windiest.Wind >= 24.5)
                Add(106, windiest.Wind >= 28.5 ? Severe : Moderate, "Severe storm",
                    $"Storm with winds of {F0(windiest.Wind * 3.6)} km/h around {Clock(windiest.Local)}.");
            else if (gustiest.Gust >= 20 || windiest.Wind >= 13.9)
                Add(105, gustiest.Gust >= 30 ? Severe : gustiest.Gust >= 25 ? Moderate : Minor, "Wind warning",
                    $"Gusts up to {F0(gustiest.Gust * 3.6)} km/h around {Clock(gustiest.Local)}.");

            double rain = hours.Sum(x => x.Rain);
            double wettest = hours.Max(x => x.Rain);
            if (rain >= 20 || wettest >= 8)
                Add(107, rain >= 60 ? Severe : rain >= 35 || wettest >= 8 ? Moderate : Minor, "Heavy rain",
                    $"{F0(rain)} mm of rain expected in the next 24 hours.");

            var fog = hours.Where(x => x.Code == 741 || x.Code == 751).ToList();
            if (fog.Count >= 2)
                Add(108, fog.Count >= 4 ? Moderate : Minor, "Dense fog", $"Dense fog from {Clock(fog[0].Local)}, visibility below 200 m.");
            return alerts;
        }

        /// <summary>
        /// Recent earthquakes near a place (newest first, at most five): each of the last three UTC
        /// days has none to two quakes, placed by hashing the place rounded to whole degrees and the
        /// day, so neighbouring places see the same quakes and a quake never lies in the future.
        /// </summary>
        public static List<Shapes.Earthquake> Earthquakes(Place place, DateTime nowUtc)
        {
            long cellLat = Noise.Cell(place.Latitude, 1), cellLon = Noise.Cell(place.Longitude, 1);
            long today = (long)Math.Floor((nowUtc - Epoch).TotalDays);
            var quakes = new List<(DateTime time, Shapes.Earthquake quake)>();
            for (long day = today - 2; day <= today; day++)
            {
                int count = (int)(Noise.Hash01(cellLat, cellLon, day, 100) * 3);
                for (int k = 0; k < count; k++)
                {
                    int ch = 101 + k * 10;
                    DateTime time = Epoch.AddDays(day).AddSeconds(Math.Floor(Noise.Hash01(cellLat, cellLon, day, ch) * 86400));
                    if (time > nowUtc)
                        continue;
                    double bearing = Noise.Hash01(cellLat, cellLon, day, ch + 1) * 360;
                    double km = 30 + Sq(Noise.Hash01(cellLat, cellLon, day, ch + 2)) * 1500;
                    Geo.Destination(cellLat, cellLon, bearing, km, out double qLat, out double qLon);
                    double magnitude = Round1(1.5 + Math.Pow(Noise.Hash01(cellLat, cellLon, day, ch + 3), 3) * 5);
                    var near = Geo.Nearest(qLat, qLon, out double nearKm);
                    string title;
                    string flag = "";
                    if (near != null && nearKm <= 400)
                    {
                        string from = Geo.Compass16(Geo.BearingDeg(near.Latitude, near.Longitude, qLat, qLon));
                        title = nearKm < 10 ? $"Near {near.Name}, {near.CountryName}" : $"{F0(nearKm)} km {from} of {near.Name}, {near.CountryName}";
                        flag = near.FlagUrl;
                    }
                    else
                    {
                        title = string.Format(Inv, "{0:F1}°{1} {2:F1}°{3}", Math.Abs(qLat), qLat >= 0 ? "N" : "S", Math.Abs(qLon), qLon >= 0 ? "E" : "W");
                    }
                    quakes.Add((time, new Shapes.Earthquake
                    {
                        magnitude = magnitude,
                        distance = Round1(Geo.HaversineKm(place.Latitude, place.Longitude, qLat, qLon)),
                        timestamp = ((long)(time - DateTime.UnixEpoch).TotalSeconds).ToString(Inv),
                        title = title,
                        flagUrl = flag,
                    }));
                }
            }
            return quakes.OrderByDescending(q => q.time).Take(5).Select(q => q.quake).ToList();
        }

        /// <summary>
        /// Grass and tree pollen 1 to 5: trees peak in spring (mid April in the north), grass in
        /// early summer (mid June), low in the tropics, none to speak of beyond 65°; rain lowers it.
        /// Today and the four days after it.
        /// </summary>
        public static Shapes.PollenInfo Pollen(Place place, DateTime today, IReadOnlyList<HourWeather> todayHours)
        {
            double absLat = Math.Abs(place.Latitude);
            double climate = absLat > 65 ? 0 : absLat < 20 ? 0.35 : 1;
            int Level(DateTime date, double peakNorth, int ch)
            {
                double peak = place.Latitude >= 0 ? peakNorth : (peakNorth + 182.6) % 365.25;
                double diff = Math.Abs(date.DayOfYear - peak);
                diff = Math.Min(diff, 365.25 - diff);
                double noise = Noise.Hash01(Noise.Cell(place.Latitude, 0.5), Noise.Cell(place.Longitude, 0.5), date.Ticks / TimeSpan.TicksPerDay, ch);
                double level = 1 + 4 * Math.Exp(-Sq(diff / 35)) * climate + (noise - 0.5) * 1.2;
                return (int)Clamp(Math.Round(level), 1, 5);
            }
            var forecast = new List<Shapes.PollenForecast>();
            for (int i = 0; i < 5; i++)
            {
                var date = today.AddDays(i);
                forecast.Add(new Shapes.PollenForecast { date = date, grasslevel = Level(date, 165, 200), treelevel = Level(date, 105, 201) });
            }
            int rainyHours = todayHours.Count(x => x.Rain > 0.5);
            int drop = rainyHours >= 6 ? 1 : 0;
            forecast[0].grasslevel = Math.Max(1, forecast[0].grasslevel - drop);
            forecast[0].treelevel = Math.Max(1, forecast[0].treelevel - drop);
            return new Shapes.PollenInfo { grasslevel = forecast[0].grasslevel, treelevel = forecast[0].treelevel, forecast = forecast };
        }

        /// <summary>
        /// An air quality index (0 good ... 300+ extremely poor): higher near big cities (the nearest
        /// listed city within 100 km) and in dusty belts, lower with wind and rain.
        /// </summary>
        public static int AirQualityIndex(Place place, HourWeather now)
        {
            var near = Geo.Nearest(place.Latitude, place.Longitude, out double km);
            double population = near != null && km <= 100 ? near.Population * (1 - km / 100) : 0;
            double h = Hours(now.Utc);
            double aqi = 15 + 28 * Math.Log10(population / 100000.0 + 1) + 45 * Dryness(place.Latitude)
                         - 1.5 * now.Wind - (now.Rain > 0 ? 8 : 0)
                         + 40 * (Noise.Value3(place.Longitude / 2.0, place.Latitude / 2.0, h / 12.0, 13) - 0.5);
            return (int)Clamp(Math.Round(aqi), 5, 400);
        }
    }
}
