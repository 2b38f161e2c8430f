using Android.Support.V7.App;

namespace BriteRio.Resources.Activities.DefaultUser
{
    public class BlockedUsers_Activity : AppCompatActivity
    {
    }
}
