/*
 * The screen of an outgoing Agora audio call: CallActivityBase with the Agora audio layout and server calls.
 */
using System.Threading.Tasks;
using Android.App;
using BriteRio.Resources.Functions;

namespace BriteRio.Resources.Activities.Call
{
    [Activity(Theme = "@style/MyTheme")]
    public class AgoraAudioCallActivity : CallActivityBase
    {
        protected override int LayoutId => Resource.Layout.AgoraAudioCallActivityLayout;
        protected override Task<Call_User> Create_Call_Async() => API_Request.Create_Agora_Call_Event_Async(UserID, "audio");
        protected override Task<string> Check_Answer_Async() => API_Request.Check_Agora_Call_Answer_Async(CallID, "audio");
        protected override Task End_Call_Async() => API_Request.Send_Agora_Call_Action_Async("close", CallID);
    }
}
