/*
 * Keeps the settings of all home-screen widgets as one JSON array in preferences under
 * "WIDGET_LIST" and asks the installed widget providers to refresh. Every read goes through
 * GetWidgetsList, which deserializes the whole array, and every change rewrites the whole array.
 * Edits to a returned item are therefore lost unless the item is passed back through UpdateWidget
 * or AddWidget. UpdateWidgets attaches new weather to matching widgets, and SendUpdatesToWidgets
 * clears GPS flags and broadcasts an update action to each provider that has placed widgets. Most
 * methods swallow exceptions and return null, false or an empty list.
 */
using Xamarin.Essentials;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Widget;
using Weather.Widgets;
using System;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Weather.Data;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using System.Collections.Generic;
using Task = System.Threading.Tasks.Task;

namespace Weather.General
{
    public class WidgetUtils : SingletonBase<WidgetUtils>
    {
        /// <summary>
        /// Each value is the interval in minutes, so a cast gives the number directly, e.g.
        /// (int)MINUTES_30 is 30.
        /// </summary>
        public enum WidgetUpdateTime
        {
            MINUTES_10 = 10,
            MINUTES_15 = 15,
            MINUTES_30 = 30,
            MINUTES_60 = 60,
            MINUTES_120 = 120
        }

        /// <summary>
        /// Private; the code reaches this class through WidgetUtils.Instance.
        /// </summary>
        WidgetUtils()
        {
        }

        /// <summary>
        /// Looks up the id in a freshly loaded list. An entry that fails isValid is reported as
        /// null, the same as a missing id or a load error.
        /// </summary>
        public WidgetInfo GetWidgetByID(int widgetId)
        {
            try
            {
                WidgetInfo widget = this.GetWidgetsList().Find(obj => obj.Id == widgetId);
                if (widget != null && !widget.isValid())
                {
                    return null;
                }
                return widget;
            }
            catch (Exception ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Copies the weather onto every valid widget showing this city and then saves the list
        /// once. A location-tracking city matches all tracking widgets whatever their id, because
        /// its position may have moved; any other city matches by Id.
        /// </summary>
        public void UpdateWidgets(City city, WeatherInfo weather)
        {
            List<WidgetInfo> lwi = this.GetWidgetsList();
            if (lwi.Count == 0)
            {
                return;
            }

            IEnumerable<WidgetInfo> matchingWidgets;
            if (city.tracklocation)
            {
                matchingWidgets = lwi.Where(obj =>
                   obj.isValid() && obj.favorite.city.tracklocation
                );
            }
            else
            {
                matchingWidgets = lwi.Where(obj =>
                   obj.isValid() && obj.favorite.city.Id == city.Id
                );
            }

            foreach (WidgetInfo wi in matchingWidgets)
            {
                //
                // location of city object is changed after last update
                //
                if (city.tracklocation && wi.favorite.city.tracklocation)
                {
                    wi.favorite.city = city;
                }

                //
                // update weather info of this widget
                //
                wi.favorite.currentWeather = weather;
                wi.updateTime = DateTime.Now;

            }

            // Count() runs the lazy query over lwi again; the save is skipped when nothing
            // matched. The items were edited in place, so serializing lwi stores the new weather.
            if (matchingWidgets.Count() > 0)
            {
                string jsonList = JsonConvert.SerializeObject(lwi);
                Preferences.Set("WIDGET_LIST", jsonList);
            }
        }

        /// <summary>
        /// True when the launcher has at least one placed widget of the given provider class; any
        /// failure gives false.
        /// </summary>
        public bool isWidgetAvailable(Context context, Java.Lang.Class theClass) {
            try {
                ComponentName component = new ComponentName(context.PackageName, theClass.Name);
                if (AppWidgetManager.GetInstance(context).GetAppWidgetIds(component).Length > 0) {
                    return true;
                }
            }
            catch (Exception ex) {
            }

            return false;
        }

        /// <summary>
        /// Clears the gpsdisabled flag on each stored widget, then sends the same update action to
        /// every provider class that has placed widgets.
        /// </summary>
        public void SendUpdatesToWidgets(Context context)
        {
            try
            {
                List<WidgetInfo> lwi = this.GetWidgetsList();
                if (lwi.Count == 0)
                {
                    return;
                }

                //
                // First check if any widget contains a forecast/current weather with empty dates due to gps outage at installation time
                //
                foreach (WidgetInfo wi in lwi) {
                    // Each flagged widget is saved through UpdateWidget, which reloads and
                    // rewrites the list once per widget and may also raise a 10 or 15 minute
                    // interval to 30.
                    if (wi.gpsdisabled) {
                        wi.gpsdisabled = false;
            
                        //
                        // clear gps flag
                        //
                        WidgetUtils.Instance.UpdateWidget(wi);
                    }
                }

                // The intent names the provider class, so only that provider receives it;
                // providers with no placed widgets get no broadcast.
                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget4x1))))
                {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget4x1)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget4x1Forecast24)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget4x1Forecast24)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget4x1ForecastDays)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget4x1ForecastDays)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget4x1ForecastHours)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget4x1ForecastHours)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget4x3Clock)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget4x3Clock)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget2x2Rain)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget2x2Rain)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidgetWebcam)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidgetWebcam)));
                    context.SendBroadcast(intent);
                }

                if (WidgetUtils.Instance.isWidgetAvailable(context, Java.Lang.Class.FromType(typeof(AppWidget4x2Clock)))) {
                    Intent intent = new Intent("nl.norrenex.weather.UpdateAndCheckServer", null, context, Java.Lang.Class.FromType(typeof(AppWidget4x2Clock)));
                    context.SendBroadcast(intent);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Removes every entry with this id and rewrites the list, even when nothing matched.
        /// </summary>
        public void RemoveWidget(int widgetId)
        {
            try
            {
                List<WidgetInfo> lwi = this.GetWidgetsList();
                lwi.RemoveAll(obj => obj.Id == widgetId);

                string jsonlist = JsonConvert.SerializeObject(lwi);
                Preferences.Set("WIDGET_LIST", jsonlist);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Unlike GetWidgetByID, this also returns true for entries that fail isValid.
        /// </summary>
        public bool WidgetExists(int widgetId)
        {
            try
            {
                if (this.GetWidgetsList().Find(obj => obj.Id == widgetId) != null)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Removing first replaces any entry with the same id, so adding a widget twice leaves one
        /// copy, placed at the end. The list is read again after the removal because RemoveWidget
        /// saves its own change.
        /// </summary>
        public void AddWidget(WidgetInfo widget)
        {
            try
            {
                this.RemoveWidget(widget.Id);

                List<WidgetInfo> lwi = this.GetWidgetsList();
                lwi.Add(widget);

                string jsonlist = JsonConvert.SerializeObject(lwi);
                Preferences.Set("WIDGET_LIST", jsonlist);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Drops widgets with no favorite, then those whose favorite has no city. The order matters
        /// because the second check reads favorite.city and would throw on a null favorite.
        /// </summary>
        public void RemoveInvalidWidgets()
        {
            try
            {
                List<WidgetInfo> lwi = this.GetWidgetsList();
                lwi.RemoveAll(obj => obj.favorite == null);
                lwi.RemoveAll(obj => obj.favorite.city == null);

                string jsonlist = JsonConvert.SerializeObject(lwi);
                Preferences.Set("WIDGET_LIST", jsonlist);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Replaces the stored entry that has the same id; an id not in the list is not added. A 10
        /// or 15 minute interval is raised to 30 before saving, and the change also applies to the
        /// caller's object.
        /// </summary>
        public void UpdateWidget(WidgetInfo newinfo)
        {
            try
            {
                if (newinfo.updateMinutes == WidgetUpdateTime.MINUTES_10 || newinfo.updateMinutes == WidgetUpdateTime.MINUTES_15) {
                    newinfo.updateMinutes = WidgetUpdateTime.MINUTES_30;
                }
                List<WidgetInfo> lwi = this.GetWidgetsList();
                int index = lwi.FindIndex(x => x.Id == newinfo.Id);
                if (index != -1)
                {
                    lwi[index] = newinfo;
                    string jsonlist = JsonConvert.SerializeObject(lwi);
                    Preferences.Set("WIDGET_LIST", jsonlist);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Deserializes the stored JSON on every call, so each caller gets its own list. A missing
        /// or null result gives an empty list, and so does any parse error.
        /// </summary>
        public List<WidgetInfo> GetWidgetsList()
        {
            try
            {
                List<WidgetInfo> list = JsonConvert.DeserializeObject<List<WidgetInfo>>(Preferences.Get("WIDGET_LIST", ""));
                if (list == null)
                {
                    return new List<WidgetInfo>();
                }
                return list;
            }
            catch (Exception ex)
            {

            }

            return new List<WidgetInfo>();
        }
    }
}
