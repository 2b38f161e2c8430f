using Android.Support.V7.Widget;
using Android.Views;
using BriteRio.Resources.Functions;

namespace BriteRio.Adapters
{
    public class ChatMessages_Adapter : RecyclerView.Adapter
    {
        public void Add(Classes.Message message) { }
        public override int ItemCount => 0;
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => null;
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) { }
    }
}
