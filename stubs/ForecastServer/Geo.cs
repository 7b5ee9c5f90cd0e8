// Stand-in for the app's back-end: distances, text folding, coordinates from the URL and the time zone of a place.
using System;
using System.Globalization;
using System.Text;

namespace ForecastServer
{
    /// <summary>
    /// A point that a request names, with the city that gives its time zone (by the request's id,
    /// else the nearest listed city within 50 km) and that zone.
    /// </summary>
    public sealed class Place
    {
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        /// <summary>The listed city whose zone the place takes, or null.</summary>
        public CityEntry City { get; private set; }
        /// <summary>An IANA id: the city's zone, else "Etc/GMT±n" from the longitude.</summary>
        public string ZoneId { get; private set; }
        public TimeZoneInfo Zone { get; private set; }

        public static Place Resolve(double latitude, double longitude, string cityId)
        {
            var place = new Place { Latitude = latitude, Longitude = longitude };
            place.City = Cities.ById(cityId);
            if (place.City == null)
            {
                var nearest = Geo.Nearest(latitude, longitude, out double km);
                if (nearest != null && km <= 50)
                    place.City = nearest;
            }

            if (place.City != null && Geo.TryFindZone(place.City.TimeZone, out var cityZone))
            {
                place.ZoneId = place.City.TimeZone;
                place.Zone = cityZone;
            }
            else
            {
                place.ZoneId = Geo.EtcZoneId(longitude);
                place.Zone = Geo.TryFindZone(place.ZoneId, out var etc) ? etc : TimeZoneInfo.CreateCustomTimeZone(place.ZoneId, Geo.EtcOffset(longitude), place.ZoneId, place.ZoneId);
            }
            return place;
        }

        /// <summary>The same point with another zone (the radar clock takes the zone the app sends).</summary>
        public Place WithZone(string zoneId, TimeZoneInfo zone)
        {
            return new Place { Latitude = Latitude, Longitude = Longitude, City = City, ZoneId = zoneId, Zone = zone };
        }

        public DateTime ToLocal(DateTime utc)
        {
            return DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc), Zone), DateTimeKind.Unspecified);
        }

        /// <summary>The UTC instant of a local wall-clock time; a time skipped by a clock change moves on by an hour.</summary>
        public DateTime ToUtc(DateTime local)
        {
            local = DateTime.SpecifyKind(local, DateTimeKind.Unspecified);
            if (Zone.IsInvalidTime(local))
                local = local.AddHours(1);
            return TimeZoneInfo.ConvertTimeToUtc(local, Zone);
        }
    }

    public static class Geo
    {
        const double EarthRadiusKm = 6371.0088;

        public static double Rad(double deg) => deg * Math.PI / 180.0;
        public static double Deg(double rad) => rad * 180.0 / Math.PI;

        /// <summary>Great-circle distance in km.</summary>
        public static double HaversineKm(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = Rad(lat2 - lat1);
            double dLon = Rad(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        /// <summary>Initial bearing from the first point to the second, degrees clockwise from north.</summary>
        public static double BearingDeg(double lat1, double lon1, double lat2, double lon2)
        {
            double y = Math.Sin(Rad(lon2 - lon1)) * Math.Cos(Rad(lat2));
            double x = Math.Cos(Rad(lat1)) * Math.Sin(Rad(lat2)) - Math.Sin(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Cos(Rad(lon2 - lon1));
            return (Deg(Math.Atan2(y, x)) + 360) % 360;
        }

        /// <summary>The point at a distance and bearing from a start point.</summary>
        public static void Destination(double lat, double lon, double bearingDeg, double km, out double outLat, out double outLon)
        {
            double d = km / EarthRadiusKm;
            double b = Rad(bearingDeg);
            double la1 = Rad(lat);
            double lo1 = Rad(lon);
            double la2 = Math.Asin(Math.Sin(la1) * Math.Cos(d) + Math.Cos(la1) * Math.Sin(d) * Math.Cos(b));
            double lo2 = lo1 + Math.Atan2(Math.Sin(b) * Math.Sin(d) * Math.Cos(la1), Math.Cos(d) - Math.Sin(la1) * Math.Sin(la2));
            outLat = Deg(la2);
            outLon = (Deg(lo2) + 540) % 360 - 180;
        }

        static readonly string[] Compass = { "N", "NNE", "NE", "ENE", "E", "ESE", "SE", "SSE", "S", "SSW", "SW", "WSW", "W", "WNW", "NW", "NNW" };

        /// <summary>The 16-point compass text WeatherUtils.GetWinddirectionIconId and TranslateWindDirection know.</summary>
        public static string Compass16(double deg)
        {
            int i = (int)Math.Floor(((deg % 360 + 360) % 360 + 11.25) / 22.5) % 16;
            return Compass[i];
        }

        public static CityEntry Nearest(double lat, double lon, out double km)
        {
            CityEntry best = null;
            km = double.MaxValue;
            foreach (var city in Cities.All)
            {
                double d = HaversineKm(lat, lon, city.Latitude, city.Longitude);
                if (d < km)
                {
                    km = d;
                    best = city;
                }
            }
            return best;
        }

        /// <summary>
        /// Reads a coordinate of the URL. Invariant text ("52.37") is the norm; a decimal comma
        /// ("52,37", as a device culture may write it) is read too.
        /// </summary>
        public static bool TryParseCoordinate(string text, double limit, out double value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(text))
                return false;
            text = text.Trim().Replace(',', '.');
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return false;
            if (double.IsNaN(value) || double.IsInfinity(value) || Math.Abs(value) > limit)
                return false;
            return true;
        }

        /// <summary>Lower case without accents, so "Zurich" finds "Zürich" and "sao" "São Paulo".</summary>
        public static string Fold(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            var decomposed = text.Trim().Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder(decomposed.Length);
            foreach (char c in decomposed)
            {
                var category = CharUnicodeInfo.GetUnicodeCategory(c);
                if (category == UnicodeCategory.NonSpacingMark || category == UnicodeCategory.SpacingCombiningMark || category == UnicodeCategory.EnclosingMark)
                    continue;
                switch (char.ToLowerInvariant(c))
                {
                    case 'ø': sb.Append('o'); break;
                    case 'æ': sb.Append("ae"); break;
                    case 'œ': sb.Append("oe"); break;
                    case 'ß': sb.Append("ss"); break;
                    case 'ł': sb.Append('l'); break;
                    case 'đ': sb.Append('d'); break;
                    case 'ı': sb.Append('i'); break;
                    case 'þ': sb.Append("th"); break;
                    case '-':
                    case '\'':
                    case '’':
                        sb.Append(' '); break;
                    default: sb.Append(char.ToLowerInvariant(c)); break;
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static bool TryFindZone(string id, out TimeZoneInfo zone)
        {
            zone = null;
            if (string.IsNullOrEmpty(id))
                return false;
            try
            {
                zone = TimeZoneInfo.FindSystemTimeZoneById(id);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Whole hours east of Greenwich that the longitude gives, -12 to +12.</summary>
        public static int EtcHours(double longitude)
        {
            int hours = (int)Math.Round(longitude / 15.0, MidpointRounding.AwayFromZero);
            return Math.Max(-12, Math.Min(12, hours));
        }

        public static TimeSpan EtcOffset(double longitude) => TimeSpan.FromHours(EtcHours(longitude));

        /// <summary>
        /// The Etc zone of a longitude. Etc/GMT signs are inverted (POSIX style): UTC+2, east of
        /// Greenwich, is "Etc/GMT-2"; UTC-5 is "Etc/GMT+5".
        /// </summary>
        public static string EtcZoneId(double longitude)
        {
            int hours = EtcHours(longitude);
            if (hours == 0)
                return "Etc/GMT";
            return hours > 0 ? "Etc/GMT-" + hours.ToString(CultureInfo.InvariantCulture) : "Etc/GMT+" + (-hours).ToString(CultureInfo.InvariantCulture);
        }
    }
}
