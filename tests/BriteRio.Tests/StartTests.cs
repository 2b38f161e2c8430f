// The start: log in through the launcher, then the main screen's Chats and Stories lists.
using AndroidHost;
using BriteRio.Resources.Activities.Tab;
using BriteRio.Resources.Functions;

namespace BriteRio.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task LogInRefusesWrongPasswordThenOpensMainScreen()
        {
            App.Reset();
            var user = await App.NewUser();
            // A null activity name starts the launcher, which shows the log-in screen.
            App.Start(null);
            App.Do("tap loginButton");
            Assert.Contains("[toast] " + Language.Lbl_Please_enter_your_data, App.Log);
            App.Do("type usernamefield " + user.Name);
            App.Do("type passwordfield wrong");
            // With a wrong password the app stays on Login_Activity and shows the server's error
            // as a toast.
            Assert.Contains("== Login_Activity", App.Do("tap loginButton"));
            Assert.Contains("[toast] Incorrect username or password", App.Log);

            // The time-zone look-up answers with an empty body; the log-in goes on without it.
            BriteRio.Settings.TimezoneUrl = App.Server.Url + "/none/";
            // The right password is the user's name followed by "pw".
            App.Do("type passwordfield " + user.Name + "pw");
            var screen = App.Do("tap loginButton");
            // The normal time-zone URL is put back straight after the tap, so later steps and
            // tests use it.
            BriteRio.Settings.TimezoneUrl = App.Server.Url + "/json/";
            Assert.Contains("== Tabbed_Main_Activity", screen);
            // The brackets mark the selected tab, so Chats at index 0 is the one showing.
            Assert.Contains("0:Chats] | 1:Stories | 2:Calls", screen);
            Assert.Equal(user.Id, API_Request.User_id);
            // The log-in screen has closed, leaving only the main screen on the stack.
            Assert.Single(Host.Stack);

            Assert.Contains("== UserContacts_Activity", App.Do("tap floatingActionButtonView"));
            // Back returns from the contacts screen to the main screen, where the Calls tab's add
            // button is then checked.
            App.Do("back");
            App.Do("tab 2");
            Assert.Contains("== AddNewCall_Activity", App.Do("tap Add_button"));
        }

        [Fact]
        public async Task ChatsTabListsConversationTheOtherUserBegan()
        {
            App.Reset();
            var me = await App.NewUser();
            var other = await App.NewUser();
            await App.SignIn(me);
            App.Start("Tabbed_Main_Activity");
            // With no conversations the Chats tab shows the empty-list label.
            Assert.Contains(Language.Lbl_Empty_Lastmessages, App.Screen);

            // Reset clears the app's local state, yet the accounts made above are signed in again
            // below.
            App.Reset();
            var third = await App.NewUser();
            await App.SignIn(third);
            // The third user writes first and the other user writes last, so the other user's chat
            // is the newest.
            await API_Request.Sent_New_Message_Async(me.Id, "Hi", "", "", "");
            await App.SignIn(other);
            await API_Request.Sent_New_Message_Async(me.Id, "Hello there", "", "", "");
            await App.SignIn(me);
            App.Start("Tabbed_Main_Activity");
            var screen = App.Screen;
            Assert.Contains("usernamehendsign TextView \"" + other.Name + "\"", screen);
            Assert.Contains("lastmessagehedesign TextView \"Hello there\"", screen);
            Assert.DoesNotContain(Language.Lbl_Empty_Lastmessages, screen);

            // Removing the last chat leaves the others shown.
            var chats = Last_Messages_Fragment.mAdapter.mUsers;
            // Chats are ordered newest first, so index 0 holds the other user and index 1 the
            // third user.
            Assert.Equal(other.Id, chats[0].user_id);
            // Removal runs on the host loop like real UI work, and Settle lets the list redraw.
            Host.Post(() => Last_Messages_Fragment.mAdapter.Remove(chats[1]));
            Host.Settle();
            Assert.Contains("usernamehendsign TextView \"" + other.Name + "\"", App.Screen);
            Assert.DoesNotContain(third.Name, App.Screen);

            Assert.Contains("== ChatWindow_Activity", App.Do("tap lastmessagesrecyler 0"));
            // Opening a chat passes the partner's id to the chat window as the "UserID" extra.
            Assert.Equal(other.Id, Host.Top.Intent.GetStringExtra("UserID"));
        }

        [Fact]
        public async Task StoriesTabListsStoryOfFollowedUser()
        {
            App.Reset();
            var me = await App.NewUser();
            var other = await App.NewUser();
            var file = Path.Combine(Host.DataDir, "story.jpg");
            // Three bytes are enough for an upload, because only the story's text and owner are
            // checked.
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            await App.SignIn(other);
            await API_Request.CreateStory_Async("Holiday", "At the sea", file, "image");
            await App.SignIn(me);
            // Following the other user is what puts their story into this user's Stories tab.
            await API_Request.Send_FriendorFollowUser_Async(other.Id);

            App.Start("Tabbed_Main_Activity");
            // Switching to tab 1 shows the Stories list.
            var screen = App.Do("tab 1");
            Assert.Contains("Txt_Username TextView \"" + other.Name + "\"", screen);
            Assert.Contains("Txt_description TextView \"At the sea\"", screen);
            Assert.DoesNotContain(Language.Lbl_Empty_lastStoriess, screen);
        }
    }
}
