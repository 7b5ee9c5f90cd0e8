/*
 * Keeps the user's favourite cities, each with its last known weather, as a JSON list in the
 * "FAVO_LIST" preference. Each method reads the whole list, changes it in memory and writes all of
 * it back. The list holds at most 5 entries, or 25 in the paid version, and reading trims it to
 * that size. A city that follows the device location is matched by its tracklocation flag rather
 * than by Id, so AddFavo treats any tracked entry as already present.
 */
using System;
using System.Collections.Generic;
using Firebase.Crashlytics;
using Java.Lang;
using Newtonsoft.Json;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;
using Exception = System.Exception;
using Xamarin.Essentials;

namespace Weather.General
{
    public class FavoUtils : SingletonBase<FavoUtils>
    {
        short limit = 5;

        private FavoUtils()
        {
            SetupLimit();
        }

        public void SetupLimit()
        {
            if (SingletonBase<PreferenceUtils>.Instance.IsPayedVersion())
            {
                limit = 25;
            }
            else
            {
                limit = 5;
            }
        }

        public int AddFavo(City inCity)
        {
            try
            {
                // The limit is recomputed here, so an upgrade to the paid version takes effect
                // when adding.
                SetupLimit();
                List<FavoriteInfo> favoCityList = GetFavoCityIDList();

                // Returns -1 only when the list is full; an existing favourite, a successful add
                // and a swallowed error all return 0.
                if (favoCityList.Count >= limit)
                {
                    return -1;
                }

                if (isFavorite(inCity))
                {
                    return 0;
                }

                FavoriteInfo newFavo = new FavoriteInfo(inCity);
                favoCityList.Add(newFavo);

                string json = JsonConvert.SerializeObject(favoCityList);
                Preferences.Set("FAVO_LIST", json);
            }
            catch (Exception)
            {
            }

            return 0;
        }

        public int UpdateWeather(string cityId, WeatherInfo inWeather)
        {
            try
            {
                List<FavoriteInfo> favoCityList = GetFavoCityIDList();
                FavoriteInfo found = null;

                found = favoCityList.Find(obj => obj.city.Id == cityId);

                if (found != null)
                {
                    found.currentWeather = inWeather;
                    // Unlike the City overload, this one also stamps the city with the update
                    // time.
                    found.city.lastupdatedtime = DateTime.Now;
                    string json = JsonConvert.SerializeObject(favoCityList);
                    Preferences.Set("FAVO_LIST", json);
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        public int UpdateWeather(City inCity, WeatherInfo inWeather)
        {
            try
            {
                List<FavoriteInfo> favoCityList = GetFavoCityIDList();
                FavoriteInfo found = null;

                // A tracked-location city has no fixed Id, so the first entry with tracklocation
                // set is the one updated.
                if (!inCity.tracklocation)
                {
                    found = favoCityList.Find(obj => obj.city.Id == inCity.Id);
                }
                else
                {
                    found = favoCityList.Find(obj => obj.city.tracklocation == true);
                }

                if (found != null)
                {
                    found.currentWeather = inWeather;

                    string json = JsonConvert.SerializeObject(favoCityList);
                    Preferences.Set("FAVO_LIST", json);
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        public void RemoveFavo(City inCity)
        {
            try
            {
                List<FavoriteInfo> favoCityList = GetFavoCityIDList();

                if (!inCity.tracklocation)
                {
                    // Removes every entry with that Id, or every tracked entry, and saves the list
                    // even when nothing matched.
                    favoCityList.RemoveAll(obj => obj.city.Id == inCity.Id);
                }
                else
                {
                    favoCityList.RemoveAll(obj => obj.city.tracklocation == true);
                }

                string json = JsonConvert.SerializeObject(favoCityList);
                Preferences.Set("FAVO_LIST", json);
            }
            catch (Exception)
            {
            }
        }

        public bool isFavorite(City inCity)
        {
            try
            {
                List<FavoriteInfo> favoCityList = GetFavoCityIDList();
                FavoriteInfo found = null;
                if (!inCity.tracklocation)
                {
                    found = favoCityList.Find(obj => obj.city.Id == inCity.Id);
                    if (found != null)
                    {
                        return true;
                    }
                }
                else
                {
                    found = favoCityList.Find(obj => obj.city.tracklocation == true);
                    if (found != null)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }

            return false;
        }

        public List<FavoriteInfo> GetFavoCityIDList()
        {
            List<FavoriteInfo> favoCityList = new List<FavoriteInfo>();
            try
            {
                // An unset preference gives an empty string, which Json.NET turns into null; that
                // case returns an empty list.
                favoCityList = JsonConvert.DeserializeObject<List<FavoriteInfo>>(Preferences.Get("FAVO_LIST", ""));
                if (favoCityList == null)
                {
                    return new List<FavoriteInfo>();
                }

                // Entries past the limit are cut from the end; for example, seven stored entries
                // with a limit of 5 keep the first five. Any later save writes the shortened list
                // back.
                if (favoCityList.Count > limit)
                {
                    favoCityList.RemoveRange(limit, favoCityList.Count - limit);
                }

                return favoCityList;
            }
            catch (Exception e)
            {
                FirebaseCrashlytics.Instance.RecordException(Throwable.FromException(e));
            }

            // On a parse error the empty list created above is returned, so a corrupt preference
            // looks like no favourites and the next save replaces it.
            return favoCityList;
        }
    }
}
