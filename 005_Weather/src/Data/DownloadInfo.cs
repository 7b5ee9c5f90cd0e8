/*
 * Pairs a file path with a cache flag that starts false on construction.
 */
namespace Weather.Data
{
    public class DownloadInfo
    {
        public DownloadInfo(string filep)
        {
            this.useCache = false;
            this.filepath = filep;
        }

        public string filepath { get; set; }

        public bool useCache { get; set; }
    }
}
