/*
 * Keeps radar frames for a Mapbox map and shows them one at a time by changing raster opacity.
 * Each MapRasterInfo ties a radar frame's time and path to a tile prefix, and holds the raster
 * source and layer once they are assigned. The list switches frames by index: it sets the chosen
 * layer to full opacity and hides the layer it showed last.
 */
using Android.Graphics.Drawables;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Weather.Data
{
    //
    // Contains all information needed to show a radar tile on a mapview
    //
    class MapRasterInfoList : List<MapRasterInfo> {

        /// <summary>
        /// Index of the frame made visible last, or -1 before the first switch; the next call hides
        /// this frame.
        /// </summary>
        private int prevVis = -1;

        public void SetLayerVisibile(int index) {
            // An index past the end wraps to 0, so stepping one past the last frame restarts the
            // loop; a negative index does nothing.
            if (index >= this.Count) {
                index = 0;
            }

            if (index >= 0) {
                //
                // Make the new one visible
                //
                MapRasterInfo raster = this.ElementAt(index);
                if (raster.TilePrefix == "rain_") {
                    raster.Layer.SetProperties(PropertyFactory.RasterOpacity(Java.Lang.Float.ValueOf(1.0f)));
                }
                else {
                    raster.Layer.SetProperties(PropertyFactory.RasterOpacity(Java.Lang.Float.ValueOf(1.0f)));
                }


                //
                // Make previous one hidden
                //
                if (prevVis >= 0 && prevVis != index) {
                    this.ElementAt(prevVis).Layer.SetProperties(PropertyFactory.RasterOpacity(Java.Lang.Float.ValueOf(0.0f)));
                }

                prevVis = index;
            }
        }

    }

    class MapRasterInfo
    {
        RasterSource theSource;
        RasterLayer theLayer;
        Rainviewer.RadarInfo radarinfo;
        string tileprefix;

        public MapRasterInfo(Rainviewer.RadarInfo info, string tileprefix) {
            this.radarinfo = info;
            this.tileprefix = tileprefix;
        }

        MapRasterInfo(RasterSource source, RasterLayer layer, Rainviewer.RadarInfo info) {
            this.theSource = source;
            this.theLayer = layer;
            this.radarinfo = info;
        }

        public string TileName {
            get {
                // For example, prefix "rain_" and time "1600" give "rain_1600"; the setter changes
                // the frame's time, not the prefix.
                return tileprefix + radarinfo.time;
            }
            set {
                radarinfo.time = value;
            }
        }

        public string TilePrefix {
            get {
                return tileprefix;
            }
        }

        public string UrlPath {
            get {
                return radarinfo.path;
            }
        }

        public RasterLayer Layer {
            get {
                return theLayer;
            }
            set {
                theLayer = value;
            }
        }

        public RasterSource Source {
            get {
                return theSource;
            }
            set {
                theSource = value;
            }
        }

        

    }
}
