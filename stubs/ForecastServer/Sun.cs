// Stand-in for the app's back-end: the sun's position, sunrise and sunset (NOAA solar calculator formulas).
using System;

namespace ForecastServer
{
    /// <summary>
    /// The NOAA (Meeus) solar formulas: declination and equation of time for an instant, the sun's
    /// elevation at a place, and sunrise/sunset with the standard -0.833° horizon.
    /// </summary>
    public static class Sun
    {
        const double HorizonDeg = -0.833;

        static double JulianDay(DateTime utc)
        {
            return utc.ToOADate() + 2415018.5;
        }

        /// <summary>Declination (degrees) and equation of time (minutes) at an instant.</summary>
        static void Orbit(DateTime utc, out double declinationDeg, out double eqTimeMin)
        {
            double jc = (JulianDay(utc) - 2451545.0) / 36525.0;
            double l0 = (280.46646 + jc * (36000.76983 + jc * 0.0003032)) % 360.0;
            double m = 357.52911 + jc * (35999.05029 - 0.0001537 * jc);
            double e = 0.016708634 - jc * (0.000042037 + 0.0000001267 * jc);
            double mr = Geo.Rad(m);
            double c = Math.Sin(mr) * (1.914602 - jc * (0.004817 + 0.000014 * jc)) + Math.Sin(2 * mr) * (0.019993 - 0.000101 * jc) + Math.Sin(3 * mr) * 0.000289;
            double trueLong = l0 + c;
            double omega = 125.04 - 1934.136 * jc;
            double appLong = trueLong - 0.00569 - 0.00478 * Math.Sin(Geo.Rad(omega));
            double meanObliq = 23.0 + (26.0 + (21.448 - jc * (46.815 + jc * (0.00059 - jc * 0.001813))) / 60.0) / 60.0;
            double obliq = meanObliq + 0.00256 * Math.Cos(Geo.Rad(omega));
            declinationDeg = Geo.Deg(Math.Asin(Math.Sin(Geo.Rad(obliq)) * Math.Sin(Geo.Rad(appLong))));
            double y = Math.Tan(Geo.Rad(obliq / 2));
            y *= y;
            double l0r = Geo.Rad(l0);
            eqTimeMin = 4 * Geo.Deg(y * Math.Sin(2 * l0r) - 2 * e * Math.Sin(mr) + 4 * e * y * Math.Sin(mr) * Math.Cos(2 * l0r)
                                    - 0.5 * y * y * Math.Sin(4 * l0r) - 1.25 * e * e * Math.Sin(2 * mr));
        }

        /// <summary>The sun's elevation above the horizon in degrees (no refraction).</summary>
        public static double ElevationDeg(DateTime utc, double lat, double lon)
        {
            Orbit(utc, out double decl, out double eqTime);
            double minutes = utc.TimeOfDay.TotalMinutes;
            double trueSolarTime = ((minutes + eqTime + 4 * lon) % 1440 + 1440) % 1440;
            double hourAngle = trueSolarTime / 4 - 180;
            double cosZenith = Math.Sin(Geo.Rad(lat)) * Math.Sin(Geo.Rad(decl)) + Math.Cos(Geo.Rad(lat)) * Math.Cos(Geo.Rad(decl)) * Math.Cos(Geo.Rad(hourAngle));
            cosZenith = Math.Max(-1, Math.Min(1, cosZenith));
            return 90 - Geo.Deg(Math.Acos(cosZenith));
        }

        /// <summary>Whether the sun is up (upper limb above the horizon) at that instant.</summary>
        public static bool IsDay(DateTime utc, double lat, double lon) => ElevationDeg(utc, lat, lon) > HorizonDeg;

        /// <summary>
        /// Sunrise and sunset (UTC) of a local calendar date at the place. With midnight sun the
        /// day runs from solar midnight to a minute before the next; in polar night sunrise and
        /// sunset both fall at solar noon (no daylight).
        /// </summary>
        public static void RiseSet(Place place, DateTime localDate, out DateTime riseUtc, out DateTime setUtc)
        {
            localDate = localDate.Date;
            // Solar noon is near 12:00 - lon/15 h UTC; pick the UTC day whose noon falls on the local date.
            DateTime noonGuess = DateTime.SpecifyKind(localDate, DateTimeKind.Utc).AddMinutes(720 - 4 * place.Longitude);
            for (int i = 0; i < 2; i++)
            {
                DateTime localNoon = place.ToLocal(noonGuess).Date;
                if (localNoon > localDate) noonGuess = noonGuess.AddDays(-1);
                else if (localNoon < localDate) noonGuess = noonGuess.AddDays(1);
            }

            Orbit(noonGuess, out double decl, out double eqTime);
            DateTime utcMidnight = noonGuess.Date;
            double noonMin = 720 - 4 * place.Longitude - eqTime;
            // A second pass at the refined noon gives the declination of that moment.
            Orbit(utcMidnight.AddMinutes(noonMin), out decl, out eqTime);
            noonMin = 720 - 4 * place.Longitude - eqTime;
            DateTime noon = utcMidnight.AddMinutes(noonMin);

            double latR = Geo.Rad(place.Latitude);
            double declR = Geo.Rad(decl);
            double cosHa = Math.Cos(Geo.Rad(90 - HorizonDeg)) / (Math.Cos(latR) * Math.Cos(declR)) - Math.Tan(latR) * Math.Tan(declR);
            if (cosHa >= 1)
            {
                riseUtc = noon;
                setUtc = noon;
            }
            else if (cosHa <= -1)
            {
                riseUtc = noon.AddHours(-12);
                setUtc = noon.AddHours(12).AddMinutes(-1);
            }
            else
            {
                double haDeg = Geo.Deg(Math.Acos(cosHa));
                riseUtc = noon.AddMinutes(-4 * haDeg);
                setUtc = noon.AddMinutes(4 * haDeg);
            }
            riseUtc = new DateTime(riseUtc.Ticks - riseUtc.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
            setUtc = new DateTime(setUtc.Ticks - setUtc.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
        }
    }
}
