/*
 * One row of the online user search list: finds the row's views and turns a row tap, a long press
 * and an avatar tap into the adapter's three callbacks with the row's position.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;

namespace BriteRio.Adapters
{
    public class OnlineSearch_AdapterViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public RelativeLayout RelativeLayout_main { get; private set; }
        public TextView Txt_Username { get; private set; }
        public TextView Txt_Lastseen { get; private set; }
        public ImageViewAsync ImageAvatar { get; private set; }

        public OnlineSearch_AdapterViewHolder(View itemView, Action<OnlineSearch_AdapterClickEventArgs> click, Action<OnlineSearch_AdapterClickEventArgs> longClick, Action<OnlineSearch_AdapterClickEventArgs> imageClick) : base(itemView)
        {
            MainView = itemView;

            RelativeLayout_main = (RelativeLayout)MainView.FindViewById(Resource.Id.main);
            Txt_Username = (TextView)MainView.FindViewById(Resource.Id.Txt_Username);
            Txt_Lastseen = (TextView)MainView.FindViewById(Resource.Id.Txt_LastSeen);
            ImageAvatar = (ImageViewAsync)MainView.FindViewById(Resource.Id.ImageAvatar);

            itemView.Click += (sender, e) => click(new OnlineSearch_AdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            itemView.LongClick += (sender, e) => longClick(new OnlineSearch_AdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            ImageAvatar.Click += (sender, e) => imageClick(new OnlineSearch_AdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }
}
