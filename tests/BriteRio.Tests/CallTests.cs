// The new-call screen and the call screens: a call placed from a contact's row is answered or
// declined by the other user through the server, and the caller's screen shows it.
using System.Diagnostics;
using AndroidHost;
using BriteRio.Resources.Functions;

namespace BriteRio.Tests
{
    public class CallTests
    {
        /// <summary>
        /// Both users are new and the caller follows only the callee, so the callee is row 0 of the
        /// new-call list. The wait for the audio icon lets that list finish loading before any tap.
        /// </summary>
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

        /// <summary>
        /// Settles the host until the text appears or 10 seconds pass. On timeout it still returns
        /// the screen, so the caller's Assert.Contains fails with the whole screen in its message.
        /// </summary>
        private static string WaitFor(string text)
        {
            var watch = Stopwatch.StartNew();
            while (!App.Screen.Contains(text) && watch.ElapsedMilliseconds < 10000) Host.Settle();
            return App.Screen;
        }

        /// <summary>
        /// Builds the screen-dump line of the call screen's status view, e.g. Status("x") gives
        /// textViewStatus TextView "x".
        /// </summary>
        private static string Status(string text) => "textViewStatus TextView \"" + text + "\"";

        [Fact]
        public async Task Agora_audio_call_is_answered_and_hung_up()
        {
            // These settings are static and shared by every test. The finally block restores the
            // Twilio default that the other call tests expect, and those tests never run at the
            // same time, since the assembly disables parallel tests.
            Settings.Use_Agora_Library = true;
            Settings.Use_Twilio_Library = false;
            try
            {
                var (caller, callee) = await CallerWithContact();
                var screen = App.Do("tap Callusercontacts_recyler 0 IconAudioCall");
                Assert.Contains("== AgoraAudioCallActivity", screen);
                Assert.Contains(Status(Language.Lbl_Waiting_for_answer), screen);
                // LatestCall is the last call the server created. With tests running one at a
                // time, that is the call just placed.
                var call = App.Server.State.LatestCall;
                Assert.Equal(("agora", "audio"), (call.Kind, call.Media));

                // The callee answers through the API. Signing back in as the caller then restores
                // the app's user id while the caller's screen keeps polling.
                await App.SignIn(callee);
                Assert.Equal("200", await API_Request.Send_Agora_Call_Action_Async("answer", call.Id.ToString()));
                await App.SignIn(caller);

                Assert.Contains(Status(Language.Lbl_Connected), WaitFor(Language.Lbl_Connected));
                Assert.Contains("== AddNewCall_Activity", App.Do("tap end_call_button"));
                // The test reads the server's own Call object, so ending the call on the screen
                // shows up here as "ended".
                Assert.Equal("ended", call.Status);
            }
            finally
            {
                Settings.Use_Agora_Library = false;
                Settings.Use_Twilio_Library = true;
            }
        }

        [Fact]
        public async Task Twilio_video_call_is_declined()
        {
            var (caller, callee) = await CallerWithContact();
            var screen = App.Do("tap Callusercontacts_recyler 0 IconVideoCall");
            Assert.Contains("== TwilioVideoCallActivity", screen);
            Assert.Contains("userNameTextView TextView \"" + callee.Name + "\"", screen);

            await App.SignIn(callee);
            Assert.Equal("Decline", await API_Request.Send_Twilio_Video_Call_Answer_Async("decline", App.Server.State.LatestCall.Id.ToString()));
            await App.SignIn(caller);

            Assert.Contains(Status(Language.Lbl_The_user_declinde_your_call), WaitFor(Language.Lbl_The_user_declinde_your_call));
        }

        [Fact]
        public async Task Call_the_server_refuses_fails_to_connect()
        {
            var (caller, callee) = await CallerWithContact();
            // The block comes after the list has loaded, so the callee's row is still shown. The
            // server then refuses the call, and the failure appears without waiting.
            await API_Request.Send_blockOrUnblockUsers_Async(callee.Id, "block");
            Assert.Contains(Status(Language.Lbl_Faild_to_connect), App.Do("tap Callusercontacts_recyler 0 IconAudioCall"));
        }
    }
}
