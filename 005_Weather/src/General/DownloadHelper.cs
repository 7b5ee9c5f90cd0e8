/*
 * Downloads a radar animation for a city from the app's server into the app's external pictures
 * folder, then reports the saved file path to a listener. Download builds the file name and URL,
 * reuses a cached GIF when one exists, and starts an asynchronous WebClient transfer. The
 * completion handler renames the raw file after its content type and retries PNG, cancelled or
 * failed responses. The current URL, target path and retry count are fields shared by both
 * methods, so one DownloadHelper tracks one download at a time.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Firebase.Crashlytics;
using Java.Lang;
using WeatherPortableLibrary.Data;
using File = Java.IO.File;
using Exception = System.Exception;
using WeatherPortableLibrary.General;
using Weather.Interfaces;
using Xamarin.Essentials;

namespace Weather.General
{
    class WebClientUtility : WebClient
    {
        public WebClientUtility()
        {
            // Every request from this client carries the server API key as a bearer token.
            Headers[HttpRequestHeader.Authorization] = "Bearer " + SingletonBase<ApiUtils>.Instance.ServerApiKey();
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            return base.GetWebRequest(address);
        }
    }

    public class DownloadHelper
    {
        WebClientUtility webClient;
        string downloadUrl;
        string savePath;
        int retryCount;
        private DownloadFileListener callback;
        private File folderpath;

        public DownloadHelper()
        {
            webClient = new WebClientUtility();
            folderpath = Platform.AppContext.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
            try
            {
                if (!folderpath.Exists())
                {
                    folderpath.Mkdir();
                }
            }
            catch
            {
            }

            webClient.DownloadFileCompleted += ClientOnDownloadFileCompleted;
        }

        public void Download(string fname, City currCity, string style, bool needpng, DownloadFileListener callback)
        {
            this.callback = callback;
            try
            {
                if (currCity == null)
                {
                    return;
                }

                // A city at exactly 0,0 counts as having no position, so nothing is downloaded.
                if (currCity.latitude == 0 && currCity.longitude == 0)
                {
                    return;
                }

                if (fname.Length == 0)
                {
                    fname = System.Guid.NewGuid().ToString();
                }

                // Example: the name "live" and a city Id of 42 give "live_42", which is cached as
                // live_42.gif.
                fname = fname + "_" + currCity.Id;

                File gifFile = new File(folderpath, fname + ".gif");
                // A finished GIF from an earlier download is returned at once, without going to
                // the network.
                if (gifFile.Exists())
                {
                    callback.Downloaded(gifFile.AbsolutePath);
                    return;
                }

                string url = "";
                string para = "?lat=" + currCity.latitude.ToString(CultureInfo.InvariantCulture) + "&lon=" + currCity.longitude.ToString(CultureInfo.InvariantCulture) + "&style=" + style;

                // Names starting with "live" use the current radar endpoint, which is the only one
                // that may ask for a PNG; any other name uses the forecast endpoint.
                if (fname.StartsWith("live"))
                {
                    url = SingletonBase<Globals>.Instance.RadarURL() + currCity.Id + para;
                    if (needpng)
                        url = url + "&needpng=true";
                }
                else
                {
                    url = SingletonBase<Globals>.Instance.RadarForecastURL() + currCity.Id + para;
                }

                File file = new File(folderpath, fname);

                // savePath still holds this path while the same download is running or retrying,
                // so a repeated request is ignored.
                if (savePath == file.AbsolutePath)
                {
                    return;
                }

                if (file.Exists())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }
                }

                try
                {
                    if (webClient.IsBusy)
                        webClient.CancelAsync();
                }
                catch (Exception)
                {
                }

                downloadUrl = url;
                savePath = file.AbsolutePath;

                // The raw response is written without an extension; the completion handler adds
                // one.
                webClient.DownloadFileAsync(new Uri(url), savePath);
            }
            catch (Exception)
            {

            }
        }

        private async void ClientOnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            var wc = (WebClient)sender;
            var contentType = "";
            // Starts as the bare path, so an answer that is neither GIF nor PNG is reported under
            // the name without an extension.
            var fpath = savePath;

            if (wc.ResponseHeaders != null)
            {
                contentType = wc.ResponseHeaders["Content-Type"] ?? "";
            }

            if (contentType.Contains("gif") || contentType.Contains("png"))
            {
                try
                {
                    File from = new File(savePath);
                    if (contentType.Contains("gif"))
                    {
                        fpath = savePath + ".gif";
                    }
                    else
                    {
                        fpath = savePath + ".png";
                    }

                    File to = new File(fpath);
                    // Renaming by content type is what lets the GIF check in Download find the
                    // file next time.
                    from.RenameTo(to);
                    retryCount = 0;
                }
                catch (Exception)
                {
                }
            }
            // A PNG answer, a cancel or an error leads to another attempt half a second later,
            // using the same URL with needpng removed.
            if (contentType.Contains("png") || e.Cancelled || e.Error != null)
            {
                retryCount = retryCount + 1;

                // After 20 attempts in a row, the counter and savePath are reset so the name can
                // be requested again.
                if (retryCount < 20)
                {
                    try
                    {
                        downloadUrl = downloadUrl.Replace("&needpng=true", "");
                        await Task.Delay(500);

                        if (!webClient.IsBusy)
                            webClient.DownloadFileAsync(new Uri(downloadUrl), savePath);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    retryCount = 0;
                    savePath = "";
                }
            }
            else
            {
                // Done: the same name may be requested again.
                savePath = "";
            }
            // The listener is also called for a PNG that triggered a retry, so it may first
            // receive a .png path and later the .gif path.
            if (contentType.Length > 0 && !e.Cancelled && e.Error == null)
            {
                callback.Downloaded(fpath);
            }
        }
    }
}
