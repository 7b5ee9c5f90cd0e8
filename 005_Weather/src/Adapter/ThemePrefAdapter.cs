using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using WeatherPortableLibrary.Data;

namespace Weather.Adapter
{
    /// <summary>
    /// Lists the colour themes as gradient samples; a theme that cannot be used (a premium theme
    /// without the paid version) is shown locked.
    /// </summary>
    public class ThemePrefAdapter : RecyclerView.Adapter
    {
        public class ThemePrefAdapterViewHolder : RecyclerView.ViewHolder
        {
            public ThemePrefAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                themeTitle = itemView.FindViewById<TextView>(Resource.Id.cardtitle);
                root = itemView.FindViewById<LinearLayout>(Resource.Id.rootcard);
                lockImage = itemView.FindViewById<ImageView>(Resource.Id.locker);
                image1 = itemView.FindViewById<ImageView>(Resource.Id.image1);
                carddefaultdrawable = root.Background;
                itemView.Click += (sender, e) => listener(Position);
            }

            public TextView themeTitle { get; set; }
            public ImageView image1 { get; set; }
            public ImageView lockImage { get; set; }
            public LinearLayout root { get; set; }
            public Drawable carddefaultdrawable { get; set; }
        }

        List<ThemeItem> theList;
        Activity act;
        int selectedpos;
        bool useclick;
        bool showError;

        public ThemePrefAdapter(Activity inact, List<ThemeItem> inlist, bool useclick, bool showerror)
        {
            theList = inlist;
            act = inact;
            this.useclick = useclick;
            this.showError = showerror;
        }

        public override int ItemCount => theList.Count;

        public event EventHandler<int> ItemClick;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var data = theList.ElementAt(position);
            ThemePrefAdapterViewHolder h = holder as ThemePrefAdapterViewHolder;
            h.themeTitle.Text = data.name;

            // The sample is the theme's own gradient, from its start to its end colour.
            h.image1.Background = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { data.startColor, data.endColor });

            // The lock is hidden first, so a recycled holder does not keep the lock of a locked
            // theme.
            h.lockImage.Visibility = ViewStates.Invisible;
            if (!data.usable)
            {
                h.lockImage.Visibility = ViewStates.Visible;
                h.lockImage.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(act, Resource.Color.colorPrimaryGold)), PorterDuff.Mode.Multiply);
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
            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.themeitemrow, parent, false);
            return new ThemePrefAdapterViewHolder(view, OnClick);
        }

        /// <summary>
        /// A usable theme is selected; a locked one does not move the selection. ItemClick is
        /// raised for a usable theme when useclick is set, and for a locked one when showError is
        /// set.
        /// </summary>
        void OnClick(int position)
        {
            var allowed = theList.ElementAt(position).usable;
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
        /// The index of the selected theme in the list, 0 until another is picked.
        /// </summary>
        public int GetSelectedPosition()
        {
            return selectedpos;
        }
    }
}
