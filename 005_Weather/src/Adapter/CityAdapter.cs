/*
 * Lists cities as RecyclerView cards showing city, country, department and municipal names, plus
 * an image loaded through the given Glide RequestManager. One card can be marked as selected.
 * setSelected finds a city by id, stores its position and redraws all rows; binding then gives
 * that position the selected background and gives other rows the background their card had when
 * inflated. Clicks flow from the holder through OnClick to ItemClick as a position, which callers
 * can map back through GetItem or GetCities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using WeatherPortableLibrary.Data;

namespace Weather.Adapter
{
    class CityAdapter : RecyclerView.Adapter
    {

        private List<City> cities;
        public event EventHandler<int> ItemClick;

        /// <summary>
        /// Holds a list position, not a city id. -1 means no city has been selected yet.
        /// </summary>
        private int selected = -1;

        private RequestManager glide;

        public CityAdapter(RequestManager glide, List<City> inCities)
        {
            this.glide = glide;
            cities = inCities;
        }

        public override int ItemCount
        {
            get
            {
                return cities.Count;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            City viewitem = cities.ElementAt(position);
            CityAdapterViewHolder vh = (holder as CityAdapterViewHolder);
        
            vh.countryName.Text = viewitem.countryName;
            vh.cityName.Text = viewitem.name;
            vh.departmentName.Text = viewitem.department;
            // Precedence is last write wins: tracked location icon, then flag URL, then the
            // location icon for ids with "-". A city with none of them shows no image.
            glide.Clear(vh.flagImage);
            if (viewitem.Id.Contains("-"))
            {
                glide.Load(Resource.Drawable.Location).Apply(new RequestOptions().FitCenter()).Into(vh.flagImage);
            }            

            if (!string.IsNullOrEmpty(viewitem.flagUrl))
            {
                glide.Load(viewitem.flagUrl).Into(vh.flagImage);

            }
            
            if (viewitem.tracklocation)
            {
                glide.Load(Resource.Drawable.TrackIcon).Into(vh.flagImage);
            }

            // The text is reset on every bind because views are recycled. The municipal name is
            // shown only when it is present and differs from the city name, so a municipal equal
            // to the name leaves the field empty.
            vh.municipalName.Text = "";
            if (viewitem.municipal != null && !viewitem.municipal.Equals(viewitem.name))
            {
                vh.municipalName.Text = viewitem.municipal;
            }


          
            // Backgrounds are touched only once some city has been selected. Until then, each card
            // keeps its inflated background.
            if (selected != -1)
            {
                if (selected == position)
                {
                    vh.cardView.SetBackgroundResource(Resource.Drawable.sharecardviewselected);
                }                                
                else
                {
                    vh.cardView.Background = vh.carddefaultdrawable;
                }
            }
        }
                

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.holder_item_city, parent, false);
            
            return new CityAdapterViewHolder(itemView, OnClick);
        }

        void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        public void setSelected(string cityId)
        {
            // Ids are compared with string equality. An id that is not in the list leaves the
            // current selection unchanged and skips the redraw.
            int pos = cities.FindIndex(obj => obj.Id == cityId);
            if (pos != -1)
            {
                selected = pos;
                NotifyDataSetChanged();
            }
        }

        public int getSelected()
        {
            return selected;
        }

        public void updateData(List<City> newData)
        {
            // The caller's list is emptied and refilled as well, and selected is kept as the same
            // position.
            cities.Clear();
            cities.AddRange(newData);
            NotifyDataSetChanged();
        }

        public City GetItem(int position)
        {
            // Only the upper bound is checked. With three cities, position 3 returns null.
            if (position >= ItemCount)
                return null;

            return cities[position];
        }

        public List<City> GetCities()
        {
            // Returns the adapter's own list, so changes made to it are seen by the adapter on its
            // next count or bind.
            return cities;
        }

        
    }

    class CityAdapterViewHolder : RecyclerView.ViewHolder
    {

        public CityAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            flagImage = itemView.FindViewById<ImageView>(Resource.Id.middleViewLeftImage);
            cityName = itemView.FindViewById<TextView>(Resource.Id.textViewCity);
            countryName = itemView.FindViewById<TextView>(Resource.Id.textViewCountryname);
            departmentName = itemView.FindViewById<TextView>(Resource.Id.textViewDepartmentname);
            cardView = ItemView.FindViewById<CardView>(Resource.Id.card_view);
            municipalName = itemView.FindViewById<TextView>(Resource.Id.textViewMunicipalname);

            // The background is saved right after inflation so that binding can restore the
            // unselected background on a recycled card.
            carddefaultdrawable = cardView.Background;

            itemView.Click += (sender, e) => listener(base.Position);
        }

        public ImageView flagImage { get; set; }
        public TextView cityName { get; set; }
        public TextView countryName { get; set; }
        public TextView departmentName { get; set; }

        public TextView municipalName { get; set; }
        public Drawable carddefaultdrawable { get; set; }
        public CardView cardView { get; set; }
    }

}
