// The local data the screens rest on: contacts merged from the server and saved, a sent message
// confirmed by the server, and the contact filter.
using System.Collections.ObjectModel;
using Android.Runtime;
using AndroidHost;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.Tab;
using BriteRio.Resources.Functions;
using SQLite;

namespace BriteRio.Tests
{
    public class LocalDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor resets the shared app
        /// state before each one.
        /// </summary>
        public LocalDataTests() => App.Reset();

        [Fact]
        public async Task Contacts_from_the_server_are_merged_saved_and_read_back()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            await API_Request.Send_FriendorFollowUser_Async(bob.Id);
            // Before any sync the local contact store returns null, not an empty list, so the
            // assertions below only pass if the sync itself wrote the row.
            Assert.Null(await SQLite_Entity.Get_UsersContact_CredentialList());

            // The contact fetch is posted to the host's main loop, and Settle runs that loop until
            // the posted work and anything it queued has finished.
            Host.Post(() => MessageController.Get_usersContacts_APi());
            Host.Settle();

            Assert.Equal(bob.Name, Assert.Single(Classes.UserContactsList).username);
            var saved = Assert.Single(await SQLite_Entity.Get_UsersContact_CredentialList());
            Assert.Equal(bob.Id, saved.user_id);
            // For a freshly created user the saved row carries the placeholder "Empty" in about
            // and "0" in verified, and the test pins both values.
            Assert.Equal("Empty", saved.about);
            Assert.Equal("0", saved.verified);
        }

        [Fact]
        public async Task A_confirmed_message_gets_its_id_and_moves_its_chat_to_the_top()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            var chats = new ObservableCollection<Classes.Users>
            {
                new Classes.Users { user_id = "other", M_text = "old" },
                new Classes.Users { user_id = bob.Id, M_text = "" },
            };
            // The chat list adapter is set through the fragment's static field, because the send
            // path reorders chats through that field rather than through a parameter.
            Last_Messages_Fragment.mAdapter = new Last_Messages_Adapter.RecylerMessageAdapter(null, chats);
            while (DateTime.UtcNow.Millisecond > 500) Thread.Sleep(20);
            var message = new Classes.Message { M_id = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(), to_id = bob.Id, text = "hello &lt;3 & bye", type = "right_text", position = "right" };
            Classes.MessageList.Add(message);

            // The local message is added first so that the send can find it and update it once the
            // server answers.
            await MessageController.SendMessageTask(bob.Id, "hello &lt;3 & bye", "", "", "");

            var stored = App.Server.State.Messages.Last();
            // After confirmation the local message's M_id is replaced by the id the server stored.
            Assert.Equal(stored.Id.ToString(), message.M_id);
            // Bob's chat started at index 1 behind "other" and must now be first, holding the sent
            // text.
            Assert.Equal(bob.Id, chats[0].user_id);
            Assert.Equal("hello &lt;3 & bye", chats[0].M_text);
            // The message must also be saved in the app's SQLite file, keyed by its new id.
            using var db = new SQLiteConnection(Path.Combine(Host.DataDir, "BriteRio.db"));
            Assert.Equal("hello &lt;3 & bye", db.Find<Classes.Message>(message.M_id).text);
        }

        [Fact]
        public void The_filter_narrows_and_widens_the_contacts()
        {
            // Usernames are the lowercased first names, "alice", "bob" and "carla".
            var contacts = new JavaList<Classes.UserContacts>(new[] { "Alice Smith", "Bob Stone", "Carla Alison" }
                .Select(n => new Classes.UserContacts { name = n, username = n.Split(' ')[0].ToLower() }));
            var adapter = new UserContact_Adapter(null, contacts, null);

            // "ali" must keep Alice Smith and Carla Alison in their original order, which means
            // the name is matched without regard to case, since "carla" alone does not contain it.
            adapter.Filter.InvokeFilter("ali");
            Host.Settle(10);
            Assert.Equal(new[] { "Alice Smith", "Carla Alison" }, Enumerable.Range(0, adapter.ItemCount).Select(i => adapter.GetItem(i).name));
            // An empty query brings back all three contacts.
            adapter.Filter.InvokeFilter("");
            Host.Settle(10);
            Assert.Equal(3, adapter.ItemCount);
        }
    }
}
