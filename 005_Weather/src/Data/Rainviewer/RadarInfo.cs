/*
 * Holds one radar or satellite frame as a time string and a path string.
 */
namespace Weather.Data.Rainviewer
{
    public class RadarInfo
    {
        public string time { get; set; }
        public string path { get; set; }
    }
}
