using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;

namespace BriteRio.Adapters
{
    public class StickerRecylerAdapter
    {
        public class Sticker_Adapter : RecyclerView.Adapter
        {
            public event EventHandler<AdapterClickEvents> OnItemClick;
            public Sticker_Adapter(List<string> stickers) { }
            public string GetItem(int position) => null;
            public override int ItemCount => 0;
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => null;
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) { }
        }
    }
}
