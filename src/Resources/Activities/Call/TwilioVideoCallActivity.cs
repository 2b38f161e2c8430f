using Android.Support.V7.App;

namespace BriteRio.Resources.Activities.Call
{
    public class TwilioVideoCallActivity : AppCompatActivity
    {
    }
}
