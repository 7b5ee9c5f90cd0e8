using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Bumptech.Glide;
using WeatherPortableLibrary.Data;

namespace Weather.Adapter
{
    /// <summary>
    /// The webcams near a place as cells with the latest image and the place's name; a tap on a
    /// cell raises ItemClick with its position.
    /// </summary>
    class WebcamAdapter : RecyclerView.Adapter
    {
        private RequestManager glide;
        private Context context;
        private List<Webcam> webcams = new List<Webcam>();
        public event EventHandler<int> ItemClick;

        public WebcamAdapter(RequestManager glide, Context context, List<Webcam> inWebcams)
        {
            this.glide = glide;
            this.context = context;
            // The list is stored by reference. updateData clears and refills this same object.
            webcams = inWebcams;
        }

        public override int ItemCount => webcams.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Webcam webcam = webcams[position];
            WebcamAdapterViewHolder h = holder as WebcamAdapterViewHolder;
            h.name.Text = webcam.city;
            // With no image URL the image is cleared, so a recycled cell never keeps the previous
            // webcam's image.
            if (!string.IsNullOrEmpty(webcam.currentImageUrl))
            {
                glide.Load(webcam.currentImageUrl).Into(h.image);
            }
            else
            {
                h.image.SetImageDrawable(null);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.webcamitem, parent, false);
            return new WebcamAdapterViewHolder(view, OnClick);
        }

        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick.Invoke(this, position);
        }

        public void updateData(List<Webcam> newData)
        {
            webcams.Clear();
            webcams.AddRange(newData);
            NotifyDataSetChanged();
        }

        /// <summary>
        /// A position outside the list returns null rather than throwing.
        /// </summary>
        public Webcam GetItem(int position)
        {
            if (position < 0 || position >= ItemCount)
            {
                return null;
            }
            return webcams[position];
        }
    }

    class WebcamAdapterViewHolder : RecyclerView.ViewHolder
    {
        public ImageView image { get; set; }
        public TextView name { get; set; }

        public WebcamAdapterViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            image = itemView.FindViewById<ImageView>(Resource.Id.webcamimage);
            name = itemView.FindViewById<TextView>(Resource.Id.text_webcam_name);
            // The position is read when the tap happens, so it follows items that have moved.
            itemView.Click += (sender, e) => listener(base.BindingAdapterPosition);
        }
    }
}
