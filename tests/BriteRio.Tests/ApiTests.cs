// API_Request's calls against the backend stand-in, one group of calls a test, as a new user makes them.
using BriteRio.Resources.Functions;

namespace BriteRio.Tests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so the constructor resets the shared device
    /// before each one. The server, though, lives for the whole run and its users pile up.
    /// App.NewUser therefore gives each user a counter and a random suffix, which lets a search by
    /// one user's name expect exactly one hit.
    /// </summary>
    public class ApiTests
    {
        public ApiTests() => App.Reset();

        /// <summary>
        /// Each call makes its own temporary folder, so the file keeps exactly the given name. Two
        /// calls with the same name never overwrite each other.
        /// </summary>
        private static string TempFile(string name, string text)
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public async Task Account_logs_in_reads_settings_and_logs_out()
        {
            var alice = await App.NewUser();
            await App.SignIn(alice);
            Assert.NotNull(await API_Request.Get_Settings_Async());
            // App.NewUser registered each user with the email name + "@example.com", so this
            // address exists on the server.
            Assert.Equal("Email Has Been Send", await API_Request.ForgetPassword_Async(alice.Name + "@example.com"));
            Assert.Equal("Done", await API_Request.Logout_Request_Async());
            // Compare the signed-in call at the end of the blocks test, which gives an empty list.
            // Made after logging out, the same call is expected to give null.
            Assert.Null(await API_Request.Get_blocked_Users_Async());
        }

        [Fact]
        public async Task Errors_come_back_as_the_client_reads_them()
        {
            var alice = await App.NewUser();
            // Unlike App.SignIn, which asserts "200", this reads the raw answer: api_status "400"
            // and an errors text naming the incorrect login.
            var refused = await API_Request.Login_Request_Async(alice.Name, "wrong", "test");
            Assert.Equal("400", refused["api_status"].ToString());
            Assert.Contains("Incorrect", refused["errors"].ToString());
            Assert.Equal("Email not found", await API_Request.ForgetPassword_Async("nobody@example.com"));
            await App.SignIn(alice);
            // "purple" is not a gender, so the call returns the server's error text instead of
            // "Updated". Only that some text came back is checked, not its wording.
            var error = await API_Request.Update_Settings_Async("purple", "user_gender");
            Assert.False(string.IsNullOrEmpty(error));
            Assert.NotEqual("Updated", error);
        }

        [Fact]
        public async Task Friends_search_and_blocks_follow_the_server_state()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            Assert.Equal("Succes", await API_Request.Send_FriendorFollowUser_Async(bob.Id));
            var friends = await API_Request.Get_users_friends_Async("0");
            Assert.Equal(bob.Id, Assert.Single(friends)["user_id"].ToString());
            // The name App.NewUser returns is the registered username, hence the comparison with
            // "username".
            Assert.Equal(bob.Name, (await API_Request.Get_user_data_Async(bob.Id))["username"].ToString());
            Assert.Single(await API_Request.Get_SearchRequest_Async(bob.Name, "", "", ""));

            Assert.Equal("Succes", await API_Request.Send_blockOrUnblockUsers_Async(bob.Id, "block"));
            Assert.Equal(bob.Id, Assert.Single(await API_Request.Get_blocked_Users_Async())["user_id"].ToString());
            // While bob is blocked the search hides him. ServerState.Blocked counts a block made
            // in either direction.
            Assert.Empty(await API_Request.Get_SearchRequest_Async(bob.Name, "", "", ""));
            Assert.Equal("Succes", await API_Request.Send_blockOrUnblockUsers_Async(bob.Id, "un-block"));
            Assert.Empty(await API_Request.Get_blocked_Users_Async());
        }

        [Fact]
        public async Task Messages_are_sent_read_listed_and_deleted()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            var sent = Assert.Single(await API_Request.Sent_New_Message_Async(bob.Id, "hi <bob>\nsecond line", "", "", ""));
            // MessageJson sets the position to "right" when the viewer is the sender, and type is
            // position + "_" + Kind. Bob reading the same message below gets "left_text".
            Assert.Equal("right_text", sent["type"].ToString());
            await API_Request.Sent_New_Message_Async(bob.Id, "again", "", "", "");

            await App.SignIn(bob);
            var read = await API_Request.Get_User_Messages_Async(alice.Id, "0", "0");
            Assert.Equal(2, read.Count);
            Assert.Equal("left_text", read[0]["type"].ToString());
            Assert.Equal("hi <bob>\nsecond line", IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(read[0]["text"].ToString())));
            // The list comes oldest first, since read[0] is the first message sent. Loading more
            // before the second message's id should therefore return only the first.
            Assert.Single(await API_Request.Messages_Loadmore_Async(alice.Id, read[1]["id"].ToString()));
            // Asking for updates after the first message's id brings back the newer "again".
            Assert.Contains("again", await API_Request.Updater_Messages_Async(alice.Id, "0", read[0]["id"].ToString()));
            Assert.Contains(alice.Name, await API_Request.Get_users_list_Async());
            // The delete is made by bob, so the conversation empties in his view, as the next read
            // shows.
            Assert.Equal("Deleted", await API_Request.Delete_Messages_Async(alice.Id));
            Assert.Empty(await API_Request.Get_User_Messages_Async(alice.Id, "0", "0"));
        }

        [Fact]
        public async Task Profile_settings_and_colour_are_stored()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            // User.Name joins first_name and last_name and trims the result. Only when both are
            // empty does it fall back to the username, so this makes the name "Alice Smith".
            Assert.Equal("Updated", await API_Request.Update_MyProfile_Async("{\"first_name\":\"Alice\",\"last_name\":\"Smith\"}", "profile"));
            Assert.Equal("Updated", await API_Request.Update_Settings_Async("female", "user_gender"));
            // Chat colours are kept per pair of users. ServerState.Pair orders the two ids low
            // then high, so either user's change lands on the same entry.
            Assert.Equal("Updated", await API_Request.Change_color_Async(bob.Id, "#ff0000"));
            var me = await API_Request.Get_user_data_Async(alice.Id);
            Assert.Equal("Alice Smith", me["name"].ToString());
            Assert.Equal("female", me["gender"].ToString());
        }

        [Fact]
        public async Task Stories_are_posted_seen_by_followers_and_deleted()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            Assert.Equal("200", await API_Request.CreateStory_Async("Hello", "first story", TempFile("story.jpg", "picture"), "image"));
            await App.SignIn(bob);
            // Bob does not follow alice yet, so her story is hidden from him. After the follow on
            // the next line it is his only story.
            Assert.Empty(await API_Request.Get_Story_Request_Async());
            await API_Request.Send_FriendorFollowUser_Async(alice.Id);
            var story = Assert.Single(await API_Request.Get_Story_Request_Async());
            Assert.Equal("Hello", story["title"].ToString());
            // Bob is not the story's owner, so his delete is expected to give null. The owner's
            // delete below answers "Done".
            Assert.Null(await API_Request.Delete_Story_Async(story["id"].ToString()));
            await App.SignIn(alice);
            Assert.Equal("Done", await API_Request.Delete_Story_Async(story["id"].ToString()));
        }

        [Fact]
        public async Task Calls_are_answered_or_declined_by_the_other_user()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            var audio = await API_Request.Create_Twilio_Audio_Call_Answer_Async(bob.Id);
            var video = await API_Request.Create_Twilio_Video_Call_Answer_Async(bob.Id);
            var agora = await API_Request.Create_Agora_Call_Event_Async(bob.Id, "video");
            // A call stays "calling" only for RingSeconds (40) of server time. After that,
            // CallStatus turns it into "no_answer", so this check relies on being made right after
            // the call is created.
            Assert.Equal("calling", await API_Request.Check_Twilio_Call_Answer_Async(audio.id, "audio"));

            await App.SignIn(bob);
            // Answering a Twilio audio call returns a URL rather than a status word.
            Assert.StartsWith("http", await API_Request.Send_Twilio_Audio_Call_Answer_Async("answer", audio.id));
            Assert.Equal("Decline", await API_Request.Send_Twilio_Video_Call_Answer_Async("decline", video.id));
            Assert.Equal("200", await API_Request.Send_Agora_Call_Action_Async("answer", agora.id));

            await App.SignIn(alice);
            // Alice reads the statuses bob's answers left on the server: one answered, one
            // declined, one answered.
            Assert.Equal("answered", await API_Request.Check_Twilio_Call_Answer_Async(audio.id, "audio"));
            Assert.Equal("declined", await API_Request.Check_Twilio_Call_Answer_Async(video.id, "video"));
            Assert.Equal("answered", await API_Request.Check_Agora_Call_Answer_Async(agora.id, "video"));
        }

        [Fact]
        public async Task Files_are_sent_as_messages()
        {
            var alice = await App.NewUser();
            var bob = await App.NewUser("bob");
            await App.SignIn(alice);
            Assert.Equal("200", await API_Request.CreateAttached_MessageFile_Async("", bob.Id, TempFile("notes.txt", "some notes"), "1"));
            Assert.Equal("200", await API_Request.CreateAttached_Message_Async("", bob.Id, TempFile("photo.png", "not really"), "2"));
            var messages = await API_Request.Get_User_Messages_Async(bob.Id, "0", "0");
            // Alice is the sender, so both messages are "right_". The text file comes back as a
            // file message and the .png as an image, in sending order.
            Assert.Equal(new[] { "right_file", "right_image" }, messages.Select(m => m["type"].ToString()));
            Assert.Equal("notes.txt", messages[0]["mediaFileName"].ToString());
        }
    }
}
