/*
 * Top-level radar data: receive time, radar frames, satellite frames and a host string.
 */
using System;

namespace Weather.Data.Rainviewer
{
    public class RainViewerInfo
    {
        public DateTime lastDataReceived;
        public RainRadarInfo radar {get;set;}
        public SatelliteInfo satellite {get;set;}
        public string host { get; set; }
    }
}
