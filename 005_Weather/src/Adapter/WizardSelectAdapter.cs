/*
 * Shows a list of drawable resource ids as one picture per row and turns a tap on a row into the
 * adapter's ItemClick event with that row's position. The adapter gives each new holder its own
 * OnClick method as the listener, the holder calls it when its row is tapped, and OnClick passes
 * the position on to the subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;

namespace Weather.Adapter
{
    /// <summary>
    /// The view holder for one wizard choice: a single picture; the listener gets the row's click.
    /// </summary>
    class WizardSelectAdapterViewHolder : RecyclerView.ViewHolder
    {
        public ImageView image1 { get; set; }
        public WizardSelectAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            image1 = itemView.FindViewById<ImageView>(Resource.Id.image1);
            // The position is read when the tap happens, not when the holder is made, so a
            // recycled holder reports the row it shows at that moment.
            itemView.Click += (sender, e) => listener(Position);
        }
    }

    /// <summary>
    /// Lists the wizard's choices as pictures (drawable ids); a tap raises ItemClick with the
    /// position.
    /// </summary>
    class WizardSelectAdapter : RecyclerView.Adapter
    {
        List<int> drawablelist;
        RequestManager glide;
        public WizardSelectAdapter(RequestManager glide, List<int> inlist)
        {
            this.glide = glide;
            drawablelist = inlist;
        }

        public override int ItemCount => drawablelist.Count;
        public event EventHandler<int> ItemClick;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            WizardSelectAdapterViewHolder h = holder as WizardSelectAdapterViewHolder;
            // Glide loads each int in the list as a drawable resource id into the row's picture.
            glide.Load(drawablelist.ElementAt(position)).Into(h.image1);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view;
            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.wizardselectitemrow, parent, false);
            return new WizardSelectAdapterViewHolder(view, OnClick);
        }

        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }
    }
}
