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
    public class MessageController
    {
        public static async Task SendMessageTask(string userid, string text, string contact, string image_url, string stickerid)
        {
            try
            {
                JArray message = await API_Request.Sent_New_Message_Async(userid, text, contact, image_url, stickerid);
                if (message != null)
                {
                    UpdatelastIdMessage(message, image_url);
                }
            }
            catch (Exception e)
            {
                var x = e.ToString();
            }
        }

        public static void UpdatelastIdMessage(JArray ChatMessages, string filepath)
        {
            try
            {
                foreach (var message in ChatMessages)
                {
                    string M_id = message["id"].ToString();
                    string from_id = message["from_id"].ToString();
                    string group_id = message["group_id"].ToString();
                    string to_id = message["to_id"].ToString();
                    var decrypted = IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(message["text"].ToString()));
                    var ifrsEncrypt = message["text"].ToString();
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
                    string stickers = IMethods.Fun_String.StringNullRemover(message["stickers"].ToString());
                    string time_text = message["time_text"].ToString();
                    string position = message["position"].ToString();
                    string type = message["type"].ToString();
                    string file_size = message["file_size"].ToString();
                    string send_time = message["send_time"].ToString();

                    var message2 = JObject.FromObject(message);
                    var messageUser = message2["messageUser"];
                    var avatarUser = messageUser["avatar"].ToString();
                     

                    var check = Classes.MessageList.FirstOrDefault(a => a.M_id == send_time);
                    if (check != null)
                    {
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

                        if (type == "right_text")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendMessage;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUsriD);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_sticker")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendStickerFile;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_contact")
                        {
                            string[] seperator = { "&quot;" };
                            string[] output = ifrsEncrypt.Split(seperator, StringSplitOptions.None);

                            var text1 = output[3];
                            var PhoneNumber = output[7];

                            check.ContactName = text1;
                            check.ContactNumber = PhoneNumber;

                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";
                            check.media = avatarUser;

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendMessage;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else if (type == "right_file")
                        {
                            check.M_id = M_id;
                            check.time_text = time_text;
                            check.type = type;
                            check.position = "right";

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendFile;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUsriD);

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

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendVideoFile;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUsriD);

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

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendImageFile;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUsriD);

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

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendAudioFile;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUsriD);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }
                        else
                        {
                            check.M_id = M_id;
                            check.from_id = from_id;
                            check.group_id = group_id;
                            check.to_id = to_id;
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
                            check.avatar = avatarUser;

                            var lastUsriD = Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.user_id == to_id);
                            if (lastUsriD != null)
                            {
                                var indext = Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(X => X.user_id == to_id));
                                if (indext > -1)
                                {
                                    if (string.IsNullOrEmpty(decrypted))
                                        decrypted = Language.Lbl_SendMessage;

                                    lastUsriD.M_text = decrypted;

                                    Last_Messages_Fragment.mAdapter.mUsers.Move(indext, 0);

                                    Last_Messages_Fragment.mAdapter.Update(lastUsriD);

                                    Last_Messages_Fragment.mAdapter.NotifyItemChanged(Last_Messages_Fragment.mAdapter.mUsers.IndexOf(Last_Messages_Fragment.mAdapter.mUsers.FirstOrDefault(a => a.M_id == M_id)));
                                    Last_Messages_Fragment.mAdapter.NotifyItemRangeChanged(0, Last_Messages_Fragment.mAdapter.ItemCount);
                                }
                            }

                            SQLite_Entity.Insert_Or_Update_To_one_MessagesTable(check);
                        }

                        // update in message floating
                        ChatWindow_Activity.Update_One_Messeges(check);
                          
                        if (SettingsPrefsFragment.S_SoundControl)
                            IMethods.AudioRecorderAndPlayer.PlayAudioFromAsset("Popup_SendMesseges.mp3");
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public static async void Get_usersContacts_APi()
        {
            try
            {
                string user_id = "0";
                var usersContacts = await API_Request.Get_users_friends_Async(user_id);
                if (usersContacts != null)
                {
                    foreach (var messageUser in usersContacts)
                    {
                        Classes.UserContacts GetSqlMessagesUser = new Classes.UserContacts();

                        var message = JObject.FromObject(messageUser);

                        string user_id2 = "";
                        try
                        {
                            user_id2 = message["user_id"].ToString();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);
                        }

                        if (!string.IsNullOrEmpty(user_id2))
                        {
                            string username = message["username"].ToString();
                            string email = message["email"].ToString();
                            string first_name = message["first_name"].ToString();
                            string last_name = message["last_name"].ToString();
                            string avatar = message["avatar"].ToString();
                            string cover = message["cover"].ToString();
                            string relationship_id = message["relationship_id"].ToString();
                            string address = IMethods.Fun_String.StringNullRemover(message["address"].ToString());
                            string working = IMethods.Fun_String.StringNullRemover(message["working"].ToString());
                            string working_link = message["working_link"].ToString();
                            string about = IMethods.Fun_String.StringNullRemover(IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(message["about"].ToString())));
                            string school = IMethods.Fun_String.StringNullRemover(message["school"].ToString());
                            string gender = message["gender"].ToString();
                            string birthday = message["birthday"].ToString();
                            string website = IMethods.Fun_String.StringNullRemover(message["website"].ToString());
                            string facebook = IMethods.Fun_String.StringNullRemover(message["facebook"].ToString());
                            string google = IMethods.Fun_String.StringNullRemover(message["google"].ToString());
                            string twitter = IMethods.Fun_String.StringNullRemover(message["twitter"].ToString());
                            string linkedin = IMethods.Fun_String.StringNullRemover(message["linkedin"].ToString());
                            string youtube = IMethods.Fun_String.StringNullRemover(message["youtube"].ToString());
                            string vk = IMethods.Fun_String.StringNullRemover(message["vk"].ToString());
                            string instagram = IMethods.Fun_String.StringNullRemover(message["instagram"].ToString());
                            string language = message["language"].ToString();
                            string ip_address = message["ip_address"].ToString();
                            string follow_privacy = message["follow_privacy"].ToString();
                            string friend_privacy = message["friend_privacy"].ToString();
                            string post_privacy = message["post_privacy"].ToString();
                            string message_privacy = message["message_privacy"].ToString();
                            string confirm_followers = message["confirm_followers"].ToString();
                            string show_activities_privacy = message["show_activities_privacy"].ToString();
                            string birth_privacy = message["birth_privacy"].ToString();
                            string visit_privacy = message["visit_privacy"].ToString();
                            string verified = message["verified"].ToString();
                            string lastseen = message["lastseen"].ToString();
                            string showlastseen = message["showlastseen"].ToString();
                            string e_sentme_msg = message["e_sentme_msg"].ToString();
                            string e_last_notif = message["e_last_notif"].ToString();
                            string status = message["status"].ToString();
                            string active = message["active"].ToString();
                            string admin = message["admin"].ToString();
                            string registered = message["registered"].ToString();
                            string phone_number = message["phone_number"].ToString();
                            string is_pro = message["is_pro"].ToString();
                            string pro_type = message["pro_type"].ToString();
                            string joined = message["joined"].ToString();
                            string timezone = message["timezone"].ToString();
                            string referrer = message["referrer"].ToString();
                            string balance = message["balance"].ToString();
                            string paypal_email = message["paypal_email"].ToString();
                            string notifications_sound = message["notifications_sound"].ToString();
                            string order_posts_by = message["order_posts_by"].ToString();
                            string social_login = message["social_login"].ToString();
                            string device_id = message["device_id"].ToString();
                            string web_device_id = message["web_device_id"].ToString();
                            string wallet = message["wallet"].ToString();
                            string lat = message["lat"].ToString();
                            string lng = message["lng"].ToString();
                            string last_location_update = message["last_location_update"].ToString();
                            string share_my_location = message["share_my_location"].ToString();
                            string url = message["url"].ToString();
                            string name = message["name"].ToString();
                            string lastseen_unix_time = message["lastseen_unix_time"].ToString();
                            string lastseen_time_text = message["lastseen_time_text"].ToString();
                            string user_platform = "";
                            try
                            {
                                user_platform = message["user_platform"].ToString();
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e);
                            }


                            var check = Classes.UserContactsList.FirstOrDefault(a => a.user_id == user_id2);
                            if (check != null)
                            {
                                if (check.user_id != user_id2)
                                    check.user_id = user_id2;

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

                                if (check.user_platform != user_platform)
                                    check.user_platform = user_platform;
                            }
                            else
                            {
                                GetSqlMessagesUser.user_id = user_id2;
                                GetSqlMessagesUser.username = username;
                                GetSqlMessagesUser.email = email;
                                GetSqlMessagesUser.first_name = first_name;
                                GetSqlMessagesUser.last_name = last_name;
                                GetSqlMessagesUser.avatar = avatar;
                                GetSqlMessagesUser.cover = cover;
                                GetSqlMessagesUser.relationship_id = relationship_id;
                                GetSqlMessagesUser.lastseen_time_text = lastseen_time_text;
                                GetSqlMessagesUser.address = address;
                                GetSqlMessagesUser.working = working;
                                GetSqlMessagesUser.working_link = working_link;
                                GetSqlMessagesUser.about = about;
                                GetSqlMessagesUser.school = school;
                                GetSqlMessagesUser.gender = gender;
                                GetSqlMessagesUser.birthday = birthday;
                                GetSqlMessagesUser.website = website;
                                GetSqlMessagesUser.facebook = facebook;
                                GetSqlMessagesUser.google = google;
                                GetSqlMessagesUser.twitter = twitter;
                                GetSqlMessagesUser.linkedin = linkedin;
                                GetSqlMessagesUser.youtube = youtube;
                                GetSqlMessagesUser.vk = vk;
                                GetSqlMessagesUser.instagram = instagram;
                                GetSqlMessagesUser.language = language;
                                GetSqlMessagesUser.ip_address = ip_address;
                                GetSqlMessagesUser.follow_privacy = follow_privacy;
                                GetSqlMessagesUser.friend_privacy = friend_privacy;
                                GetSqlMessagesUser.post_privacy = post_privacy;
                                GetSqlMessagesUser.message_privacy = message_privacy;
                                GetSqlMessagesUser.confirm_followers = confirm_followers;
                                GetSqlMessagesUser.show_activities_privacy = show_activities_privacy;
                                GetSqlMessagesUser.birth_privacy = birth_privacy;
                                GetSqlMessagesUser.visit_privacy = visit_privacy;
                                GetSqlMessagesUser.verified = verified;
                                GetSqlMessagesUser.lastseen = lastseen;
                                GetSqlMessagesUser.showlastseen = showlastseen;
                                GetSqlMessagesUser.e_sentme_msg = e_sentme_msg;
                                GetSqlMessagesUser.e_last_notif = e_last_notif;
                                GetSqlMessagesUser.status = status;
                                GetSqlMessagesUser.active = active;
                                GetSqlMessagesUser.admin = admin;
                                GetSqlMessagesUser.registered = registered;
                                GetSqlMessagesUser.phone_number = phone_number;
                                GetSqlMessagesUser.is_pro = is_pro;
                                GetSqlMessagesUser.pro_type = pro_type;
                                GetSqlMessagesUser.joined = joined;
                                GetSqlMessagesUser.timezone = timezone;
                                GetSqlMessagesUser.referrer = referrer;
                                GetSqlMessagesUser.balance = balance;
                                GetSqlMessagesUser.paypal_email = paypal_email;
                                GetSqlMessagesUser.notifications_sound = notifications_sound;
                                GetSqlMessagesUser.order_posts_by = order_posts_by;
                                GetSqlMessagesUser.social_login = social_login;
                                GetSqlMessagesUser.device_id = device_id;
                                GetSqlMessagesUser.web_device_id = web_device_id;
                                GetSqlMessagesUser.wallet = wallet;
                                GetSqlMessagesUser.lat = lat;
                                GetSqlMessagesUser.lng = lng;
                                GetSqlMessagesUser.last_location_update = last_location_update;
                                GetSqlMessagesUser.share_my_location = share_my_location;
                                GetSqlMessagesUser.url = url;
                                GetSqlMessagesUser.name = name;
                                GetSqlMessagesUser.lastseen_unix_time = lastseen_unix_time;
                                GetSqlMessagesUser.lastseen_time_text = lastseen_time_text;
                                GetSqlMessagesUser.user_platform = user_platform;
                                GetSqlMessagesUser.ChatColor = Settings.MainColor;
                                Classes.UserContactsList.Add(GetSqlMessagesUser);
                            }
                        }
                    }

                    SQLite_Entity.Insert_Or_Replace_UsersContactTable(Classes.UserContactsList);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
