/*
 * Shows a sticker set as a grid of sticker images. Each row is the Sticker_view layout; a tap on a
 * row is passed on through OnItemClick with the row's position, and GetItem gives back the sticker
 * address at that position.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using FFImageLoading.Views;
using BriteRio.Resources.Functions;

namespace BriteRio.Adapters
{
    public class StickerRecylerAdapter
    {
        public class Sticker_Adapter : RecyclerView.Adapter
        {
            public event EventHandler<AdapterClickEvents> OnItemClick;
            public List<string> mStickers;

            public Sticker_Adapter(List<string> stickers)
            {
                mStickers = stickers;
            }

            public string GetItem(int position) => mStickers[position];

            public override int ItemCount => mStickers?.Count ?? 0;

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                try
                {
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Sticker_view, parent, false);
                    return new Sticker_AdapterViewHolder(itemView, e => OnItemClick?.Invoke(this, e));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return null;
                }
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                try
                {
                    if (holder is Sticker_AdapterViewHolder stickerHolder)
                        IMethods.Load_Image_From_Url(stickerHolder.stickerImage, mStickers[position]);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }

        /// <summary>
        /// One sticker cell; the position is read when the tap happens, so a reused cell reports the
        /// sticker it shows now.
        /// </summary>
        public class Sticker_AdapterViewHolder : RecyclerView.ViewHolder
        {
            public View MainView { get; private set; }
            public ImageViewAsync stickerImage { get; private set; }

            public Sticker_AdapterViewHolder(View itemView, Action<AdapterClickEvents> clickListener) : base(itemView)
            {
                MainView = itemView;
                stickerImage = itemView.FindViewById<ImageViewAsync>(Resource.Id.stickerImage);
                itemView.Click += (sender, e) => clickListener(new AdapterClickEvents { View = itemView, Position = AdapterPosition });
            }
        }
    }
}
