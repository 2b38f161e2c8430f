using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;
using Refractored.Controls;

namespace BriteRio.Adapters
{
    public class StoriesViewHolder : RecyclerView.ViewHolder
    {
        public RelativeLayout RelativeLayout_main { get; private set; }
        public TextView Txt_Username { get; private set; }
        public TextView Txt_description { get; private set; }
        public CircleImageView Profile_indicator { get; private set; }
        public ImageViewAsync ProfileImageViewAsync { get; private set; }

        public StoriesViewHolder(View itemView, string userId, Action<AdapterClickEvents> listener) : base(itemView)
        {
        }
    }
}
