// Stand-in for the app's back-end: the minimal API on 127.0.0.1, its routes, the bearer-key check and the in-memory registrations.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ForecastServer.Shapes;

namespace ForecastServer
{
    /// <summary>
    /// The stand-in for the app's back-end, started in-process by the launcher and the tests (or
    /// alone by Program). It serves the endpoints the app calls under BaseUrl
    /// ("weather/apiv1/..."), computes every answer from the request and the time, and answers 401
    /// to a request without "Authorization: Bearer &lt;key&gt;" for its key. The webcam image and
    /// page, which the app loads without the key (Glide without headers, WebView, a browser
    /// intent), are open, as the third-party webcam pages they stand in for are.
    /// </summary>
    public sealed class Server : IAsyncDisposable
    {
        const string Api = "/weather/apiv1/";

        static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            PropertyNamingPolicy = null,
            DictionaryKeyPolicy = null,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        readonly WebApplication app;
        readonly byte[] keyBytes;
        readonly ConcurrentDictionary<string, string> registrations = new ConcurrentDictionary<string, string>(StringComparer.Ordinal);
        int stopped;

        Server(string apiKey, int port)
        {
            ApiKey = apiKey;
            keyBytes = Encoding.UTF8.GetBytes(apiKey);
            Registrations = new ReadOnlyDictionary<string, string>(registrations);

            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions
            {
                Args = Array.Empty<string>(),
                ApplicationName = typeof(Server).Assembly.GetName().Name,
                ContentRootPath = AppContext.BaseDirectory,
                EnvironmentName = Environments.Production,
            });
            builder.Logging.ClearProviders();
            // In-process the host must not take the process's Ctrl+C or SIGTERM: its owner stops it.
            builder.Services.AddSingleton<IHostLifetime, QuietLifetime>();
            builder.Services.Configure<HostOptions>(o => o.ShutdownTimeout = TimeSpan.FromSeconds(3));
            builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));

            app = builder.Build();
            app.Use(CheckKey);
            MapRoutes(app);
        }

        /// <summary>The key a request must carry as "Authorization: Bearer &lt;key&gt;".</summary>
        public string ApiKey { get; }

        /// <summary>The server's address with a trailing slash, e.g. "http://127.0.0.1:54321/".</summary>
        public string BaseUrl { get; private set; }

        public int Port { get; private set; }

        /// <summary>The notification registrations posted so far: the posted JSON by its "_id".</summary>
        public IReadOnlyDictionary<string, string> Registrations { get; }

        /// <summary>The time the answers are computed for; the real clock unless a test sets another.</summary>
        public Func<DateTimeOffset> Clock { get; set; } = () => DateTimeOffset.UtcNow;

        DateTime NowUtc => Clock().UtcDateTime;

        /// <summary>Starts the server on 127.0.0.1 at the port, or at a free port when it is 0.</summary>
        public static async Task<Server> StartAsync(string apiKey, int port = 0)
        {
            if (string.IsNullOrEmpty(apiKey))
                throw new ArgumentException("The server needs a key.", nameof(apiKey));
            if (port < 0 || port > 65535)
                throw new ArgumentOutOfRangeException(nameof(port));
            var server = new Server(apiKey, port);
            await server.app.StartAsync().ConfigureAwait(false);
            var addresses = server.app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>();
            var address = new Uri(addresses.Addresses.First());
            server.Port = address.Port;
            server.BaseUrl = "http://127.0.0.1:" + address.Port.ToString(CultureInfo.InvariantCulture) + "/";
            return server;
        }

        public async Task StopAsync()
        {
            if (Interlocked.Exchange(ref stopped, 1) != 0)
                return;
            await app.StopAsync().ConfigureAwait(false);
            await app.DisposeAsync().ConfigureAwait(false);
        }

        public async ValueTask DisposeAsync() => await StopAsync().ConfigureAwait(false);

        // ---- The key ----

        static bool IsOpen(PathString path)
        {
            return path.StartsWithSegments(Api + "webcams/image", StringComparison.OrdinalIgnoreCase)
                || path.StartsWithSegments(Api + "webcams/view", StringComparison.OrdinalIgnoreCase);
        }

        async Task CheckKey(HttpContext context, Func<Task> next)
        {
            if (!IsOpen(context.Request.Path) && !HasKey(context.Request.Headers.Authorization.ToString()))
            {
                context.Response.Headers.WWWAuthenticate = "Bearer";
                await WriteJson(context, 401, new Dictionary<string, string>
                {
                    ["error"] = "unauthorized",
                    ["message"] = "Send the server key as Authorization: Bearer <key>.",
                }).ConfigureAwait(false);
                return;
            }
            await next().ConfigureAwait(false);
        }

        bool HasKey(string header)
        {
            const string scheme = "Bearer ";
            if (header == null || header.Length <= scheme.Length || !header.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
                return false;
            var given = Encoding.UTF8.GetBytes(header.Substring(scheme.Length).Trim());
            return CryptographicOperations.FixedTimeEquals(given, keyBytes);
        }

        // ---- Routes ----

        void MapRoutes(WebApplication web)
        {
            web.MapGet(Api + "weather/current/{lat}/{lon}", (HttpContext c, string lat, string lon) =>
                WithPlace(c, lat, lon, c.Request.Query["id"], place => Json(WeatherModel.Current(place, NowUtc))));

            web.MapGet(Api + "weather/forecast/{lat}/{lon}", (HttpContext c, string lat, string lon) =>
                WithPlace(c, lat, lon, c.Request.Query["id"], place => Json(WeatherModel.Forecast(place, NowUtc))));

            web.MapPost(Api + "weather/registernotifications", (Func<HttpContext, Task<IResult>>)Register);

            web.MapGet(Api + "search/text", (HttpContext c) => Json(new CityResponse { cities = SearchText(c.Request.Query["q"]) }));

            web.MapGet(Api + "search/location/{lat}/{lon}", (string lat, string lon) =>
            {
                if (!Geo.TryParseCoordinate(lat, 90, out double la) || !Geo.TryParseCoordinate(lon, 180, out double lo))
                    return BadCoordinates();
                var nearest = Cities.All.OrderBy(x => Geo.HaversineKm(la, lo, x.Latitude, x.Longitude)).Take(10).Select(ToCity).ToList();
                return Json(new CityResponse { cities = nearest });
            });

            web.MapGet(Api + "webcams/{lat}/{lon}", (string lat, string lon) =>
            {
                if (!Geo.TryParseCoordinate(lat, 90, out double la) || !Geo.TryParseCoordinate(lon, 180, out double lo))
                    return BadCoordinates();
                var cams = Cities.All
                    .Select(x => (city: x, km: Geo.HaversineKm(la, lo, x.Latitude, x.Longitude)))
                    .Where(x => x.km <= 300)
                    .OrderBy(x => x.km)
                    .Select(x => new Webcam
                    {
                        city = x.city.Name,
                        currentImageUrl = BaseUrl + "weather/apiv1/webcams/image/" + x.city.Id + ".png",
                        webviewUrl = BaseUrl + "weather/apiv1/webcams/view/" + x.city.Id,
                    })
                    .ToList();
                return Json(cams);
            });

            web.MapGet(Api + "webcams/image/{cityId}.png", (string cityId) =>
            {
                var city = Cities.ById(cityId);
                if (city == null)
                    return NotFound("no webcam " + cityId);
                return Results.Bytes(Png.Encode(Pictures.Webcam(city, NowUtc)), "image/png");
            });

            web.MapGet(Api + "webcams/view/{cityId}", (string cityId) =>
            {
                var city = Cities.ById(cityId);
                if (city == null)
                    return NotFound("no webcam " + cityId);
                string name = WebUtility.HtmlEncode(city.Name + ", " + city.CountryName);
                string html = "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><meta name=\"viewport\" content=\"width=device-width\">" +
                              "<title>Webcam " + name + "</title></head>\n<body style=\"margin:0;background:#000;color:#fff;font-family:sans-serif\">" +
                              "<img src=\"" + BaseUrl + "weather/apiv1/webcams/image/" + city.Id + ".png\" alt=\"" + name + "\" style=\"width:100%\">" +
                              "<p style=\"margin:4px\">" + name + "</p></body></html>\n";
                return Results.Content(html, "text/html; charset=utf-8");
            });

            web.MapGet(Api + "map/radar/{cityId}", (HttpContext c, string cityId) => RadarImage(c, cityId, forecast: false));
            web.MapGet(Api + "map/radarforecast/{cityId}", (HttpContext c, string cityId) => RadarImage(c, cityId, forecast: true));
            web.MapGet(Api + "map/radarlatestimage/{cityId}", (HttpContext c, string cityId) =>
                WithPlace(c, c.Request.Query["lat"], c.Request.Query["lon"], cityId, place =>
                {
                    // tz is the zone the app has for the city; when the system knows it, the frame's clock uses it.
                    if (Geo.TryFindZone(c.Request.Query["tz"], out var zone))
                        place = place.WithZone(c.Request.Query["tz"], zone);
                    var frame = Pictures.Radar(place, Pictures.Floor(NowUtc, 5), Pictures.IsSatellite(c.Request.Query["style"]));
                    return Results.Bytes(Png.Encode(frame), "image/png");
                }));

            web.MapGet(Api + "map/rainviewer", () => Json(RainViewer(NowUtc)));

            web.MapFallback((HttpContext c) => NotFound("no such endpoint: " + c.Request.Method + " " + c.Request.Path));
        }

        /// <summary>
        /// The radar of a city (DownloadHelper): a PNG frame of now when needpng=true, else an
        /// animated GIF, the last 50 minutes for the live radar and the next 2.5 hours for the
        /// forecast. DownloadHelper names the file .gif or .png by the Content-Type and asks again
        /// without needpng after a PNG.
        /// </summary>
        IResult RadarImage(HttpContext c, string cityId, bool forecast)
        {
            return WithPlace(c, c.Request.Query["lat"], c.Request.Query["lon"], cityId, place =>
            {
                bool satellite = Pictures.IsSatellite(c.Request.Query["style"]);
                DateTime now = Pictures.Floor(NowUtc, 5);
                if (string.Equals(c.Request.Query["needpng"], "true", StringComparison.OrdinalIgnoreCase))
                    return Results.Bytes(Png.Encode(Pictures.Radar(place, now, satellite)), "image/png");
                var frames = forecast
                    ? Pictures.RadarFrames(place, now, 6, 30, satellite)
                    : Pictures.RadarFrames(place, now.AddMinutes(-50), 6, 10, satellite);
                return Results.Bytes(Gif.Encode(frames, 50), "image/gif");
            });
        }

        /// <summary>
        /// The frame list of the rain map (the app's Data/Rainviewer): the radar of the past two
        /// hours in ten-minute steps up to the last whole ten minutes, the next half hour as
        /// nowcast, and infrared satellite frames at the past times. A frame is its Unix time and a
        /// path under host, to which the app adds the tile part; the tiles themselves are not
        /// served, as the map stand-in never fetches them.
        /// </summary>
        RainViewerInfo RainViewer(DateTime nowUtc)
        {
            DateTime last = Pictures.Floor(nowUtc, 10);
            RadarInfo Frame(string kind, DateTime utc)
            {
                string time = new DateTimeOffset(utc, TimeSpan.Zero).ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
                return new RadarInfo { time = time, path = "/" + kind + "/" + time };
            }
            var past = Enumerable.Range(0, 13).Select(i => last.AddMinutes(10 * (i - 12))).ToList();
            return new RainViewerInfo
            {
                lastDataReceived = last,
                host = BaseUrl + "weather/apiv1/map/tiles",
                radar = new RainRadarInfo
                {
                    past = past.Select(t => Frame("radar", t)).ToList(),
                    nowcast = Enumerable.Range(1, 3).Select(i => Frame("radar", last.AddMinutes(10 * i))).ToList(),
                },
                satellite = new SatelliteInfo { infrared = past.Select(t => Frame("satellite", t)).ToList() },
            };
        }

        async Task<IResult> Register(HttpContext c)
        {
            string body;
            using (var reader = new StreamReader(c.Request.Body, Encoding.UTF8))
                body = await reader.ReadToEndAsync().ConfigureAwait(false);
            string id = null;
            try
            {
                using var doc = JsonDocument.Parse(body);
                if (doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty("_id", out var idElement) && idElement.ValueKind == JsonValueKind.String)
                    id = idElement.GetString();
            }
            catch (JsonException)
            {
                return Error(400, "The body is not JSON.");
            }
            if (string.IsNullOrEmpty(id))
                return Error(400, "The body needs an \"_id\".");
            registrations[id] = body;
            return Json(new Dictionary<string, string>());
        }

        /// <summary>
        /// Cities whose name matches the text, ignoring case and accents: the whole name first,
        /// then names starting with it, then a word starting with it, then names holding it; equal
        /// matches biggest city first. "Name, XX" also filters on the country (code or name).
        /// </summary>
        static List<Shapes.City> SearchText(string query)
        {
            string text = query ?? "";
            string country = null;
            int comma = text.IndexOf(',');
            if (comma >= 0)
            {
                country = Geo.Fold(text.Substring(comma + 1));
                text = text.Substring(0, comma);
            }
            string q = Geo.Fold(text);
            if (q.Length == 0)
                return new List<Shapes.City>();

            int Score(CityEntry city)
            {
                string name = Geo.Fold(city.Name);
                if (name == q) return 0;
                if (name.StartsWith(q, StringComparison.Ordinal)) return 1;
                if (name.Split(' ').Any(w => w.StartsWith(q, StringComparison.Ordinal))) return 2;
                if (name.Contains(q, StringComparison.Ordinal)) return 3;
                return -1;
            }
            bool InCountry(CityEntry city) => string.IsNullOrEmpty(country)
                || Geo.Fold(city.CountryCode) == country || Geo.Fold(city.CountryName).StartsWith(country, StringComparison.Ordinal);

            return Cities.All
                .Select(city => (city, score: Score(city)))
                .Where(x => x.score >= 0 && InCountry(x.city))
                .OrderBy(x => x.score).ThenByDescending(x => x.city.Population).ThenBy(x => x.city.Name, StringComparer.Ordinal)
                .Take(20)
                .Select(x => ToCity(x.city))
                .ToList();
        }

        static Shapes.City ToCity(CityEntry city)
        {
            return new Shapes.City
            {
                Id = city.Id,
                name = city.Name,
                latitude = city.Latitude,
                longitude = city.Longitude,
                flagUrl = city.FlagUrl,
                countryCode = city.CountryCode,
                countryName = city.CountryName,
                department = city.Department,
                municipal = city.Municipal,
                tracklocation = false,
            };
        }

        /// <summary>
        /// Runs a handler on the place of a request: its coordinates (invariant text, a decimal
        /// comma is read too) or, without them, the listed city of the id; else 400.
        /// </summary>
        static IResult WithPlace(HttpContext c, string lat, string lon, string cityId, Func<Place, IResult> handler)
        {
            double la, lo;
            if (string.IsNullOrEmpty(lat) && string.IsNullOrEmpty(lon) && Cities.ById(cityId) is CityEntry known)
            {
                la = known.Latitude;
                lo = known.Longitude;
            }
            else if (!Geo.TryParseCoordinate(lat, 90, out la) || !Geo.TryParseCoordinate(lon, 180, out lo))
            {
                return BadCoordinates();
            }
            return handler(Place.Resolve(la, lo, cityId));
        }

        static IResult Json(object value) => Results.Json(value, JsonOptions, "application/json; charset=utf-8", 200);

        static IResult Error(int status, string message) =>
            Results.Json(new Dictionary<string, string> { ["error"] = message }, JsonOptions, "application/json; charset=utf-8", status);

        static IResult BadCoordinates() => Error(400, "Latitude must be -90..90 and longitude -180..180, as numbers like 52.37.");

        static IResult NotFound(string message) => Error(404, message);

        static Task WriteJson(HttpContext context, int status, object value)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            return context.Response.WriteAsync(JsonSerializer.Serialize(value, JsonOptions));
        }

        /// <summary>A host lifetime that leaves the process's signals alone.</summary>
        sealed class QuietLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        }
    }
}
