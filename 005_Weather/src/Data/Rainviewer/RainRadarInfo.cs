/*
 * Groups radar frames into a past list and a nowcast list.
 */
using System.Collections.Generic;

namespace Weather.Data.Rainviewer
{
    public class RainRadarInfo
    {
        public List<RadarInfo> past;
        public List<RadarInfo> nowcast;
    }
}
