/*
 * Holds notification settings and cached state: the city and its last weather, when data was
 * refreshed and shown, the refresh interval and the alarm list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using WeatherPortableLibrary.Data;

namespace Weather.Data
{
    public class NotificationInfo
    {
        public enum NotificationUpdateTime {
            MIN_15 = 0,
            MIN_30 = 1,
            HOUR_1 = 2,
            HOUR_2 = 3,
            HOUR_4 = 4,
            HOUR_8 = 5
        }

        public NotificationInfo() {
            // Backdated two hours, so from the start the data is older than the one-hour default
            // interval.
            this.lastDataUpdated = DateTime.Now.AddHours(-2);
            this.updateTimeAfter = NotificationUpdateTime.HOUR_1;
            this.city = null;
            this.currentweather = null;
            this.alarms = new List<Alarm>();
        }

        public DateTime lastDataUpdated { get; set; }
        public DateTime lastShown { get; set; }
        public NotificationUpdateTime updateTimeAfter { get; set; }
        public City city { get; set; }
        public WeatherInfo currentweather { get; set; }

        public List<Alarm> alarms { get; set; }

        public string oldJsonAlarms { get; set; }


        /// <summary>
        /// True whenever a city object is set, whatever its content.
        /// </summary>
        public bool hasValidCity() {
            if (this.city != null) {
                return true;
            }
            return false;
        }
    }
}
