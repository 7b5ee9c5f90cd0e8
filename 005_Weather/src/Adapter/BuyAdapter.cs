/*
 * Shows purchase options as RecyclerView rows of title, description and price, taken from a
 * BuyInfo list that the adapter holds by reference. Row clicks travel from the holder's listener
 * through OnClick to the ItemClick event as an adapter position. updateData and InsertData change
 * the list in place and then redraw every row.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Weather.Adapter;
using WeatherPortableLibrary.Data;

namespace Weather.Adapter
{

    class BuyAdapter : RecyclerView.Adapter
    {
        private List<BuyInfo> buyoptions;
        public event EventHandler<int> ItemClick;

        public BuyAdapter(List<BuyInfo> buyInfo)
        {
            buyoptions = buyInfo;
            
        }

        public override int ItemCount
        {
            get
            {
                return buyoptions.Count;
            }
        }


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            
            BuyInfo viewitem = buyoptions[position];
            BuyAdapterViewHolder vh = holder as BuyAdapterViewHolder;
            
            vh.title.Text = viewitem.Title;
            vh.description.Text = viewitem.Description;
            vh.price.Text = viewitem.Price;
                                    
        }

        void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.buyitem_layout, parent, false);
            BuyAdapterViewHolder vh = new BuyAdapterViewHolder(itemView, OnClick);
            return vh;
        }

        public void updateData(List<BuyInfo> newData)
        {
            // Clear and AddRange work on the list passed to the constructor, so the caller's list
            // is emptied and refilled too.
            buyoptions.Clear();
            buyoptions.AddRange(newData);
            NotifyDataSetChanged();
        }

        public void InsertData(BuyInfo info, int index)
        {
            buyoptions.Insert(index, info);
            NotifyDataSetChanged();
        }


        /// <summary>
        /// Only the upper bound is checked. With two options, position 2 returns null while
        /// position 1 returns the second option.
        /// </summary>
        public BuyInfo GetItem(int position)
        {
            if (position >= ItemCount)
                return null;

            return buyoptions[position];
        }

        
    }

    class BuyAdapterViewHolder : RecyclerView.ViewHolder
    {

        public BuyAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            price = itemView.FindViewById<TextView>(Resource.Id.item_buyview_price);
            title = itemView.FindViewById<TextView>(Resource.Id.item_buyview_title);
            description = itemView.FindViewById<TextView>(Resource.Id.item_buyview_description);


            // BindingAdapterPosition gives the row's place in this adapter at click time, so a
            // click after InsertData reports the shifted index. When the row has no current
            // position, RecyclerView reports -1, and that value is passed on unchanged.
            itemView.Click += (sender, e) => listener(base.BindingAdapterPosition);
        }

        public TextView price { get; set; }
        public TextView title { get; set; }
        public TextView description { get; set; }

    }

}
