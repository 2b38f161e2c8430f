using Android.Support.V7.App;

namespace BriteRio.Resources.Activities.SettingsPreferences
{
    public class Invite_Friends_Activity : AppCompatActivity
    {
    }
}
