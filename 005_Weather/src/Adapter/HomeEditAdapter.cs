/*
 * Lists home-screen card options in a RecyclerView for editing the home layout, in an add or a
 * delete mode fixed at construction. Each row shows the card's localized title and an image loaded
 * through Glide. Tapping that image, not the whole row, raises ItemClick with the row's position.
 * GetItem turns a position back into the card option's integer value. Update replaces the list
 * contents and rebinds all rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Java.Lang;
using Weather.General;

namespace Weather.Adapter
{
    class HomeEditAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// ADD_CARD is 1 and DELETE_CARD follows as 2.
        /// </summary>
        public enum HomeEditCardAction { ADD_CARD = 1, DELETE_CARD }
        RequestManager glide;
        Activity activity;
        List<HomeLayoutEditUtils.HomeLayoutCardOptions> cardoptionsList;
        HomeEditCardAction cardAction;
        public HomeEditAdapter(RequestManager glide, Activity theActivity, List<HomeLayoutEditUtils.HomeLayoutCardOptions> options, HomeEditCardAction action)
        {
            this.glide = glide;
            activity = theActivity;
            // The list is kept by reference, not copied, so Update's Clear and AddRange also
            // change the caller's list.
            cardoptionsList = options;
            cardAction = action;
        }

        public override int ItemCount => cardoptionsList.Count;

        public event EventHandler<int> ItemClick;

        /// <summary>
        /// Positions at or past the end return -1 instead of throwing. A negative position still
        /// reaches the indexer and throws.
        /// </summary>
        public int GetItem(int position)
        {
            if (position >= ItemCount)
            {
                return -1;
            }
            return (int)cardoptionsList[position];
        }

        public void Update(List<HomeLayoutEditUtils.HomeLayoutCardOptions> options)
        {
            cardoptionsList.Clear();
            cardoptionsList.AddRange(options);
            NotifyDataSetChanged();
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            HomeLayoutEditUtils.HomeLayoutCardOptions data = cardoptionsList.ElementAt(position);
            HomeEditAdapterViewHolder h = holder as HomeEditAdapterViewHolder;
            // The mode only chooses which image Glide loads into the tap target: a plus icon in
            // add mode, a drag icon otherwise.
            if (cardAction == HomeEditCardAction.ADD_CARD)
            {
                h.dragimage.Visibility = ViewStates.Invisible;
                glide.Load(Resource.Drawable.ic_plus_square).Into(h.adddeleteimage);
            }
            else
            {
                h.dragimage.Visibility = ViewStates.Invisible;
                glide.Load(Resource.Drawable.drag_1).Into(h.adddeleteimage);
            }
            // Each listed card option maps to its own string resource. A value with no case leaves
            // the title text as it was.
            switch (data)
            {
                case HomeLayoutEditUtils.HomeLayoutCardOptions.NEXT24HOURS_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.next24hour);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.WEATHERCHARTS_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.weathercharts);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.RAINRADAR_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.radariframecardtitle);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.DAYSFORECAST_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.fordays);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.AQI_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.airQuality);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.EARTHQUAKE_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.earthquakecardtitle);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.SUNSETSUNRISE_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.sunrisesunset);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.POLLEN_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.pollencardtitle);
                    break;
                case HomeLayoutEditUtils.HomeLayoutCardOptions.NEXTHOURS_CARD:
                    h.cardtitle.Text = activity.GetString(Resource.String.nextHourscommatoday);
                    break;
            }
        }

        /// <summary>
        /// Called from each holder's image click. It does nothing when no handler is attached.
        /// </summary>
        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View v;
            v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.edithomeitemrow, parent, false);
            return new HomeEditAdapterViewHolder(v, OnClick);
        }
    }

    class HomeEditAdapterViewHolder : RecyclerView.ViewHolder
    {
        public HomeEditAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            // Locate and cache view references:
            adddeleteimage = itemView.FindViewById<ImageView>(Resource.Id.imageViewDeleteAdd);
            cardtitle = itemView.FindViewById<TextView>(Resource.Id.txtHomeCard);
            dragimage = itemView.FindViewById<ImageView>(Resource.Id.imageViewDragButton);
            // The lambda reads Position at click time, so the reported index follows whichever row
            // is bound to this holder then.
            adddeleteimage.Click += (sender, e) => listener(Position);
        }

        public ImageView adddeleteimage { get; set; }
        public TextView cardtitle { get; set; }

        public ImageView dragimage { get; set; }
    }
}
