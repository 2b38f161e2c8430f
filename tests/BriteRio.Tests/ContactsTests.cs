// The contacts screen and the screens it opens: list, filter, refresh, chat, invite, blocked users, search random.
using AndroidHost;
using BriteRio.Resources.Activities.ChatWindow;
using BriteRio.Resources.Functions;

namespace BriteRio.Tests
{
    public class ContactsTests
    {
        /// <summary>
        /// Signs in and follows each given user, asserting each follow. It returns the user so a
        /// caller can sign in and keep the tuple in one step.
        /// </summary>
        private static async Task<(string Name, string Id)> SignedIn((string Name, string Id) me, params (string Name, string Id)[] follow)
        {
            await App.SignIn(me);
            foreach (var other in follow) Assert.Equal("Succes", await API_Request.Send_FriendorFollowUser_Async(other.Id));
            return me;
        }

        [Fact]
        public async Task List_ShowsFriends_Refreshes_And_OpensChat()
        {
            App.Reset();
            var (a, b, c) = (await App.NewUser(), await App.NewUser(), await App.NewUser());
            // Alice (a) and b follow each other, while nobody follows c yet. So only b should be
            // listed.
            await SignedIn(b, a);
            await SignedIn(a, b);
            App.Start("UserContacts_Activity");
            Assert.Contains("namenearpage TextView \"" + b.Name + "\"", App.Screen);
            Assert.DoesNotContain(c.Name, App.Screen);
            // The loaded contacts are also saved in the app's local database. App.Reset gave the
            // device a fresh data folder, so the count is exactly one.
            Assert.Single(await SQLite_Entity.Get_UsersContact_CredentialList());

            // Once c follows a, a signs back in, and a refresh must add c after b.
            await SignedIn(c, a);
            await App.SignIn(a);
            var screen = App.Do("menu refresh");
            Assert.Contains(c.Name, screen);
            Assert.True(screen.IndexOf(b.Name) < screen.IndexOf(c.Name));

            App.Do("tap ContactsRecyler 0");
            Assert.IsType<ChatWindow_Activity>(Host.Top);
            Assert.Equal(b.Id, Host.Top.Intent.GetStringExtra("UserID"));
        }

        [Fact]
        public async Task List_Empty_And_Offline()
        {
            App.Reset();
            await SignedIn(await App.NewUser());
            App.Start("UserContacts_Activity");
            // A new user follows nobody, so the empty view shows instead of a list.
            Assert.Contains("usercontacts_Empty", App.Screen);
            App.Do("offline");
            App.Do("menu refresh");
            Assert.Contains("[toast] " + Language.Lbl_Error_check_internet_connection, App.Log);
        }

        [Fact]
        public async Task Search_NarrowsAndClearingWidens()
        {
            App.Reset();
            var (b, c) = (await App.NewUser("bob"), await App.NewUser("carl"));
            await SignedIn(await App.NewUser(), b, c);
            App.Start("UserContacts_Activity");
            // The first six characters of c's name, e.g. "carl7_" for counter 7, cannot occur in a
            // name that begins with "bob". So only c matches.
            var screen = App.Do("search " + c.Name.Substring(0, 6));
            Assert.Contains(c.Name, screen);
            Assert.DoesNotContain(b.Name, screen);
            screen = App.Do("search ");
            Assert.Contains(b.Name, screen);
            Assert.Contains(c.Name, screen);
        }

        [Fact]
        public async Task InviteFriends_SharesText()
        {
            App.Reset();
            await SignedIn(await App.NewUser());
            App.Start("UserContacts_Activity");
            Assert.Contains(Language.InviteSMSText, App.Do("menu invite_friend"));
            App.Do("tap SendButton");
            // The invite text is handed on as a plain-text SEND intent, which the host logs.
            Assert.Contains("[intent] android.intent.action.SEND type=text/plain android.intent.extra.TEXT=\"" + Language.InviteSMSText + "\"", App.Log);
        }

        [Fact]
        public async Task BlockedUsers_ListAndUnblock()
        {
            App.Reset();
            var b = await App.NewUser();
            var a = await SignedIn(await App.NewUser());
            Assert.Equal("Succes", await API_Request.Send_blockOrUnblockUsers_Async(b.Id, "block"));
            App.Start("UserContacts_Activity");
            // The block list opens from the contacts menu, with b as its only row.
            Assert.Contains("Txt_Username TextView \"" + b.Name + "\"", App.Do("menu blockList"));

            var screen = App.Do("tap BlockRecylerview 0 UnBlockUser_Button");
            Assert.Contains("[toast] " + Language.Lbl_Unblock_successfully, App.Log);
            Assert.Contains("Block_LinerEmpty", screen);
            Assert.DoesNotContain(b.Name, screen);
            // The unblock reached the server: no block made by a is left in its state.
            Assert.DoesNotContain(App.Server.State.Blocks, x => x.By == int.Parse(a.Id));
        }

        [Fact]
        public async Task SearchRandom_FindsUsers_AndOpensChat()
        {
            App.Reset();
            var b = await App.NewUser("zed");
            await SignedIn(await App.NewUser());
            App.Start("UserContacts_Activity");
            Assert.Contains(b.Name, App.Do("tap Btn_SearchRandom"));

            // Rows in the dump are counted from 0, so the missing "row 1:" means the exact name
            // finds a single user.
            var screen = App.Do("submit " + b.Name);
            Assert.Contains("Txt_Username TextView \"" + b.Name + "\"", screen);
            Assert.DoesNotContain("row 1:", screen);
            Assert.Contains(Language.Lbl_Empty_OnlineSearch, App.Do("submit nobody-such"));
            // A search that finds someone hides the empty label again.
            Assert.DoesNotContain(Language.Lbl_Empty_OnlineSearch, App.Do("submit " + b.Name));

            App.Do("tap searchRecylerview 0");
            Assert.Equal(b.Id, Host.Top.Intent.GetStringExtra("UserID"));
        }
    }
}
