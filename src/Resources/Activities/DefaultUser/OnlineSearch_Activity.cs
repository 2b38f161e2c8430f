using Android.Support.V7.App;

namespace BriteRio.Resources.Activities.DefaultUser
{
    public class OnlineSearch_Activity : AppCompatActivity
    {
        public static bool Is_OnlineSearch;
    }
}
