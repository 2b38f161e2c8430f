using BriteRio.Adapters;

namespace BriteRio.Resources.Activities.Tab
{
    public class Last_Messages_Fragment : Android.Support.V4.App.Fragment
    {
        public static Last_Messages_Adapter.RecylerMessageAdapter mAdapter;
    }
}
