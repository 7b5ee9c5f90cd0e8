/*
 * Shows one card per icon style in a RecyclerView so the user can pick a style, with four preview
 * images per card. A click on a row reaches the adapter's OnClick through the holder. OnClick
 * records the selected position and rebinds every row, so only that card carries the highlighted
 * border. When useclick is true the click is also passed on through ItemClick, and card titles are
 * white instead of black. GetSelectedIconStyle and GetSelectedPosition let the caller read the
 * choice at any time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using Weather.General;
using WeatherPortableLibrary.General;

namespace Weather.Adapter
{
    class IconStyleAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView iconStyleTyle { get; set; }
        public LinearLayout root { get; set; }
        public Com.Airbnb.Lottie.LottieAnimationView image1 { get; set; }
        public Com.Airbnb.Lottie.LottieAnimationView image2 { get; set; }
        public Com.Airbnb.Lottie.LottieAnimationView image3 { get; set; }
        public Com.Airbnb.Lottie.LottieAnimationView image4 { get; set; }
        /// <summary>
        /// The row's background as inflated, kept so that a card can be restored after it loses the
        /// selection border.
        /// </summary>
        public Android.Graphics.Drawables.Drawable carddefaultdrawable { get; set; }
        public IconStyleAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            iconStyleTyle = itemView.FindViewById<TextView>(Resource.Id.cardtitle);
            image1 = itemView.FindViewById<Com.Airbnb.Lottie.LottieAnimationView>(Resource.Id.image1);
            // Each preview is fixed at 125 pixels high, overriding the height set in the layout.
            image1.LayoutParameters.Height=125;
            image2 = itemView.FindViewById<Com.Airbnb.Lottie.LottieAnimationView>(Resource.Id.image2);
            image2.LayoutParameters.Height = 125;
            image3 = itemView.FindViewById<Com.Airbnb.Lottie.LottieAnimationView>(Resource.Id.image3);
            image3.LayoutParameters.Height = 125;
            image4 = itemView.FindViewById<Com.Airbnb.Lottie.LottieAnimationView>(Resource.Id.image4);
            image4.LayoutParameters.Height = 125;
            root = itemView.FindViewById<LinearLayout>(Resource.Id.rootcard);
            carddefaultdrawable = root.Background;
            // Position is read when the click happens, so the index matches the row currently
            // bound to this holder.
            itemView.Click += (sender, e) => listener(Position);
        }
    }

    class IconStyleThemePrefAdapter : RecyclerView.Adapter
    {
        List<PreferenceUtils.IconStyle> iconstylelist;
        /// <summary>
        /// Starts at 0, so the first card is highlighted until the user picks another.
        /// </summary>
        int selectedpos;
        RequestManager glide;
        bool useclick;
        public IconStyleThemePrefAdapter(RequestManager glide, List<PreferenceUtils.IconStyle> inlist, bool useclick)
        {
            this.glide = glide;
            iconstylelist = inlist;
            this.useclick = useclick;
        }

        public override int ItemCount => iconstylelist.Count;
        public event EventHandler<int> ItemClick;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            PreferenceUtils.IconStyle data = iconstylelist.ElementAt(position);
            IconStyleAdapterViewHolder h = holder as IconStyleAdapterViewHolder;
            if (useclick) { 
                h.iconStyleTyle.SetTextColor(Color.White);
            }
            else
            {
                h.iconStyleTyle.SetTextColor(Color.Black);
            }
            // Four styles load static drawables through Glide. Any other value falls through to
            // the last branch.
            if (data == PreferenceUtils.IconStyle.DEFAULT)
            {
                h.iconStyleTyle.Text = "Default icons";
                glide.Load(Resource.Drawable.clear_0).Into(h.image1);
                glide.Load(Resource.Drawable.submist_info).Into(h.image2);
                glide.Load(Resource.Drawable.rain_5).Into(h.image3);
                glide.Load(Resource.Drawable.thunder_1).Into(h.image4);
            }
            else if (data == PreferenceUtils.IconStyle.FLATICON)
            {
                h.iconStyleTyle.Text = "Style 1";
                glide.Load(Resource.Drawable.clear_n_flat).Into(h.image1);
                glide.Load(Resource.Drawable.submist_flat).Into(h.image2);
                glide.Load(Resource.Drawable.rain_flat).Into(h.image3);
                glide.Load(Resource.Drawable.thunder_flat).Into(h.image4);
            }
            else if (data == PreferenceUtils.IconStyle.ICON3D)
            {
                h.iconStyleTyle.Text = "Style 2";
                glide.Load(Resource.Drawable.clear_n_3d).Into(h.image1);
                glide.Load(Resource.Drawable.submist_3d).Into(h.image2);
                glide.Load(Resource.Drawable.rain_3d).Into(h.image3);
                glide.Load(Resource.Drawable.thunder_3d).Into(h.image4);
            }
            else if (data == PreferenceUtils.IconStyle.ICONSTYLE4)
            {
                h.iconStyleTyle.Text = "Style 3";
                glide.Load(Resource.Drawable.clear_n_4).Into(h.image1);
                glide.Load(Resource.Drawable.submist_4).Into(h.image2);
                glide.Load(Resource.Drawable.rain_4).Into(h.image3);
                glide.Load(Resource.Drawable.thunder_4).Into(h.image4);
            }
            else
            {
                // The remaining style previews animations that IconImageStyle5 picks from four
                // fixed codes, each looping without end. Any exception while loading them is
                // swallowed, and the card is still titled "Style 4".
                try
                {
                    h.image1.SetAnimation(SingletonBase<WeatherUtils>.Instance.IconImageStyle5("800", true, true));
                    h.image1.RepeatCount = Com.Airbnb.Lottie.LottieDrawable.Infinite;
                    h.image1.PlayAnimation();
                    h.image2.SetAnimation(SingletonBase<WeatherUtils>.Instance.IconImageStyle5("600", true, true));
                    h.image2.RepeatCount = Com.Airbnb.Lottie.LottieDrawable.Infinite;
                    h.image2.PlayAnimation();
                    h.image3.SetAnimation(SingletonBase<WeatherUtils>.Instance.IconImageStyle5("522", true, true));
                    h.image3.RepeatCount = Com.Airbnb.Lottie.LottieDrawable.Infinite;
                    h.image3.PlayAnimation();
                    h.image4.SetAnimation(SingletonBase<WeatherUtils>.Instance.IconImageStyle5("200", true, true));
                    h.image4.RepeatCount = Com.Airbnb.Lottie.LottieDrawable.Infinite;
                    h.image4.PlayAnimation();
                }
                catch (System.Exception) { 
                }
                h.iconStyleTyle.Text = "Style 4";
            }
            // Both branches set the background, so a recycled holder never keeps a highlight from
            // another position.
            if (selectedpos == position)
            {
                h.root.SetBackgroundResource(Resource.Drawable.card_border_ripple);
            }
            else {
                h.root.Background = h.carddefaultdrawable;
            }
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view;
            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.iconstyleitemrow, parent, false);
            return new IconStyleAdapterViewHolder(view, OnClick);
        }

        /// <summary>
        /// NotifyDataSetChanged rebinds all rows, which moves the border from the old selection to
        /// the new one.
        /// </summary>
        void OnClick(int position)
        {
            selectedpos = position;
            NotifyDataSetChanged();
            if (useclick)
            {
                if (ItemClick != null)
                    ItemClick(this, position);
            }
        }

        /// <summary>
        /// If selectedpos is outside the list, for example when the list is empty, ElementAt throws
        /// and DEFAULT is returned instead.
        /// </summary>
        public PreferenceUtils.IconStyle GetSelectedIconStyle() {
            try
            {
                return iconstylelist.ElementAt(selectedpos);
            }
            catch (System.Exception) { 
            }
            return PreferenceUtils.IconStyle.DEFAULT;
        }
        public int GetSelectedPosition()
        {
            return selectedpos;
        }
    }
}
