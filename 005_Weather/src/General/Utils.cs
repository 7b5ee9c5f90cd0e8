/*
 * Collects shared helpers for the app: one HttpClient for API calls, time and number conversions,
 * file and permission helpers, and small UI builders. The client is built once, when the singleton
 * is constructed, with gzip/deflate decompression, a 30-second timeout and a bearer token from
 * ApiUtils; every request method here goes through it. The GET helpers stream the response and
 * return text or a deserialised object on success. On any other status they throw ApiException
 * carrying the status code and body. Many other helpers catch their own exceptions, log them to
 * Firebase Crashlytics or ignore them, and fall back to a default result.
 */
using Android.App;
using Android.Content;
using AndroidX.CardView.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Awesomedialog.Drarelio.Awesomedialoglibrary;
using AndroidX.Core.Content;
using Firebase.Crashlytics;
using Com.Mapbox.Mapboxsdk.Geometry;
using Google.Android.Material.Snackbar;
using Xamarin.Essentials;
using WeatherPortableLibrary.Data;
using Weather.Data;
using WeatherPortableLibrary.General;
using Spotlight;
using Spotlight.Model;
using Weather.Interfaces;
using Weather.Listeners;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using Java.Lang.Reflect;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Android.Net;

using Newtonsoft.Json.Converters;

namespace Weather.General
{
    /// <summary>
    /// Singleton through SingletonBase; the private constructor runs Init, so the HTTP client is
    /// built when the single instance is constructed.
    /// </summary>
    public class Utils : SingletonBase<Utils>
    {
        /// <summary>
        /// Shared by all request helpers and replaced whenever Init runs again; it stays null if
        /// the first Init throws, and the request helpers then fail when they dereference it.
        /// </summary>
        private HttpClient client;

        static int counter = 0;

        private Utils()
        {
            this.Init();
        }

        /// <summary>
        /// AndroidClientHandler sends requests through the Android network stack, and automatic
        /// decompression lets the helpers read gzip or deflate bodies as plain streams. Exceptions,
        /// such as one from fetching the server key, are logged to Crashlytics and not rethrown.
        /// </summary>
        public void Init()
        {
            try
            {
                HttpClientHandler handler = new AndroidClientHandler()
                {
                    AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate
                };

                client = new HttpClient(handler);
                client.Timeout = TimeSpan.FromSeconds(30);

                // Set as a default header, so every request from this client, GET or POST, carries
                // the same bearer token.
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", ApiUtils.Instance.ServerApiKey());
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        public void DebugLine(string txt)
        {
            
        }

        /// <summary>
        /// Parses unixutz as seconds since the Unix epoch, in the invariant culture, so a value
        /// such as "1.5" parses the same in any locale. Example: "86400" gives 864000000000 ticks,
        /// one day after the epoch in UTC, which is then converted to the target zone. Returns
        /// false, with outdate set to the current local time, when the number does not parse or the
        /// zone id is unknown.
        /// </summary>
        public bool UnixUTCTimeToDate(string unixutz, string timezone, out DateTime outdate)
        {
           
            try
            {
                double seconds = Convert.ToDouble(unixutz, System.Globalization.CultureInfo.InvariantCulture);

                DateTime dt1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // One second is 10,000,000 ticks of 100 ns; the cast to long drops any fraction
                // smaller than a tick.
                long amount = (long)(seconds * 10000000.0);

                outdate = new DateTime(dt1970utc.Ticks + amount, DateTimeKind.Utc);
                TimeZoneInfo zone = null;

                // A null or empty timezone means device local time; any other value must be an id
                // the platform's time zone database knows, or FindSystemTimeZoneById throws and
                // the method returns false.
                if (String.IsNullOrEmpty(timezone))
                {
                    zone = TimeZoneInfo.Local;

                }

                if(zone == null)
                    zone = TimeZoneInfo.FindSystemTimeZoneById(timezone);

                outdate = TimeZoneInfo.ConvertTime(outdate, zone);

                return true;
            }
            catch(Exception)
            {
            }

            outdate = DateTime.Now;
            return false;
            
        }

        /// <summary>
        /// Milliseconds since the Unix epoch in UTC, returned as a double so fractions of a
        /// millisecond are kept.
        /// </summary>
        public double GetCurrentMilli()
        {
            DateTime dt1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return DateTime.UtcNow.Subtract(dt1970utc).TotalMilliseconds;
        }

        /// <summary>
        /// Rounds up to the next multiple of block minutes within the hour and drops seconds and
        /// smaller parts. Example with block 15: 10:07 gives (7 + 14) / 15 = 1, so 10:15; 10:00
        /// stays 10:00; 10:50 gives 64 / 15 = 4, so 60 minutes, which AddMinutes carries to 11:00.
        /// A block of 0 throws DivideByZeroException, and the result has DateTimeKind.Unspecified
        /// whatever kind dt had.
        /// </summary>
        public DateTime UpToNearestXmin(DateTime dt, int block)
        {
            int minute = dt.Minute;
            var blockSizeMinutes = block;

            var minutesToAdd = blockSizeMinutes * ((minute + blockSizeMinutes - 1) / blockSizeMinutes);

            return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, 00, 00).AddMinutes(minutesToAdd);
        }



        /// <summary>
        /// Runs synchronously despite the async signature, since nothing inside is awaited. Returns
        /// default(T) for a null or unreadable stream or for any parse error, which is logged;
        /// disposing the reader also disposes the stream.
        /// </summary>
        async Task<T> DeserializeAsync<T>(Stream stream)
        {
            try
            {
                if (stream == null || stream.CanRead == false)
                    return default(T);

                using (var sr = new StreamReader(stream))
                using (var jr = new JsonTextReader(sr))
                {
                    var jsonSerializer = new JsonSerializer();

                    return jsonSerializer.Deserialize<T>(jr);
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
                return default(T);
            }
        }

        /// <summary>
        /// Cuts toward zero rather than rounding: Truncate(3.14159, 2) multiplies to 314.159,
        /// truncates to 314 and divides back to 3.14, and -2.719 with 1 digit gives -2.7. The
        /// results are binary doubles, so the last digit can carry floating-point error.
        /// </summary>
        public double Truncate(double value, int digits)
        {
            double mult = Math.Pow(10.0, digits);
            return Math.Truncate(mult * value) / mult;
        }



        /// <summary>
        /// ResponseHeadersRead makes SendAsync return once the headers arrive, and the body is read
        /// as a stream afterwards; the cancellation token only covers SendAsync. A non-success
        /// status throws ApiException with the numeric status and the body text.
        /// </summary>
        internal async Task<String> StringFromStreamCallAsync(string Url, CancellationToken cancellationToken)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, Url))
            using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
            {
                var stream = await response.Content.ReadAsStreamAsync();

                if (response.IsSuccessStatusCode)
                {
                    return await StreamToStringAsync(stream);
                }
                else
                {
                    var content = await StreamToStringAsync(stream);
                    throw new ApiException
                    {
                        StatusCode = (int)response.StatusCode,
                        Content = content
                    };
                }
            }
        }

        /// <summary>
        /// Same flow as StringFromStreamCallAsync, but a successful body is parsed into T on a
        /// thread-pool thread through Task.Run. A body that fails to parse yields default(T) rather
        /// than an exception, because DeserializeAsync catches the error.
        /// </summary>
        internal async Task<T> DeserializeOptimizedFromStreamCallAsync<T>(string Url, CancellationToken cancellationToken) where T : BaseResponse
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, Url))
            using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
            {
                var stream = await response.Content.ReadAsStreamAsync();

                if (response.IsSuccessStatusCode)
                {
                    // The task is awaited here, so the stream is fully consumed before the using
                    // blocks dispose the response.
                    return await Task.Run(() => DeserializeAsync<T>(stream));
                }
                else
                {
                    var content = await StreamToStringAsync(stream);
                    throw new ApiException
                    {
                        StatusCode = (int)response.StatusCode,
                        Content = content
                    };
                }
            }
        }

        /// <summary>
        /// The response status is not checked and every exception is swallowed, so callers get no
        /// signal whether the post reached the server.
        /// </summary>
        internal async Task PostJson(string url, string json)
        {
            try
            {
                await client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns null when the stream is null; otherwise reads the whole body and disposes the
        /// stream along with the reader.
        /// </summary>
        async Task<string> StreamToStringAsync(Stream stream)
        {
            string content = null;

            if (stream != null)
            {
                using (var sr = new StreamReader(stream))
                {
                    content = await sr.ReadToEndAsync();
                }
            }

            return content;
        }

        /// <summary>
        /// Does nothing for a null view. The text colour is applied by finding the Material
        /// snackbar_text view inside the snackbar before Show.
        /// </summary>
        public void ShowSnackbarText(View rootview, string text)
        {
            if (rootview == null) { return; }

            var snackbar = Snackbar.Make(rootview, text, Snackbar.LengthLong);

            TextView snackBarText = snackbar.View.FindViewById<TextView>(Resource.Id.snackbar_text);
            snackBarText.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(rootview.Context, Resource.Color.lightTextColor)));
            snackbar.Show();
        }

        
        

        /// <summary>
        /// Checks the write-storage status first and prompts only when it is not granted. The
        /// prompt runs on the main thread and asks for both storage permissions through
        /// StorePermissions. Returns true only when the final status is Granted; errors are logged
        /// and give false.
        /// </summary>
        public async Task<bool> RequestWritePermissions()
        {
            try
            {
                var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();



                if (status != PermissionStatus.Granted)
                {
                    status = await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        return await Permissions.RequestAsync<StorePermissions>();
                    });

                }

                return status == PermissionStatus.Granted;

            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            return false;


        }

        public void SetCardviewStyle(CardView view)
        {
            view.Elevation = 0;
        }

        /// <summary>
        /// A device without email support, or any other failure, is swallowed, so the call
        /// completes without telling the caller whether a composer opened.
        /// </summary>
        public async Task SendEmail(Context context, string address, string subjectmail)
        {
            try
            {
                var message = new EmailMessage
                {

                    Subject = subjectmail,
                    To = new List<string> { address }

                };

                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException)
            {
                // Email is not supported on this device
            }
            catch (Exception)
            {
                // Some other exception occurred
            }
        }

        /// <summary>
        /// Hands the parsed address to whichever app handles a view intent; if none does,
        /// StartActivity throws ActivityNotFoundException, which is not caught here.
        /// </summary>
        public void OpenUrl(Activity theActivity, string address)
        {

            Android.Net.Uri uri = Android.Net.Uri.Parse(address);
            Intent intent = new Intent(Intent.ActionView, uri);
            theActivity.StartActivity(intent);

        }

        /// <summary>
        /// Every failure, including a null newCity, is caught and ignored, so the caller cannot
        /// tell whether the info was saved.
        /// </summary>
        public void RegisterFirebaseID(string token, City newCity)
        {
            try
            {
                // The token and the new city go to the back-end with the notification settings, so
                // its alerts are for that city; the weather of the old city is dropped.
                if (!string.IsNullOrEmpty(token))
                    PreferenceUtils.Instance.SetFireBaseId(token);
                var info = NotificationUtils.Instance.GetCurrentNotificationInfo();
                // With no stored info, an empty record is saved first and read back, so info is
                // non-null below when that save and reload succeed.
                if (info == null)
                {
                    NotificationUtils.Instance.SaveNotificationInfo(null, false);
                    info = NotificationUtils.Instance.GetCurrentNotificationInfo();
                }
                // Stored weather is dropped when no city was saved or the city id changes;
                // registering the same city again keeps it.
                if (info.city == null || info.city.Id != newCity.Id)
                    info.currentweather = null;
                info.city = newCity;
                NotificationUtils.Instance.SaveNotificationInfo(info, true);
            }
            catch (Exception)
            {
            }

        }

        

        /// <summary>
        /// Builds the settings for the Spotlight walkthrough overlay: a touch or back press
        /// dismisses it, the reveal animation is off, and the animation timings are short.
        /// </summary>
        public SpotlightConfig GetSpotlightConfig()
        {
            SpotlightConfig config = new SpotlightConfig();
            config.SetDismissOnTouch(true);
            config.SetMaskColor(Color.ParseColor("#D9000000"));
            config.SetLineAndArcColor(new Android.Graphics.Color(ContextCompat.GetColor(Application.Context, Resource.Color.lightTextColor)));
            config.SetShowTargetArc(true);
            config.SetSubHeadingTvSize(16);
            config.SetSubHeadingTvColor(Color.ParseColor("#FFFFFF"));
            config.SetFadingTextDuration(50);
            config.SetPerformClick(true);
            config.SetRevealAnimationEnabled(false);
            config.SetIntroAnimationDuration(50);
            config.SetLineAnimationDuration(25);
            config.SetFadingTextDuration(25);
            config.SetDismissOnBackpress(true);
            config.SetHeadingTvColor(Color.ParseColor("#FFFFFF"));

            return config;

        }

        /// <summary>
        /// Caches a PNG of the gradient, named after name, in the app's external pictures folder.
        /// If that file already exists, its path is returned without redrawing, so a changed
        /// gradient needs a new name. Width and height are in dp and are scaled by display density:
        /// 100 x 50 at density 2.75 becomes 275 x 138 pixels. Any error, such as the folder being
        /// unavailable, returns an empty string.
        /// </summary>
        public string CreateBackgroundImagePath(Context context, string name, GradientDrawable gd, int width, int height)
        {

            try
            {
                var root = context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures).ToString();
                string fileName = name + ".png";
                Java.IO.File newfile = new Java.IO.File(root, fileName);
                if (!newfile.Exists())
                {
                    float density = context.Resources.DisplayMetrics.Density;

                    Bitmap bitmap = Bitmap.CreateBitmap((int)Math.Round(width * density), (int)Math.Round(height * density), Bitmap.Config.Argb8888);
                    Canvas canvas = new Canvas(bitmap);

                    gd.SetBounds(0, 0, canvas.Width, canvas.Height);
                    gd.Draw(canvas);

                    // CreateNew throws if the file appears between the existence check and here;
                    // the catch then logs it and the method returns an empty string.
                    FileStream outStr = new FileStream(newfile.AbsolutePath, FileMode.CreateNew);
                    // PNG is lossless, so Compress ignores the quality value 75.
                    bitmap.Compress(Bitmap.CompressFormat.Png, 75, outStr);
                    outStr.Close();

                    bitmap.Recycle();
                }

                return newfile.AbsolutePath;

            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            return "";
        }

        /// <summary>
        /// Paid versions return at once. Others wait 3 or 4 seconds, picked from five entries, so 3
        /// seconds comes up about three times in five.
        /// </summary>
        public async Task AddDelay()
        {
            if (PreferenceUtils.Instance.IsPayedVersion())
                return;

            try
            {
                int[] delayValues = new int[] { 3000, 3000, 3000, 4000, 4000 };
                Random rndDelayer = new Random();
                await Task.Delay(delayValues[rndDelayer.Next(delayValues.Length)]);
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
        }

        /// <summary>
        /// Only language codes starting with ar or fa change the text; for any other code the digit
        /// table stays empty and input comes back unchanged. A null langcode, or a null input with
        /// ar or fa, is logged and input is returned as given.
        /// </summary>
        public String TryToArabicOrPersianNumber(String langcode, String input)
        {
            try
            {
                String[] localDigits = new String[] { };

                if (langcode.StartsWith("ar"))
                {
                    localDigits = new String[] { "۰", "۱", "۲", "۳", "٤", "٥", "٦", "۷", "۸", "۹" };
                }
                else if (langcode.StartsWith("fa"))
                {
                    localDigits = new String[] { "۰", "۱", "۲", "۳", "۴", "۵", "۶", "۷", "۸", "۹" };

                }

                // Entry i in the table replaces the ASCII digit i, so each of 0 to 9 maps to one
                // entry; the replacements are not ASCII digits, so later passes cannot replace
                // them again.
                for (int i = 0; i < localDigits.Length; i++)
                {
                    input = input.Replace(i.ToString(), localDigits[i]);
                }
            }
            catch (Exception ex)
            {
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }

            return input;
        }

        /// <summary>
        /// The activity must implement DialogActionListener, or the cast throws
        /// InvalidCastException before the dialog is shown. The positive button gets that listener
        /// together with actionId, and the negative button gets a CancelClosure.
        /// </summary>
        public void ShowGPSDisabledWarning(Activity act, int actionId)
        {
            AwesomeInfoDialog dialog = new AwesomeInfoDialog(act);
            dialog.SetColoredCircle(Resource.Color.dialogInfoBackgroundColor);
            dialog.SetDialogIconAndColor(Resource.Drawable.ic_dialog_info, Resource.Color.white);
            dialog.SetTitle(Resource.String.gpsDisabledTitle);
            dialog.SetMessage(Resource.String.gpsDisabledBody);
            dialog.SetCancelable(true);
            dialog.SetNegativeButtonText(act.GetString(Resource.String.no), false);
            dialog.SetPositiveButtonText(act.GetString(Resource.String.yes), false);
            dialog.SetNegativeButtonbackgroundColor(Resource.Color.dialogDefaultBackground);
            dialog.SetPositiveButtonTextColor(Resource.Color.white);
            dialog.SetNegativeButtonTextColor(Resource.Color.white);
            dialog.SetPositiveButtonbackgroundColor(Resource.Color.dialogInfoBackgroundColor);
            dialog.SetNegativeButtonClick(new CancelClosure());
            dialog.SetPositiveButtonClick(new OKClosure((DialogActionListener)act, actionId));
            dialog.SetNegativeButtonTextColor(Resource.Color.behind_accent);
            dialog.Show();
        }
    }
}
