/*
 * The screen of an outgoing Twilio video call: CallActivityBase with the Twilio video layout and server calls.
 */
using System.Threading.Tasks;
using Android.App;
using BriteRio.Resources.Functions;

namespace BriteRio.Resources.Activities.Call
{
    [Activity(Theme = "@style/MyTheme")]
    public class TwilioVideoCallActivity : CallActivityBase
    {
        protected override int LayoutId => Resource.Layout.TwilioVideoCallActivityLayout;
        protected override Task<Call_User> Create_Call_Async() => API_Request.Create_Twilio_Video_Call_Answer_Async(UserID);
        protected override Task<string> Check_Answer_Async() => API_Request.Check_Twilio_Call_Answer_Async(CallID, "video");
    }
}
