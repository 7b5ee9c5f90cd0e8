/*
 * Lets the user pick a map background style from a RecyclerView of preview cards, marking styles
 * that need the paid version with a gold lock. A tap travels from the nested holder to OnClick.
 * OnClick allows the selection only for the DEFAULT style or when a paid version is reported. An
 * allowed tap moves the highlighted border and, if useclick is set, raises ItemClick. A refused
 * tap raises ItemClick only if showError is set, so the caller can react to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.General;

namespace Weather.Adapter
{
    public class MapStyleAdapter : RecyclerView.Adapter
    {
        public class MapStyleAdapterViewHolder : RecyclerView.ViewHolder
        {
            public MapStyleAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                styleTitle = itemView.FindViewById<TextView>(Resource.Id.mapicontitle);
                root = itemView.FindViewById<ConstraintLayout>(Resource.Id.rootcard);
                lockImage = itemView.FindViewById<ImageView>(Resource.Id.locker);
                image1 = itemView.FindViewById<ImageView>(Resource.Id.image1);
                carddefaultdrawable = root.Background;
                itemView.Click += (sender, e) => listener(Position);
            }

            public TextView styleTitle { get; set; }
            public ImageView image1 { get; set; }
            public ImageView lockImage { get; set; }
            public ConstraintLayout root { get; set; }
            public Drawable carddefaultdrawable { get; set; }
        }
        List<PreferenceUtils.MapGIFBackgroundStyle> theList;
        Activity act;
        /// <summary>
        /// Starts at 0, so the first style is highlighted before any tap.
        /// </summary>
        int selectedpos;
        bool useclick;
        bool showError;
        RequestManager glide;
        public MapStyleAdapter(RequestManager glide, Activity inact, List<PreferenceUtils.MapGIFBackgroundStyle> inlist, bool useclick, bool showerror)
        {
            theList = inlist;
            act = inact;
            this.useclick = useclick;
            this.showError = showerror;
            this.glide = glide;
        }

        public override int ItemCount => theList.Count;

        public event EventHandler<int> ItemClick;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var data = theList.ElementAt(position);
            MapStyleAdapterViewHolder h = holder as MapStyleAdapterViewHolder;
            // The lock is hidden first on every bind so a recycled holder does not keep it. Only
            // the satellite branch shows it again.
            h.lockImage.Visibility = ViewStates.Invisible;
            if (data == PreferenceUtils.MapGIFBackgroundStyle.DEFAULT)
            {
                h.styleTitle.Text = act.GetString(Resource.String.mapbackgroundspinnerdefault);
                glide.Load(Resource.Drawable.map_default_style).Into(h.image1);
            }
            else if(data == PreferenceUtils.MapGIFBackgroundStyle.SATTELITE) {
                h.styleTitle.Text = act.GetString(Resource.String.mapbackgroundspinnersatellite);
                glide.Load(Resource.Drawable.map_sattelite_style).Into(h.image1);
                if (!SingletonBase<PreferenceUtils>.Instance.IsPayedVersion())
                {
                    h.lockImage.Visibility = ViewStates.Visible;
                    // Multiply blends the lock image with the gold colour, tinting it.
                    h.lockImage.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(act, Resource.Color.colorPrimaryGold)), PorterDuff.Mode.Multiply);
                }
            }
            if (selectedpos == position)
            {
                h.root.SetBackgroundResource(Resource.Drawable.card_border_ripple);
            }
            else
            {
                h.root.Background = h.carddefaultdrawable;
            }
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view;
            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.mapiconstyleitemrow, parent, false);
            return new MapStyleAdapterViewHolder(view, OnClick);
        }

        void OnClick(int position)
        {
            var data = theList.ElementAt(position);
            // For example, on an unpaid install a tap on SATTELITE is not allowed. The selection
            // stays where it was, and ItemClick fires only when showError is true.
            var allowed = (SingletonBase<PreferenceUtils>.Instance.IsPayedVersion() || data == PreferenceUtils.MapGIFBackgroundStyle.DEFAULT);
            if (allowed)
            {
                selectedpos = position;
                NotifyDataSetChanged();
            }
            if (useclick && allowed)
            {
                if (ItemClick != null)
                    ItemClick(this, position);
            }
            if (showError && !allowed)
            {
                if (ItemClick != null)
                    ItemClick(this, position);
            }
        }

        /// <summary>
        /// An out-of-range selection, such as on an empty list, makes ElementAt throw, and DEFAULT
        /// is returned instead.
        /// </summary>
        public PreferenceUtils.MapGIFBackgroundStyle GetSelectedMapStyle()
        {
            try
            {
                return theList.ElementAt(selectedpos);
            }
            catch (System.Exception)
            {
            }
            return PreferenceUtils.MapGIFBackgroundStyle.DEFAULT;
        }
    }
}
