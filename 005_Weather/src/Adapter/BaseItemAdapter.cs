/*
 * Binds a list of BaseItem rows into a RecyclerView. Each row shows an icon, a title, and either a
 * subtitle or a seek bar, depending on whether the item is a SeekbarItem. OnCreateViewHolder
 * inflates the same row layout for every item and gives the holder a callback that raises
 * ItemClick with the clicked position. OnBindViewHolder then fills that holder for the item at the
 * given position. Seek bar changes go straight to the ProgressChanged delegate, which is attached
 * to each holder when it is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using S = Spotlight;
using AndroidX.RecyclerView.Widget;
using AndroidX.AppCompat.Widget;
using WeatherPortableLibrary.Data;
using Android.App;
using AndroidX.AppCompat.App;
using Weather.Data;

namespace Weather.Adapter
{

    public class BaseItemAdapter : RecyclerView.Adapter
    {
        public List<BaseItem> items;
        Activity activity;
        public event EventHandler<int> ItemClick;

        /// <summary>
        /// This is a plain delegate field, not an event. OnCreateViewHolder copies its current
        /// value onto each new seek bar, so it must be assigned before rows are created.
        /// Reassigning it later does not reach existing holders, and a null value attaches nothing.
        /// </summary>
        public EventHandler<SeekBar.ProgressChangedEventArgs> ProgressChanged;

        public BaseItemAdapter(Activity theActivity, List<BaseItem> inItems)
        {
            activity = theActivity;
            items = inItems;
        }


        public override int ItemCount
        {
            get
            {
                return items.Count;
            }
        }

       
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            
            BaseItem viewitem = items.ElementAt(position);
            BaseItemAdapterViewHolder vh = holder as BaseItemAdapterViewHolder;

            // Both visibilities are set on every bind because holders are recycled between seek
            // bar items and plain items. Invisible, rather than Gone, keeps the hidden view's
            // space, so every row keeps the same layout.
            if (viewitem is SeekbarItem)
            {               
                vh.subTitleView.Visibility = ViewStates.Invisible;
                vh.seekbar.Visibility = ViewStates.Visible;
            }
            else
            {            
                vh.seekbar.Visibility = ViewStates.Invisible;
                vh.subTitleView.Visibility = ViewStates.Visible;
            }
            
            vh.titleView.Text = viewitem.Title;
            vh.subTitleView.Text = viewitem.SubTitle;

            // Icon only set for positive ids; otherwise a recycled row's earlier image is cleared.
            if (viewitem.IconResourceId > 0)
            {
                vh.itemImage.SetImageResource(viewitem.IconResourceId);
            }
            else
            {
                vh.itemImage.SetImageDrawable(null);
            }
                         
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.holder_item_preference, parent, false);
            BaseItemAdapterViewHolder vh = new BaseItemAdapterViewHolder(itemView, OnClick);
                   
            vh.seekbar.ProgressChanged += ProgressChanged;

            return vh;
        }

        void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        public override long GetItemId(int position)
        {
            return items.ElementAt(position).Id;
        }

        public class BaseItemAdapterViewHolder : RecyclerView.ViewHolder
        {

            public BaseItemAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                itemImage = itemView.FindViewById<ImageView>(Resource.Id.itemImage);
                titleView = itemView.FindViewById<TextView>(Resource.Id.titleView);
                subTitleView = itemView.FindViewById<TextView>(Resource.Id.subTitleView);
                seekbar = itemView.FindViewById<AppCompatSeekBar>(Resource.Id.seekbar);
                // The initial progress is set through SetProgress without animation. If that call
                // throws, the Progress property is assigned the same value instead.
                try
                {
                    seekbar.SetProgress(165, false);

                }
                catch (System.Exception e)
                {
                    seekbar.Progress = 165;
                }

                // The position is read when the click happens, not when the holder is created, so
                // a recycled row reports the item it currently shows.
                itemView.Click += (sender, e) => listener(base.Position);
            }

            public ImageView itemImage { get; set; }
            public TextView titleView { get; set; }
            public TextView subTitleView { get; set; }
            public AppCompatSeekBar seekbar { get; set; }

        }

    }

}
