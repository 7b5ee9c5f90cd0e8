using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Weather.Cards;
using WeatherPortableLibrary.Data;
using WeatherPortableLibrary.General;

namespace Weather.Adapter
{
    /// <summary>
    /// One cell per coming day of the pollen card: the short weekday and the level (1 to 5) on
    /// the level's colour. The type given to the constructor decides whether the grass or the tree
    /// level of each day is shown.
    /// </summary>
    class PollenAdapter : RecyclerView.Adapter
    {
        public enum PollenType { GRASS_TYPE, TREE_TYPE }

        PollenType type;
        List<PollenForecast> forecast = new List<PollenForecast>();

        public PollenAdapter(PollenType inType)
        {
            type = inType;
        }

        public override int ItemCount => forecast.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            PollenForecast data = forecast.ElementAt(position);
            PollenAdapterViewHolder h = holder as PollenAdapterViewHolder;

            var dayOfweek = SingletonBase<LanguageUtils>.Instance.ShortWeekday((int)data.date.DayOfWeek);
            // An empty localized weekday falls back to the current culture's short day name.
            if (dayOfweek == "")
            {
                dayOfweek = data.date.ToString("ddd");
            }
            h.day.Text = dayOfweek;

            int level = type == PollenType.GRASS_TYPE ? data.grasslevel : data.treelevel;
            h.level.Text = level.ToString();
            // The dark shade of the level, as the card's own badge for today.
            h.level.SetBackgroundColor(PollenCard.PollenLevelColor(level, true));
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.pollenforecastitem, parent, false);
            return new PollenAdapterViewHolder(view);
        }

        /// <summary>
        /// A null list empties the adapter instead of throwing.
        /// </summary>
        public void updateData(List<PollenForecast> newData)
        {
            forecast.Clear();
            if (newData != null)
            {
                forecast.AddRange(newData);
            }
            NotifyDataSetChanged();
        }
    }

    class PollenAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView day { get; set; }
        public TextView level { get; set; }

        public PollenAdapterViewHolder(View itemView) : base(itemView)
        {
            day = itemView.FindViewById<TextView>(Resource.Id.pollenday);
            level = itemView.FindViewById<TextView>(Resource.Id.pollenlevel);
        }
    }
}
