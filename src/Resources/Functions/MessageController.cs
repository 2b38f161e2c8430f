/*
 * Sends an outgoing chat message through API_Request and matches the server's reply to the copy
 * already queued locally. It then updates four places: the in-memory message list, the
 * conversation rows of Last_Messages_Fragment, the SQLite store and the chat window.
 * SendMessageTask is the entry point for sending: it awaits the server call and passes the
 * returned JArray to UpdatelastIdMessage, which finds each pending entry by comparing its M_id
 * with the reply's send_time. Get_usersContacts_APi works on its own: it merges the friend list
 * into Classes.UserContactsList and writes that list to SQLite. Each method catches its
 * exceptions, so callers see no failure.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BriteRio.Resources.Activities.ChatWindow;
using BriteRio.Resources.Activities.SettingsPreferences;
using BriteRio.Resources.Activities.Tab;

namespace BriteRio.Resources.Functions
{
    /// <summary>
    /// Holds static methods only. All state they touch lives in shared static members of other
    /// classes: Classes.MessageList, Classes.UserContactsList, Last_Messages_Fragment.mAdapter and
    /// SettingsPrefsFragment.S_SoundControl. If any of these is unset when a method runs, the
    /// method's own catch handles the resulting exception.
    /// </summary>
    public class MessageController
    {
        /// <summary>
        /// Passes userid, text, contact, image_url and stickerid to
        /// API_Request.Sent_New_Message_Async unchanged. A non-null reply is then matched to the
        /// pending entry through UpdatelastIdMessage, with image_url given as its filepath
        /// argument. A null reply stops here, so the locally queued message keeps its M_id equal to
        /// the send_time value it was stored with.
        /// </summary>
        public static async Task SendMessageTask(string userid, string text, string contact, string image_url, string stickerid)
        {
            try
            {
                // The reply is a JArray of message objects; each element is read by key in
                // UpdatelastIdMessage.
                JArray message = await API_Request.Sent_New_Message_Async(userid, text, contact, image_url, stickerid);
                if (message != null)
                {
                    UpdatelastIdMessage(message, image_url);
                }
            }
            catch (Exception e)
            {
                // Any exception from the request or the matching step is caught and its text kept
                // only in this local. The returned task therefore completes normally, and the
                // caller gets no signal that sending failed.
                var x = e.ToString();
            }
        }

        /// <summary>
        /// For each message in the reply that matches a pending entry in Classes.MessageList, this
        /// method does six things in order: it gives the entry the server's id and state, moves the
        /// partner's row to the top of the conversation list with a preview text, saves the entry
        /// to SQLite, refreshes the chat window and plays a send sound if sound is on. Messages
        /// with no matching pending entry are read but change nothing.
        /// </summary>
        public static void UpdatelastIdMessage(JArray ChatMessages, string filepath)
        {
            // One try block covers the whole loop. Indexing a JObject by a missing name gives
            // null, and ToString on it throws, so a missing key stops the current message and
            // every later one. Entries updated before the failure keep their changes and stay
            // saved.
            try
            {
                // Messages are handled in array order, each on its own; one message's result never
                // affects another's lookup except through the M_id rewrite.
                foreach (var message in ChatMessages)
                {
                    // Every key read here is required, and all are read before the lookup. A
                    // message missing any of them ends the loop even if it would not have matched
                    // a pending entry.
                    string M_id = message["id"].ToString();
                    string from_id = message["from_id"].ToString();
                    string group_id = message["group_id"].ToString();
                    string to_id = message["to_id"].ToString();
                    // decrypted is the display text: the raw text is passed through
                    // DecodeStringWithEnter and then DecodeString. rawText keeps the undecoded
                    // value, which the right_contact branch splits on the literal &quot; sequence.
                    var decrypted = IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(message["text"].ToString()));
                    var rawText = message["text"].ToString();
                    string media = message["media"].ToString();
                    string mediaFileName = message["mediaFileName"].ToString();
                    string mediaFileNames = message["mediaFileNames"].ToString();
                    string time = message["time"].ToString();
                    string seen = message["seen"].ToString();
                    string deleted_one = message["deleted_one"].ToString();
                    string deleted_two = message["deleted_two"].ToString();
                    string sent_push = message["sent_push"].ToString();
                    string notification_id = message["notification_id"].ToString();
                    string type_two = message["type_two"].ToString();
                    // Of the message fields, only stickers goes through StringNullRemover; it is
                    // searched for ".gif" below.
                    string stickers = IMethods.Fun_String.StringNullRemover(message["stickers"].ToString());
                    string time_text = message["time_text"].ToString();
                    string position = message["position"].ToString();
                    string type = message["type"].ToString();
                    string file_size = message["file_size"].ToString();
                    // send_time links this reply to the locally queued copy; see the lookup below.
                    string send_time = message["send_time"].ToString();

                    // messageUser is a nested object, and both it and its avatar key are required
                    // like the flat fields. avatarUser becomes media in the contact branch and
                    // avatar in the catch-all branch.
                    var messageUser = JObject.FromObject(message)["messageUser"];
                    var avatarUser = messageUser["avatar"].ToString();
                     

                    // The pending entry was stored with the send_time value in M_id. Every branch
                    // below matches on that value and then overwrites M_id with the server id, so
                    // a second reply for the same message finds nothing unless the two ids are
                    // equal. Only the first entry holding that value is updated.
                    var check = Classes.MessageList.FirstOrDefault(a => a.M_id == send_time);
                    // With no pending entry, this message is not updated, saved, shown or sounded.
                    if (check != null)
                    {
                        // A text-type message whose decoded text is empty and whose stickers
                        // contain ".gif" gets the unsupported-content label as its text. Only the
                        // right_text branch keeps that label. The catch-all branch, which also
                        // handles left_text, later sets check.text from decrypted and so replaces
                        // it.
                        if (decrypted == "")
                        {
                            if (type == "right_text" || type == "left_text")
                            {
                                if (stickers.Contains(".gif"))
                                {
                                    check.text = Language.Lbl_TextChatNotSupported;
                                }
                            }
                        }

                        // The right_* branches update only M_id, time_text, type and a fixed
                        // "right" position; the contact branch also sets the contact fields and
                        // media. Every other field of the pending entry keeps its local value. Any
                        // other type, including all left_* types, goes to the final branch, which
                        // copies every field from the reply.
                        if (type == "right_text")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            // The conversation row is found by the recipient to_id. If that
                            // partner has no row, the list is left as it is, but the entry is
                            // still saved below.
                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                // index repeats the same user_id search, so it is lastUser's own
                                // position and is never negative once lastUser was found.
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // An empty decoded text falls back to a localized label for
                                    // the row preview. Only the local variable changes; check.text
                                    // is not assigned in this branch.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendMessage;

                                    // Setting M_text on the shared row object changes the preview
                                    // the conversation list shows for this partner.
                                    lastUser.M_text = decrypted;

                                    // Moving the row to position 0 puts the conversation with the
                                    // newest sent message first. Example: with rows [A, B, C] and
                                    // to_id matching C at index 2, the list becomes [C, A, B].
                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUser);

                                    // The position passed here comes from searching for a row
                                    // whose M_id equals the new server id, not from the user
                                    // match. The range notification after it covers positions 0 to
                                    // ItemCount-1, so every row shifted by the move is redrawn.
                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            // Saving happens whether or not a conversation row was found, so the
                            // stored copy always carries the server id once matched.
                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_sticker")
                        {
                            // Sticker sends use the sticker label as the preview fallback. Unlike
                            // the text branch, they neither call Update on the row nor send the
                            // single-item notification; only the full-range notification follows
                            // the move.
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // The sticker label is applied only when the decoded text is
                                    // empty.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendStickerFile;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_contact")
                        {
                            // Contact messages carry the contact inside text containing &quot;
                            // sequences. Splitting on that literal puts the name at index 3 and
                            // the number at index 7. Example:
                            // {&quot;a&quot;:&quot;X&quot;,&quot;b&quot;:&quot;Y&quot;} splits
                            // into "{", "a", ":", "X", ",", "b", ":", "Y", "}", so output[3] is X
                            // and output[7] is Y.
                            string[] separator = { "&quot;" };
                            string[] output = rawText.Split(separator, StringSplitOptions.None);

                            // Text that splits into fewer than eight pieces makes this indexing
                            // throw. The outer catch takes it, and the remaining messages in the
                            // reply are not handled.
                            var ContactName = output[3];
                            var PhoneNumber = output[7];

                            // Only ContactName and ContactNumber are set from the split;
                            // check.text keeps the value the entry already held.
                            check.ContactName = ContactName;
                            check.ContactNumber = PhoneNumber;

                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";
                            // For contacts, the sender's avatar from messageUser goes into media,
                            // which the other right_* branches leave untouched.
                            check.media = avatarUser;

                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // Contacts use the generic send-message label as their preview
                                    // fallback. Like stickers, they refresh the list with only the
                                    // range notification.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendMessage;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_file")
                        {
                            // The file, video, image and audio branches repeat the text branch
                            // step for step: Move, Update, single-item notification, then full
                            // range. They differ only in the fallback preview label.
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // The file label is used when the decoded text is empty.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendFile;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUser);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_video")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // The video label is used when the decoded text is empty.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendVideoFile;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUser);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_image")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // The image label is used when the decoded text is empty.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendImageFile;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUser);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_audio")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // The audio label is used when the decoded text is empty.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendAudioFile;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUser);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else
                        {
                            // Catch-all for every type not listed above, including all left_*
                            // types. The pending entry is overwritten with every field from the
                            // reply, including the reply's own position value rather than a fixed
                            // "right".
                            check.M_id = M_id;
                            check.from_id = from_id;
                            check.group_id = group_id;
                            check.to_id = to_id;
                            // check.text takes decrypted before the empty-text fallback below. An
                            // empty decoded text is therefore stored empty, and any ".gif" label
                            // set above is replaced.
                            check.text = decrypted;
                            check.media = media;
                            check.mediaFileName = mediaFileName;
                            check.mediaFileNames = mediaFileNames;
                            check.time = time;
                            check.seen = seen;
                            check.deleted_one = deleted_one;
                            check.deleted_two = deleted_two;
                            check.sent_push = sent_push;
                            check.notification_id = notification_id;
                            check.type_two = type_two;
                            check.stickers = stickers;
                            check.time_text = time_text;
                            check.position = position;
                            check.type = type;
                            check.file_size = file_size;
                            // avatar is set only in this branch; the contact branch puts the same
                            // value into media instead.
                            check.avatar = avatarUser;

                            // Even for left_* types, the row is looked up by to_id from the reply.
                            var lastUser = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUser != null)
                            {
                                var index = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (index > -1)
                                {
                                    // The fallback label changes only the row preview, not the
                                    // stored text set above.
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendMessage;

                                    lastUser.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(index, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUser);

                                    // As in the text branch, the single-item notification uses the
                                    // row whose M_id equals the new server id.
                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }

                        // update in message floating
                        ChatWindow_Activity.Update_One_Messeges(check);
                          
                        // The sound plays once for each matched message, so a reply holding
                        // several matched messages plays it several times. It is skipped when the
                        // sound setting is off.
                        if (SettingsPrefsFragment.S_SoundControl)
                            IMethods.AudioRecorderAndPlayer.PlayAudioFromAsset("Popup_SendMesseges.mp3");
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the exception; see the note at the try block about partial processing.
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Fetches the friend list and merges each entry into Classes.UserContactsList by user_id.
        /// Known contacts are updated field by field, unknown ones are appended with the default
        /// chat color, and then the whole list is written to SQLite. Contacts already in the list
        /// but absent from the reply are kept. Because the method is async void, it cannot be
        /// awaited, and a caller cannot tell when the merge and save have finished.
        /// </summary>
        public static async void Get_usersContacts_APi()
        {
            try
            {
                // One request is made, with "0" as after_user_id; no later request is made with
                // another id.
                string after_user_id = "0";
                var usersContacts = await API_Request.Get_users_friends_Async(after_user_id);
                // A null result skips both the merge and the SQLite write.
                if (usersContacts != null)
                {
                    foreach (var contact in usersContacts)
                    {
                        Classes.UserContacts contacts = new Classes.UserContacts();

                        // Each item becomes a JObject so fields can be read by name. A missing
                        // name gives null, and ToString on it throws.
                        var jsonObject = JObject.FromObject(contact);

                        string user_id = "";
                        // user_id is read in its own try. An item without it leaves user_id empty
                        // and is skipped by the check below instead of ending the whole loop.
                        try
                        {
                            user_id = jsonObject["user_id"].ToString();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);
                        }

                        if (!string.IsNullOrEmpty(user_id))
                        {
                            // Every field from here on is required except user_platform. A missing
                            // one throws to the outer catch, which ends the loop for all later
                            // items and skips the SQLite write; contacts merged before that stay
                            // changed in memory.
                            string username = jsonObject["username"].ToString();
                            string email = jsonObject["email"].ToString();
                            string first_name = jsonObject["first_name"].ToString();
                            string last_name = jsonObject["last_name"].ToString();
                            string avatar = jsonObject["avatar"].ToString();
                            string cover = jsonObject["cover"].ToString();
                            string relationship_id = jsonObject["relationship_id"].ToString();
                            // Free-text and link fields go through StringNullRemover before
                            // storage; the rest keep the token's raw text.
                            string address = IMethods.Fun_String.StringNullRemover(jsonObject["address"].ToString());
                            string working = IMethods.Fun_String.StringNullRemover(jsonObject["working"].ToString());
                            string working_link = jsonObject["working_link"].ToString();
                            // about is decoded with the same DecodeStringWithEnter then
                            // DecodeString chain used for message text, then passed through
                            // StringNullRemover.
                            string about = IMethods.Fun_String.StringNullRemover(IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(jsonObject["about"].ToString())));
                            string school = IMethods.Fun_String.StringNullRemover(jsonObject["school"].ToString());
                            string gender = jsonObject["gender"].ToString();
                            string birthday = jsonObject["birthday"].ToString();
                            string website = IMethods.Fun_String.StringNullRemover(jsonObject["website"].ToString());
                            string facebook = IMethods.Fun_String.StringNullRemover(jsonObject["facebook"].ToString());
                            string google = IMethods.Fun_String.StringNullRemover(jsonObject["google"].ToString());
                            string twitter = IMethods.Fun_String.StringNullRemover(jsonObject["twitter"].ToString());
                            string linkedin = IMethods.Fun_String.StringNullRemover(jsonObject["linkedin"].ToString());
                            string youtube = IMethods.Fun_String.StringNullRemover(jsonObject["youtube"].ToString());
                            string vk = IMethods.Fun_String.StringNullRemover(jsonObject["vk"].ToString());
                            string instagram = IMethods.Fun_String.StringNullRemover(jsonObject["instagram"].ToString());
                            string language = jsonObject["language"].ToString();
                            string ip_address = jsonObject["ip_address"].ToString();
                            string follow_privacy = jsonObject["follow_privacy"].ToString();
                            string friend_privacy = jsonObject["friend_privacy"].ToString();
                            string post_privacy = jsonObject["post_privacy"].ToString();
                            string message_privacy = jsonObject["message_privacy"].ToString();
                            string confirm_followers = jsonObject["confirm_followers"].ToString();
                            string show_activities_privacy = jsonObject["show_activities_privacy"].ToString();
                            string birth_privacy = jsonObject["birth_privacy"].ToString();
                            string visit_privacy = jsonObject["visit_privacy"].ToString();
                            string verified = jsonObject["verified"].ToString();
                            string lastseen = jsonObject["lastseen"].ToString();
                            string showlastseen = jsonObject["showlastseen"].ToString();
                            string e_sentme_msg = jsonObject["e_sentme_msg"].ToString();
                            string e_last_notif = jsonObject["e_last_notif"].ToString();
                            string status = jsonObject["status"].ToString();
                            string active = jsonObject["active"].ToString();
                            string admin = jsonObject["admin"].ToString();
                            string registered = jsonObject["registered"].ToString();
                            string phone_number = jsonObject["phone_number"].ToString();
                            string is_pro = jsonObject["is_pro"].ToString();
                            string pro_type = jsonObject["pro_type"].ToString();
                            string joined = jsonObject["joined"].ToString();
                            string timezone = jsonObject["timezone"].ToString();
                            string referrer = jsonObject["referrer"].ToString();
                            string balance = jsonObject["balance"].ToString();
                            string paypal_email = jsonObject["paypal_email"].ToString();
                            string notifications_sound = jsonObject["notifications_sound"].ToString();
                            string order_posts_by = jsonObject["order_posts_by"].ToString();
                            string social_login = jsonObject["social_login"].ToString();
                            string device_id = jsonObject["device_id"].ToString();
                            string web_device_id = jsonObject["web_device_id"].ToString();
                            string wallet = jsonObject["wallet"].ToString();
                            string lat = jsonObject["lat"].ToString();
                            string lng = jsonObject["lng"].ToString();
                            string last_location_update = jsonObject["last_location_update"].ToString();
                            string share_my_location = jsonObject["share_my_location"].ToString();
                            string url = jsonObject["url"].ToString();
                            string name = jsonObject["name"].ToString();
                            string lastseen_unix_time = jsonObject["lastseen_unix_time"].ToString();
                            string lastseen_time_text = jsonObject["lastseen_time_text"].ToString();
                            // user_platform is optional. When the key is absent, the exception is
                            // logged, the value stays empty and the contact is still merged.
                            string user_platform = "";
                            try
                            {
                                user_platform = jsonObject["user_platform"].ToString();
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e);
                            }


                            // Merging is keyed on user_id. If a user_id appears twice in one
                            // reply, the first copy is added and the second updates it, so the
                            // later values win.
                            var check = Classes.UserContactsList.FirstOrDefault(a => a.user_id == user_id);
                            if (check != null)
                            {
                                if (check.user_id != user_id)
                                    check.user_id = user_id;

                                // Each field is replaced only when its new value differs.
                                // ChatColor is not touched here, so an existing contact keeps the
                                // ChatColor it already has.
                                if (check.username != username)
                                    check.username = username;

                                if (check.email != email)
                                    check.email = email;

                                if (check.first_name != first_name)
                                    check.first_name = first_name;

                                if (check.last_name != last_name)
                                    check.last_name = last_name;

                                if (check.avatar != avatar)
                                    check.avatar = avatar;

                                if (check.cover != cover)
                                    check.cover = cover;

                                if (check.relationship_id != relationship_id)
                                    check.relationship_id = relationship_id;

                                if (check.address != address)
                                    check.address = address;

                                if (check.working != working)
                                    check.working = working;

                                if (check.working_link != working_link)
                                    check.working_link = working_link;

                                if (check.about != about)
                                    check.about = about;

                                if (check.school != school)
                                    check.school = school;

                                if (check.gender != gender)
                                    check.gender = gender;

                                if (check.birthday != birthday)
                                    check.birthday = birthday;

                                if (check.website != website)
                                    check.website = website;

                                if (check.facebook != facebook)
                                    check.facebook = facebook;

                                if (check.google != google)
                                    check.google = google;

                                if (check.twitter != twitter)
                                    check.twitter = twitter;

                                if (check.linkedin != linkedin)
                                    check.linkedin = linkedin;

                                if (check.youtube != youtube)
                                    check.youtube = youtube;

                                if (check.vk != vk)
                                    check.vk = vk;

                                if (check.instagram != instagram)
                                    check.instagram = instagram;

                                if (check.language != language)
                                    check.language = language;

                                if (check.ip_address != ip_address)
                                    check.ip_address = ip_address;

                                if (check.follow_privacy != follow_privacy)
                                    check.follow_privacy = follow_privacy;

                                if (check.friend_privacy != friend_privacy)
                                    check.friend_privacy = friend_privacy;

                                if (check.post_privacy != post_privacy)
                                    check.post_privacy = post_privacy;

                                if (check.message_privacy != message_privacy)
                                    check.message_privacy = message_privacy;

                                if (check.confirm_followers != confirm_followers)
                                    check.confirm_followers = confirm_followers;

                                if (check.show_activities_privacy != show_activities_privacy)
                                    check.show_activities_privacy = show_activities_privacy;

                                if (check.birth_privacy != birth_privacy)
                                    check.birth_privacy = birth_privacy;

                                if (check.visit_privacy != visit_privacy)
                                    check.visit_privacy = visit_privacy;

                                if (check.verified != verified)
                                    check.verified = verified;

                                if (check.lastseen != lastseen)
                                    check.lastseen = lastseen;

                                if (check.showlastseen != showlastseen)
                                    check.showlastseen = showlastseen;

                                if (check.e_sentme_msg != e_sentme_msg)
                                    check.e_sentme_msg = e_sentme_msg;

                                if (check.e_last_notif != e_last_notif)
                                    check.e_last_notif = e_last_notif;

                                if (check.status != status)
                                    check.status = status;

                                if (check.active != active)
                                    check.active = active;

                                if (check.admin != admin)
                                    check.admin = admin;

                                if (check.registered != registered)
                                    check.registered = registered;

                                if (check.phone_number != phone_number)
                                    check.phone_number = phone_number;

                                if (check.is_pro != is_pro)
                                    check.is_pro = is_pro;

                                if (check.pro_type != pro_type)
                                    check.pro_type = pro_type;

                                if (check.joined != joined)
                                    check.joined = joined;

                                if (check.timezone != timezone)
                                    check.timezone = timezone;

                                if (check.referrer != referrer)
                                    check.referrer = referrer;

                                if (check.balance != balance)
                                    check.balance = balance;

                                if (check.paypal_email != paypal_email)
                                    check.paypal_email = paypal_email;

                                if (check.notifications_sound != notifications_sound)
                                    check.notifications_sound = notifications_sound;

                                if (check.order_posts_by != order_posts_by)
                                    check.order_posts_by = order_posts_by;

                                if (check.social_login != social_login)
                                    check.social_login = social_login;

                                if (check.device_id != device_id)
                                    check.device_id = device_id;

                                if (check.web_device_id != web_device_id)
                                    check.web_device_id = web_device_id;

                                if (check.wallet != wallet)
                                    check.wallet = wallet;

                                if (check.lat != lat)
                                    check.lat = lat;

                                if (check.lng != lng)
                                    check.lng = lng;

                                if (check.last_location_update != last_location_update)
                                    check.last_location_update = last_location_update;

                                if (check.share_my_location != share_my_location)
                                    check.share_my_location = share_my_location;

                                if (check.url != url)
                                    check.url = url;

                                if (check.name != name)
                                    check.name = name;

                                if (check.lastseen_unix_time != lastseen_unix_time)
                                    check.lastseen_unix_time = lastseen_unix_time;

                                if (check.lastseen_time_text != lastseen_time_text)
                                    check.lastseen_time_text = lastseen_time_text;

                                // user_platform is compared as well, so an existing contact whose
                                // reply lacks the key has this value reset to empty.
                                if (check.user_platform != user_platform)
                                    check.user_platform = user_platform;
                            }
                            else
                            {
                                // A new contact gets every field from the reply and starts with
                                // Settings.MainColor as its ChatColor.
                                contacts.user_id = user_id;
                                contacts.username = username;
                                contacts.email = email;
                                contacts.first_name = first_name;
                                contacts.last_name = last_name;
                                contacts.avatar = avatar;
                                contacts.cover = cover;
                                contacts.relationship_id = relationship_id;
                                contacts.lastseen_time_text = lastseen_time_text;
                                contacts.address = address;
                                contacts.working = working;
                                contacts.working_link = working_link;
                                contacts.about = about;
                                contacts.school = school;
                                contacts.gender = gender;
                                contacts.birthday = birthday;
                                contacts.website = website;
                                contacts.facebook = facebook;
                                contacts.google = google;
                                contacts.twitter = twitter;
                                contacts.linkedin = linkedin;
                                contacts.youtube = youtube;
                                contacts.vk = vk;
                                contacts.instagram = instagram;
                                contacts.language = language;
                                contacts.ip_address = ip_address;
                                contacts.follow_privacy = follow_privacy;
                                contacts.friend_privacy = friend_privacy;
                                contacts.post_privacy = post_privacy;
                                contacts.message_privacy = message_privacy;
                                contacts.confirm_followers = confirm_followers;
                                contacts.show_activities_privacy = show_activities_privacy;
                                contacts.birth_privacy = birth_privacy;
                                contacts.visit_privacy = visit_privacy;
                                contacts.verified = verified;
                                contacts.lastseen = lastseen;
                                contacts.showlastseen = showlastseen;
                                contacts.e_sentme_msg = e_sentme_msg;
                                contacts.e_last_notif = e_last_notif;
                                contacts.status = status;
                                contacts.active = active;
                                contacts.admin = admin;
                                contacts.registered = registered;
                                contacts.phone_number = phone_number;
                                contacts.is_pro = is_pro;
                                contacts.pro_type = pro_type;
                                contacts.joined = joined;
                                contacts.timezone = timezone;
                                contacts.referrer = referrer;
                                contacts.balance = balance;
                                contacts.paypal_email = paypal_email;
                                contacts.notifications_sound = notifications_sound;
                                contacts.order_posts_by = order_posts_by;
                                contacts.social_login = social_login;
                                contacts.device_id = device_id;
                                contacts.web_device_id = web_device_id;
                                contacts.wallet = wallet;
                                contacts.lat = lat;
                                contacts.lng = lng;
                                contacts.last_location_update = last_location_update;
                                contacts.share_my_location = share_my_location;
                                contacts.url = url;
                                contacts.name = name;
                                contacts.lastseen_unix_time = lastseen_unix_time;
                                contacts.lastseen_time_text = lastseen_time_text;
                                contacts.user_platform = user_platform;
                                contacts.ChatColor = Settings.MainColor;
                                // The contact is appended to the shared list at once, so later
                                // items in the same reply can find it by user_id.
                                Classes.UserContactsList.Add(contacts);
                            }
                        }
                    }

                    // The whole list, not just the items in this reply, is passed for
                    // insert-or-replace, and this runs once after the loop.
                    SQLite_Entity.Insert_Or_Replace_UsersContactTable(Classes.UserContactsList);
                }
            }
            catch (Exception e)
            {
                // Logs the exception. Anything merged into the list before the failure stays in
                // memory but is not saved by this call.
                Console.WriteLine(e);
            }
        }
    }
}
