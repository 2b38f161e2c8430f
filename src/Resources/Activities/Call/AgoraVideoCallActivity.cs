/*
 * The screen of an outgoing Agora video call: CallActivityBase with the Agora video layout and server calls.
 */
using System.Threading.Tasks;
using Android.App;
using BriteRio.Resources.Functions;

namespace BriteRio.Resources.Activities.Call
{
    [Activity(Theme = "@style/MyTheme")]
    public class AgoraVideoCallActivity : CallActivityBase
    {
        protected override int LayoutId => Resource.Layout.AgoraVideoCallActivityLayout;
        protected override Task<Call_User> Create_Call_Async() => API_Request.Create_Agora_Call_Event_Async(UserID, "video");
        protected override Task<string> Check_Answer_Async() => API_Request.Check_Agora_Call_Answer_Async(CallID, "video");
        protected override Task End_Call_Async() => API_Request.Send_Agora_Call_Action_Async("close", CallID);
    }
}
