// Stand-in for the app's back-end: the radar and webcam pictures it draws from the computed weather.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ForecastServer
{
    /// <summary>
    /// Radar maps (a map-like background around the place with the computed rain on it, the place
    /// marked in the middle and the frame's local time written in a corner) and webcam views (a sky
    /// coloured by the sun at the city, its clouds and rain, and a skyline).
    /// </summary>
    public static class Pictures
    {
        public const int RadarSize = 128;
        /// <summary>Degrees of latitude the radar map spans.</summary>
        const double RadarSpanDeg = 4.0;

        static double Clamp01(double v) => v < 0 ? 0 : v > 1 ? 1 : v;

        /// <summary>
        /// Whether a style asks for the dark "satellite" background: the app sends "satellite"
        /// (RainCard, SmallWidget) or nothing; "2" (the mapstyle_key preference value) is read too.
        /// </summary>
        public static bool IsSatellite(string style)
        {
            return style != null && (style.Trim().Equals("satellite", StringComparison.OrdinalIgnoreCase) || style.Trim() == "2");
        }

        /// <summary>One radar frame of the place at a time (UTC).</summary>
        public static Canvas Radar(Place place, DateTime utc, bool satellite)
        {
            int size = RadarSize;
            var canvas = new Canvas(size, size);
            double latStep = RadarSpanDeg / size;
            double lonStep = latStep / Math.Max(0.2, Math.Cos(Geo.Rad(place.Latitude)));
            for (int y = 0; y < size; y++)
            {
                double lat = place.Latitude + (size / 2.0 - y - 0.5) * latStep;
                for (int x = 0; x < size; x++)
                {
                    double lon = place.Longitude + (x - size / 2.0 + 0.5) * lonStep;

                    // Land and sea from a fixed noise field, shaded for relief.
                    double landNoise = 0.6 * Noise.Value2(lon / 2.5, lat / 2.5, 50) + 0.4 * Noise.Value2(lon / 0.7, lat / 0.7, 51);
                    bool land = landNoise > 0.42;
                    double relief = Noise.Value2(lon / 0.3, lat / 0.3, 52);
                    if (satellite)
                    {
                        if (land)
                            canvas.Set(x, y, 48 + 30 * relief, 62 + 26 * relief, 38 + 14 * relief);
                        else
                            canvas.Set(x, y, 14, 30 + 8 * relief, 58 + 10 * relief);
                    }
                    else
                    {
                        if (land)
                            canvas.Set(x, y, 226 - 12 * relief, 230 - 6 * relief, 208 - 14 * relief);
                        else
                            canvas.Set(x, y, 168, 200, 226);
                    }
                    // The coast: a thin line where land meets sea.
                    if (Math.Abs(landNoise - 0.42) < 0.006)
                        canvas.Set(x, y, satellite ? 90 : 120, satellite ? 100 : 130, satellite ? 90 : 140);

                    // Whole-degree graticule.
                    if (Math.Abs(lat - Math.Round(lat)) < latStep / 2 || Math.Abs(lon - Math.Round(lon)) < lonStep / 2)
                        canvas.Blend(x, y, satellite ? 255 : 90, satellite ? 255 : 90, satellite ? 255 : 90, 0.15);

                    // Clouds (satellite) and rain, from the same fields as the weather.
                    double cloud = WeatherModel.Cloud(lat, lon, utc);
                    if (satellite && cloud > 0.45)
                        canvas.Blend(x, y, 235, 238, 242, Clamp01((cloud - 0.45) / 0.55) * 0.75);
                    double rain = WeatherModel.Precipitation(lat, lon, utc, cloud);
                    if (rain > 0)
                    {
                        RainColour(rain, out double r, out double g, out double b);
                        canvas.Blend(x, y, r, g, b, 0.8);
                    }
                }
            }

            // The place: a red dot with a white ring.
            int c = size / 2;
            for (int dy = -3; dy <= 3; dy++)
                for (int dx = -3; dx <= 3; dx++)
                {
                    int d2 = dx * dx + dy * dy;
                    if (d2 <= 4)
                        canvas.Set(c + dx, c + dy, 220, 30, 30);
                    else if (d2 <= 10)
                        canvas.Set(c + dx, c + dy, 255, 255, 255);
                }

            // The frame's time at the place.
            var local = place.ToLocal(utc);
            canvas.Text(4, size - 14, local.ToString("HH:mm", CultureInfo.InvariantCulture), 2, 255, 255, 255);
            return canvas;
        }

        /// <summary>The usual radar scale: light blue for drizzle to red for cloudbursts (mm/h).</summary>
        static void RainColour(double mmPerHour, out double r, out double g, out double b)
        {
            if (mmPerHour < 0.5) { r = 140; g = 200; b = 255; }
            else if (mmPerHour < 1.5) { r = 60; g = 140; b = 255; }
            else if (mmPerHour < 3) { r = 20; g = 80; b = 230; }
            else if (mmPerHour < 6) { r = 250; g = 220; b = 40; }
            else if (mmPerHour < 10) { r = 250; g = 130; b = 20; }
            else { r = 220; g = 30; b = 30; }
        }

        /// <summary>Radar frames of the place, from start (UTC) on, one every stepMinutes.</summary>
        public static List<Canvas> RadarFrames(Place place, DateTime startUtc, int count, int stepMinutes, bool satellite)
        {
            var frames = new List<Canvas>(count);
            for (int i = 0; i < count; i++)
                frames.Add(Radar(place, startUtc.AddMinutes(i * stepMinutes), satellite));
            return frames;
        }

        /// <summary>The time rounded down to a multiple of minutes.</summary>
        public static DateTime Floor(DateTime utc, int minutes)
        {
            long step = TimeSpan.TicksPerMinute * minutes;
            return new DateTime(utc.Ticks - utc.Ticks % step, DateTimeKind.Utc);
        }

        /// <summary>What a webcam at a city sees now: sky by the sun, clouds, rain and a skyline.</summary>
        public static Canvas Webcam(CityEntry city, DateTime utc)
        {
            const int width = 160, height = 90;
            var canvas = new Canvas(width, height);
            var place = Place.Resolve(city.Latitude, city.Longitude, city.Id);
            var hour = Floor(utc, 60);
            var weather = WeatherModel.Sample(place, hour);
            double elevation = Sun.ElevationDeg(utc, city.Latitude, city.Longitude);

            // Sky colours at the top and at the horizon: day, twilight (sun between -6° and 8°), night.
            double[] dayTop = { 60, 120, 205 }, dayLow = { 170, 210, 240 };
            double[] duskTop = { 45, 50, 110 }, duskLow = { 250, 150, 80 };
            double[] nightTop = { 6, 10, 30 }, nightLow = { 22, 32, 64 };
            double[] top = new double[3], low = new double[3];
            for (int i = 0; i < 3; i++)
            {
                if (elevation >= 8) { top[i] = dayTop[i]; low[i] = dayLow[i]; }
                else if (elevation >= 1) { double f = (elevation - 1) / 7; top[i] = duskTop[i] + (dayTop[i] - duskTop[i]) * f; low[i] = duskLow[i] + (dayLow[i] - duskLow[i]) * f; }
                else if (elevation >= -6) { double f = (elevation + 6) / 7; top[i] = nightTop[i] + (duskTop[i] - nightTop[i]) * f; low[i] = nightLow[i] + (duskLow[i] - nightLow[i]) * f; }
                else { top[i] = nightTop[i]; low[i] = nightLow[i]; }
            }
            // Overcast greys the sky.
            double grey = Clamp01((weather.Cloud - 0.4) / 0.6) * 0.7;
            double greyLevel = elevation > 0 ? 170 : 40;
            int horizon = height * 3 / 4;
            long seed = long.Parse(city.Id, CultureInfo.InvariantCulture);
            for (int y = 0; y < horizon; y++)
            {
                double f = (double)y / horizon;
                for (int x = 0; x < width; x++)
                {
                    double r = top[0] + (low[0] - top[0]) * f, g = top[1] + (low[1] - top[1]) * f, b = top[2] + (low[2] - top[2]) * f;
                    canvas.Set(x, y, r + (greyLevel - r) * grey, g + (greyLevel - g) * grey, b + (greyLevel - b) * grey);
                    if (elevation < -6 && weather.Cloud < 0.6 && Noise.Hash01(seed, x, y, 60) > 0.992)
                        canvas.Set(x, y, 240, 240, 220);
                    double puff = Noise.Value3(x / 18.0 + (utc.Ticks / TimeSpan.TicksPerMinute) / 30.0, y / 9.0, 0.5, 61);
                    double cover = Clamp01((puff - (1 - weather.Cloud)) * 2.5);
                    if (cover > 0)
                        canvas.Blend(x, y, elevation > 0 ? 245 : 70, elevation > 0 ? 245 : 70, elevation > 0 ? 248 : 80, cover * 0.8);
                }
            }

            // The sun or the moon when it is above the horizon and the sky is not overcast.
            if (weather.Cloud < 0.8)
            {
                bool sun = elevation > -1;
                int cx = 20 + (int)(Noise.Hash01(seed, 1, 2, 62) * 120);
                int cy = (int)Math.Max(6, horizon - 8 - Math.Abs(sun ? elevation : 30) * 0.9);
                for (int dy = -5; dy <= 5; dy++)
                    for (int dx = -5; dx <= 5; dx++)
                        if (dx * dx + dy * dy <= 20)
                            canvas.Set(cx + dx, cy + dy, 255, sun ? 230 : 250, sun ? 120 : 235);
            }

            // The skyline: blocks of heights hashed from the city, lit windows at night.
            bool dark = elevation < -1;
            for (int x = 0; x < width;)
            {
                int w = 6 + (int)(Noise.Hash01(seed, x, 0, 63) * 12);
                int h = 6 + (int)(Noise.Hash01(seed, x, 1, 64) * 22);
                double shade = dark ? 18 : 55 + 25 * Noise.Hash01(seed, x, 2, 65);
                canvas.FillRect(x, horizon - h, w, height - horizon + h, shade, shade, shade + 8);
                if (dark)
                    for (int wy = horizon - h + 2; wy < height - 2; wy += 3)
                        for (int wx = x + 1; wx < x + w - 1; wx += 2)
                            if (Noise.Hash01(seed, wx, wy, 66) > 0.6)
                                canvas.Set(wx, wy, 250, 210, 110);
                x += w;
            }

            // Rain or snow streaks.
            double fall = weather.Rain + weather.Snow / 10;
            if (fall > 0)
            {
                bool snow = weather.Snow > weather.Rain;
                double density = Math.Min(0.25, 0.03 + fall * 0.04);
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        if (Noise.Hash01(x + y, y, utc.Ticks / TimeSpan.TicksPerMinute, 67) < density)
                            canvas.Blend(x, y, snow ? 255 : 190, snow ? 255 : 200, snow ? 255 : 230, snow ? 0.9 : 0.6);
            }

            canvas.Text(4, 4, place.ToLocal(utc).ToString("HH:mm", CultureInfo.InvariantCulture), 1, 255, 255, 255);
            return canvas;
        }
    }
}
