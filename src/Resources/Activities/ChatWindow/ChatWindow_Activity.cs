using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;

namespace BriteRio.Resources.Activities.ChatWindow
{
    public class ChatWindow_Activity : AppCompatActivity
    {
        public static string userid;
        public static ChatMessages_Adapter mAdapter;
        public ImageView Chat_stickerButton;
        public View TopFragmentHolder;
        public Android.Support.V4.App.Fragment Chat_StickersTab_BoxFragment;

        public void ResetButtonTags() { }

        public static void Update_One_Messeges(Classes.Message message) { }
    }
}
