using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;

namespace BriteRio.Adapters
{
    public class OnlineSearch_AdapterViewHolder : RecyclerView.ViewHolder
    {
        public RelativeLayout RelativeLayout_main { get; private set; }
        public TextView Txt_Username { get; private set; }
        public TextView Txt_Lastseen { get; private set; }
        public ImageViewAsync ImageAvatar { get; private set; }

        public OnlineSearch_AdapterViewHolder(View itemView, Action<OnlineSearch_AdapterClickEventArgs> click, Action<OnlineSearch_AdapterClickEventArgs> longClick, Action<OnlineSearch_AdapterClickEventArgs> imageClick) : base(itemView)
        {
        }
    }
}
