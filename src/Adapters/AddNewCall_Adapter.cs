using System;
using System.Collections.ObjectModel;
using Android.Support.V7.Widget;
using Android.Views;
using BriteRio.Resources.Activities.Call;
using static BriteRio.Resources.Functions.Classes;

namespace BriteRio.Adapters
{
    public class AddNewCall_Adapter : RecyclerView.Adapter
    {
        public event EventHandler<AddNewCall_AdapterClickEventArgs> AudioCallClick;
        public event EventHandler<AddNewCall_AdapterClickEventArgs> VideoCallClick;
        public AddNewCall_Adapter(AddNewCall_Activity activity, ObservableCollection<UserContacts> contacts) { }
        public UserContacts GetItem(int position) => null;
        public override int ItemCount => 0;
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => null;
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) { }
    }

    public class AddNewCall_AdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
