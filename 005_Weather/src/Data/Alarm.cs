/*
 * Holds one alarm kind and its enabled and vibrate flags as a JSON-serializable object; a new
 * alarm starts disabled with vibration off.
 */
using Newtonsoft.Json;

namespace Weather.Data
{
    public class Alarm
    {
        public enum AlarmType
        {
            DEFAULT_WEATHERALARM = 1,
            RAIN_ALARM = 2,
            LIGHTING_ALARM = 3,
            SEVEREWEATHER_ALARM = 4,
            GPSUPATE_ALARM = 5,
            EARTHQUAKE_ALARM = 6
        }

        public Alarm(AlarmType type)
        {
            this.alarmType = type;
            this.enabled = false;
            this.vibrate = false;
        }

        /// <summary>
        /// Serialized under the JSON key "type" instead of the property name.
        /// </summary>
        [JsonProperty("type")]
        public AlarmType alarmType { get; set; }
        public bool enabled { get; set; }
        public bool vibrate { get; set; }
    }
}
