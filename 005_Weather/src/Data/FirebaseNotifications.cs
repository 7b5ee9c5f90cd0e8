/*
 * Carries a device's messaging id, coordinates, city id and alarm list as one JSON object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Weather.Data
{
    //
    // Used to save data on server to be used by firebase
    //
    public class FirebaseNotifications
    {
        public FirebaseNotifications(string Id, string lat, string lng) {
            this.firebaseId = Id;
            this.latitude = lat;
            this.longitude = lng;
            // New instances start with city id "-1" and an empty, non-null alarm list.
            this.cityId = "-1";
            this.alarms = new List<Alarm>();
        }

        /// <summary>
        /// Serialized under the JSON key "_id".
        /// </summary>
        [JsonProperty("_id")]
        public string firebaseId { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string cityId { get; set; }
        public List<Alarm> alarms { get; set; }
    }
}
