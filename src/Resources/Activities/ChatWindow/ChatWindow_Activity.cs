/*
 * The conversation with one user, opened with the "UserID" extra. It loads the messages from the
 * server into Classes.MessageList and shows them through the message adapter, sends what is
 * typed in the text box, and opens or closes the sticker panel (Chat_StickersTab_Fragment) in
 * TopFragmentHolder. A sent message is shown at once; MessageController updates it through
 * Update_One_Messeges when the server confirms it. The user id and the adapter are static so the
 * sticker fragments and MessageController can reach them.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.View.Animation;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;
using Newtonsoft.Json.Linq;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace BriteRio.Resources.Activities.ChatWindow
{
    [Activity(Theme = "@style/MyTheme")]
    public class ChatWindow_Activity : AppCompatActivity
    {
        /// <summary>
        /// Set from the "UserID" extra on each OnCreate. Because it is static, opening another chat
        /// window overwrites it, and the sticker pages and the send path read whichever value was
        /// set last.
        /// </summary>
        public static string userid;
        /// <summary>
        /// Built around Classes.MessageList in OnCreate. It is static so that Update_One_Messeges,
        /// itself static, can find and refresh a message without an activity instance.
        /// </summary>
        public static ChatMessages_Adapter mAdapter;
        public ImageView Chat_stickerButton;
        public View TopFragmentHolder;
        /// <summary>
        /// Holds the panel created on opening, so that the closing branch removes that same
        /// fragment.
        /// </summary>
        public Android.Support.V4.App.Fragment Chat_StickersTab_BoxFragment;

        private Toolbar TopToolbar;
        private RecyclerView ChatRecyler;
        private EditText EditText_Message;
        private ImageView Chat_sendButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.ChatWindow);

                // A missing extra leaves userid null. The contact lookup then finds nothing, and
                // Get_Messages fills in the toolbar title later.
                userid = Intent.GetStringExtra("UserID");

                TopToolbar = FindViewById<Toolbar>(Resource.Id.chatTopToolbar);
                ChatRecyler = FindViewById<RecyclerView>(Resource.Id.recyler);
                EditText_Message = FindViewById<EditText>(Resource.Id.messageEditText);
                Chat_sendButton = FindViewById<ImageView>(Resource.Id.sendButton);
                Chat_stickerButton = FindViewById<ImageView>(Resource.Id.stickerButton);
                TopFragmentHolder = FindViewById<View>(Resource.Id.TopFragmentHolder);

                SetSupportActionBar(TopToolbar);

                // The cached contact list is the first source of the toolbar title. When no
                // contact matches, the title stays empty and Get_Messages looks for a name.
                var contact = Classes.UserContactsList.FirstOrDefault(a => a.user_id == userid);
                if (contact != null)
                    TopToolbar.Title = contact.name;

                // MessageList is shared, so it is emptied before the adapter is built to keep
                // messages from an earlier conversation out of this one.
                Classes.MessageList.Clear();
                mAdapter = new ChatMessages_Adapter(Classes.MessageList);
                ChatRecyler.SetLayoutManager(new LinearLayoutManager(this));
                ChatRecyler.SetAdapter(mAdapter);

                // The tag records whether the sticker panel is open, and ChatStickerButtonOnClick
                // reads it to choose between opening and closing.
                Chat_stickerButton.Tag = "Closed";
                Chat_stickerButton.Click += ChatStickerButtonOnClick;
                Chat_sendButton.Click += ChatSendButtonOnClick;

                // Not awaited, so the screen appears at once and the messages fill in when the
                // request returns.
                Get_Messages();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private async void Get_Messages()
        {
            try
            {
                if (!IMethods.CheckConnectivity(this))
                {
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    return;
                }

                // A null result leaves the list as it is; only the title fallback below still
                // runs.
                var messages = await API_Request.Get_User_Messages_Async(userid, "0", "0");
                if (messages != null)
                {
                    // The server's messages replace the whole list, each converted through
                    // ToMessage.
                    Classes.MessageList.Clear();
                    foreach (var message in messages)
                        Classes.MessageList.Add(ToMessage(message));

                    mAdapter.NotifyDataSetChanged();
                    ChatRecyler.ScrollToPosition(mAdapter.ItemCount - 1);
                }

                // The title is empty only when no cached contact matched in OnCreate.
                if (string.IsNullOrEmpty(TopToolbar.Title))
                {
                    // The other side's name comes with each message it sent; without one, ask the server.
                    var otherUser = messages?.Select(a => a["messageUser"]).FirstOrDefault(a => a?["user_id"]?.ToString() == userid);
                    var name = otherUser?["name"]?.ToString();
                    // As a last resort the name comes from the user's profile on the server; a
                    // null result leaves the title null.
                    if (string.IsNullOrEmpty(name))
                        name = (await API_Request.Get_user_data_Async(userid))?["name"]?.ToString();
                    TopToolbar.Title = name;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private static Classes.Message ToMessage(JToken message)
        {
            // Empty when the message has no text, so the contact split below always works on a
            // string.
            var text = message["text"]?.ToString() ?? "";
            var item = new Classes.Message
            {
                M_id = message["id"]?.ToString(),
                from_id = message["from_id"]?.ToString(),
                group_id = message["group_id"]?.ToString(),
                to_id = message["to_id"]?.ToString(),
                text = IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(text)),
                media = message["media"]?.ToString(),
                mediaFileName = message["mediaFileName"]?.ToString(),
                mediaFileNames = message["mediaFileNames"]?.ToString(),
                time = message["time"]?.ToString(),
                seen = message["seen"]?.ToString(),
                deleted_one = message["deleted_one"]?.ToString(),
                deleted_two = message["deleted_two"]?.ToString(),
                sent_push = message["sent_push"]?.ToString(),
                notification_id = message["notification_id"]?.ToString(),
                type_two = message["type_two"]?.ToString(),
                stickers = IMethods.Fun_String.StringNullRemover(message["stickers"]?.ToString()),
                time_text = message["time_text"]?.ToString(),
                position = message["position"]?.ToString(),
                type = message["type"]?.ToString(),
                file_size = message["file_size"]?.ToString(),
                avatar = message["messageUser"]?["avatar"]?.ToString(),
            };

            // A contact is sent as encoded JSON: the name and number sit between its quotes.
            if (item.type == "right_contact" || item.type == "left_contact")
            {
                // For a text such as
                // {&quot;a&quot;:&quot;Name&quot;,&quot;b&quot;:&quot;Number&quot;}, splitting on
                // the entity gives nine pieces. Index 3 is then the name and index 7 the number.
                string[] output = text.Split(new[] { "&quot;" }, StringSplitOptions.None);
                // Index 7 can only be read when there are at least eight pieces; shorter text
                // leaves the contact fields unset.
                if (output.Length > 7)
                {
                    item.ContactName = output[3];
                    item.ContactNumber = output[7];
                }
            }
            return item;
        }

        private void ChatSendButtonOnClick(object sender, EventArgs e)
        {
            try
            {
                var text = EditText_Message.Text;
                if (string.IsNullOrWhiteSpace(text))
                    return;

                // Whole seconds since the Unix epoch serve as a temporary M_id.
                // Update_One_Messeges matches by M_id, so a later update must carry this id to
                // replace this entry.
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                // The message is shown before it is sent, as a right-side text from the signed-in
                // user.
                mAdapter.Add(new Classes.Message
                {
                    M_id = unixTimestamp.ToString(),
                    from_id = API_Request.User_id,
                    to_id = userid,
                    text = text,
                    time_text = DateTime.Now.ToString("hh:mm"),
                    position = "right",
                    type = "right_text"
                });
                ChatRecyler.ScrollToPosition(mAdapter.ItemCount - 1);
                // The box is cleared only after its text has been copied into the local that gets
                // sent.
                EditText_Message.Text = "";

                // The send is not awaited, so the click returns at once. Without a connection the
                // message stays in the list and only a toast appears.
                if (IMethods.CheckConnectivity(this))
                    MessageController.SendMessageTask(userid, text, "", "", "").ConfigureAwait(false);
                else
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private void ChatStickerButtonOnClick(object sender, EventArgs e)
        {
            try
            {
                var interpolator = new FastOutSlowInInterpolator();
                // An "Opened" tag closes the panel; any other tag, including the initial "Closed",
                // opens it.
                if (Chat_stickerButton.Tag?.ToString() == "Opened")
                {
                    Chat_stickerButton.Tag = "Closed";
                    ResetButtonTags();
                    Chat_stickerButton.Drawable.SetTint(Color.ParseColor("#888888"));
                    // Slides the holder 1200 pixels down over 300 ms. The fragment is removed at
                    // once, without waiting for the animation to finish.
                    TopFragmentHolder.Animate().SetInterpolator(interpolator).TranslationY(1200).SetDuration(300);
                    SupportFragmentManager.BeginTransaction().Remove(Chat_StickersTab_BoxFragment).Commit();
                }
                else
                {
                    ResetButtonTags();
                    Chat_stickerButton.Tag = "Opened";
                    // The icon takes the main color while the panel is open and is grey when it is
                    // closed.
                    Chat_stickerButton.Drawable.SetTint(Color.ParseColor(Settings.MainColor));
                    // A new fragment is made on every opening, because closing removed the
                    // previous one.
                    Chat_StickersTab_BoxFragment = new Chat_StickersTab_Fragment();
                    TopFragmentHolder.Animate().SetInterpolator(interpolator).TranslationY(0).SetDuration(300);
                    SupportFragmentManager.BeginTransaction().Add(Resource.Id.TopFragmentHolder, Chat_StickersTab_BoxFragment).Commit();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Marks the panel buttons closed; the sticker button is the only panel button here.
        /// </summary>
        public void ResetButtonTags()
        {
            Chat_stickerButton.Tag = "Closed";
        }

        public static void Update_One_Messeges(Classes.Message message)
        {
            try
            {
                // Looks for the entry with the same M_id. When none matches, the lookup gives null
                // and the index check below skips the update.
                var index = mAdapter.mMessages.IndexOf(mAdapter.mMessages.FirstOrDefault(a => a.M_id == message.M_id));
                if (index > -1)
                {
                    // Replaces the entry in place and redraws only that row.
                    mAdapter.mMessages[index] = message;
                    mAdapter.NotifyItemChanged(index);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
