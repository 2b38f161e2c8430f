// The new-call screen and the call screens: a call placed from a contact's row is answered or
// declined by the other user through the server, and the caller's screen shows it.
using System.Diagnostics;
using AndroidHost;
using BriteRio.Resources.Functions;

namespace BriteRio.Tests
{
    public class CallTests
    {
        private static async Task<((string Name, string Id) Caller, (string Name, string Id) Callee)> CallerWithContact()
        {
            App.Reset();
            var callee = await App.NewUser("callee");
            var caller = await App.NewUser("caller");
            await App.SignIn(caller);
            await API_Request.Send_FriendorFollowUser_Async(callee.Id);
            App.Start("AddNewCall_Activity");
            WaitFor("IconAudioCall");
            return (caller, callee);
        }

        private static string WaitFor(string text)
        {
            var watch = Stopwatch.StartNew();
            while (!App.Screen.Contains(text) && watch.ElapsedMilliseconds < 10000) Host.Settle();
            return App.Screen;
        }

        [Fact]
        public async Task Audio_call_is_answered()
        {
            var (caller, callee) = await CallerWithContact();
            var screen = App.Do("tap Callusercontacts_recyler 0 IconAudioCall");
            Assert.Contains("== TwilioAudioCallActivity", screen);
            Assert.Contains("textViewStatus TextView \"" + Language.Lbl_Waiting_for_answer, screen);

            await App.SignIn(callee);
            var id = App.Server.State.LatestCall.Id.ToString();
            Assert.NotEqual("Decline", await API_Request.Send_Twilio_Audio_Call_Answer_Async("answer", id));
            await App.SignIn(caller);

            Assert.Contains("textViewStatus TextView \"" + Language.Lbl_Connected, WaitFor(Language.Lbl_Connected));
            Assert.Contains("== AddNewCall_Activity", App.Do("tap end_call_button"));
        }

        [Fact]
        public async Task Agora_video_call_is_declined()
        {
            Settings.Use_Agora_Library = true;
            Settings.Use_Twilio_Library = false;
            try
            {
                var (caller, callee) = await CallerWithContact();
                var screen = App.Do("tap Callusercontacts_recyler 0 IconVideoCall");
                Assert.Contains("== AgoraVideoCallActivity", screen);

                await App.SignIn(callee);
                var call = App.Server.State.LatestCall;
                Assert.Equal(("agora", "video"), (call.Kind, call.Media));
                Assert.Equal("200", await API_Request.Send_Agora_Call_Action_Async("decline", call.Id.ToString()));
                await App.SignIn(caller);

                Assert.Contains("textViewStatus TextView \"" + Language.Lbl_The_user_declinde_your_call, WaitFor(Language.Lbl_The_user_declinde_your_call));
            }
            finally
            {
                Settings.Use_Agora_Library = false;
                Settings.Use_Twilio_Library = true;
            }
        }
    }
}
