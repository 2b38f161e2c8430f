/*
 * Holds the views of one story row and turns a tap on the row into its view and position.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;
using Refractored.Controls;

namespace BriteRio.Adapters
{
    /// <summary>
    /// Binds no data itself; it looks up the row's views once so that a binder can fill them.
    /// </summary>
    public class StoriesViewHolder : RecyclerView.ViewHolder
    {
        public RelativeLayout RelativeLayout_main { get; private set; }
        public TextView Txt_Username { get; private set; }
        public TextView Txt_description { get; private set; }
        public CircleImageView Profile_indicator { get; private set; }
        public ImageViewAsync ProfileImageViewAsync { get; private set; }

        public StoriesViewHolder(View itemView, Action<AdapterClickEvents> listener) : base(itemView)
        {
            try
            {
                RelativeLayout_main = itemView.FindViewById<RelativeLayout>(Resource.Id.main);
                Txt_Username = itemView.FindViewById<TextView>(Resource.Id.Txt_Username);
                Txt_description = itemView.FindViewById<TextView>(Resource.Id.Txt_description);
                Profile_indicator = itemView.FindViewById<CircleImageView>(Resource.Id.profile_indicator);
                ProfileImageViewAsync = itemView.FindViewById<ImageViewAsync>(Resource.Id.ImageAvatar);

                // AdapterPosition is read when the tap happens, so a recycled row reports its
                // current position, or -1 if it is not bound at that moment.
                itemView.Click += (sender, e) => listener(new AdapterClickEvents { View = itemView, Position = AdapterPosition });
            }
            catch (Exception exception)
            {
                // If any lookup throws, the error is logged and the holder stays half built: the
                // properties not yet set are null and the row has no click handler.
                Console.WriteLine(exception);
            }
        }
    }
}
