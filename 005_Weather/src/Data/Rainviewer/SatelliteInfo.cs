/*
 * Holds the infrared satellite frames as a list of RadarInfo.
 */
using System.Collections.Generic;

namespace Weather.Data.Rainviewer
{
    public class SatelliteInfo
    {
        public List<RadarInfo> infrared;
    }
}
