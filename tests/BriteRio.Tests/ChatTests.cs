// The chat window: loading a conversation, sending a text and sending a sticker from the panel.
using System.Collections.ObjectModel;
using Android.Content;
using Android.Support.V4.View;
using AndroidHost;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.ChatWindow;
using BriteRio.Resources.Activities.StickersFragments;
using BriteRio.Resources.Activities.Tab;
using BriteRio.Resources.Functions;

namespace BriteRio.Tests
{
    public class ChatTests
    {
        /// <summary>Signs in a user with a contact who wrote first, opens their chat and a chat list row for them.</summary>
        private static async Task<((string Name, string Id) Me, (string Name, string Id) Other)> OpenChat()
        {
            App.Reset();
            var me = await App.NewUser("me");
            var other = await App.NewUser("friend");
            await App.SignIn(other);
            await API_Request.Sent_New_Message_Async(me.Id, "Hi <you>\nthere", "", "", "");
            await App.SignIn(me);
            // The chat list's adapter is replaced with one holding a single row for the other
            // user. This is that row.
            Last_Messages_Fragment.mAdapter = new Last_Messages_Adapter.RecylerMessageAdapter(null,
                new ObservableCollection<Classes.Users> { new Classes.Users { user_id = other.Id, M_text = "" } });
            Host.StartActivity(new Intent(Host.AppContext, typeof(ChatWindow_Activity)).PutExtra("UserID", other.Id));
            Host.Settle();
            return (me, other);
        }

        /// <summary>
        /// This leaves the given user signed in and returns the conversation as that user's side of
        /// the server sees it.
        /// </summary>
        private static async Task<Newtonsoft.Json.Linq.JArray> ConversationOf((string Name, string Id) user, string with)
        {
            await App.SignIn(user);
            return await API_Request.Get_User_Messages_Async(with, "0", "0");
        }

        [Fact]
        public async Task Opening_a_chat_shows_the_contacts_name_and_messages()
        {
            var (_, other) = await OpenChat();
            Assert.Contains("chatTopToolbar Toolbar \"" + other.Name + "\"", App.Screen);
            // The screen dump writes the newline as \n. The brackets appear as sent, so the window
            // has decoded the server's HTML-encoded text.
            Assert.Contains("AutoLinkTextView AutoLinkTextView \"Hi <you>\\nthere\"", App.Screen);
            Assert.Equal("left_text", Classes.MessageList.Single().type);
            Assert.Equal(1, ChatWindow_Activity.mAdapter.GetItemViewType(0));
        }

        [Fact]
        public async Task Sending_a_text_shows_it_and_the_server_confirms_it()
        {
            var (me, other) = await OpenChat();
            App.Do("type messageEditText See you soon");
            var screen = App.Do("tap sendButton");
            Assert.Contains("\"See you soon\"", screen);
            var sent = Classes.MessageList.Last();
            Assert.Equal("right_text", sent.type);
            Assert.Equal("See you soon", Last_Messages_Fragment.mAdapter.mUsers[0].M_text);
            // On the other user's side the same message is "left_text". Its text has no characters
            // that need encoding, so it comes back unchanged.
            var onServer = (await ConversationOf(other, me.Id)).Last();
            Assert.Equal("left_text", onServer["type"].ToString());
            Assert.Equal("See you soon", onServer["text"].ToString());
            // Once the server confirms the message, the local one carries the id the server gave
            // it.
            Assert.Equal(onServer["id"].ToString(), sent.M_id);
        }

        [Fact]
        public async Task Sending_a_sticker_from_the_panel_closes_it_and_works_offline_too()
        {
            var (me, other) = await OpenChat();
            var window = (ChatWindow_Activity)Host.Top;
            Assert.Contains("stickerRecylerview RecyclerView", App.Do("tap stickerButton"));
            App.Do("tab 2");
            var screen = App.Do("tap stickerRecylerview 2");
            Assert.DoesNotContain("stickerRecylerview", screen);
            // A sticker tapped in the panel is sent, the panel closes, and the button's Tag
            // records the closed state.
            Assert.Equal("Closed", window.Chat_stickerButton.Tag.ToString());
            Assert.Contains("ImageViewAsync ImageViewAsync <" + Stickers.StickerList3[2] + ">", screen);
            Assert.Equal(Language.Lbl_SendStickerFile, Last_Messages_Fragment.mAdapter.mUsers[0].M_text);

            // Pressing the button again closes the panel; offline a sticker still shows, with the message.
            App.Do("tap stickerButton");
            // The first tap above reopened the panel; this second tap closes it.
            Assert.DoesNotContain("stickerRecylerview", App.Do("tap stickerButton"));
            App.Do("offline");
            App.Do("tap stickerButton");
            var pager = window.FindViewById<ViewPager>(Resource.Id.viewpagerSticker);
            ((StickerFragment1)((StickersTab_Adapter)pager.Adapter).Fragments[0]).TimeNow = "00:00"; // as if opened long ago
            // Read on both sides of the tap, so a minute changing in between still passes. The
            // message's time comes from the clock at sending, not from the fragment's TimeNow.
            var before = DateTime.Now.ToString("hh:mm");
            screen = App.Do("tap stickerRecylerview 3");
            Assert.Contains(Classes.MessageList.Last().time_text, new[] { before, DateTime.Now.ToString("hh:mm") });
            Assert.Contains("<" + Stickers.StickerList1[3] + ">", screen);
            // Offline, the sticker is still added to the chat, and the connection error is
            // reported as a toast.
            Assert.Contains("[toast] " + Language.Lbl_Error_check_internet_connection, App.Log);

            // The last message on the server is the sticker sent while online. The offline one
            // never reached it.
            var onServer = (await ConversationOf(other, me.Id)).Last();
            Assert.Equal("left_sticker", onServer["type"].ToString());
            Assert.Equal(Stickers.StickerList3[2], onServer["media"].ToString());
        }
    }
}
