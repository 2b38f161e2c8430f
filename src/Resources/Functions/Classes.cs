/*
 * The app's data: conversations, contacts, messages, stories and search results as the screens
 * and the local database hold them, and the contact and message lists the screens share.
 */
using System.Collections.ObjectModel;
using SQLite;

namespace BriteRio.Resources.Functions
{
    /// <summary>
    /// A static holder; the screens reach its nested types as Classes.X or through a using static
    /// import.
    /// </summary>
    public static class Classes
    {
        /// <summary>
        /// Lives for the whole process, so every screen sees the same contacts. An
        /// ObservableCollection raises CollectionChanged on add, remove and clear.
        /// </summary>
        public static ObservableCollection<UserContacts> UserContactsList = new ObservableCollection<UserContacts>();
        /// <summary>
        /// Shared the same way as the contacts list, across the screens that use messages.
        /// </summary>
        public static ObservableCollection<Message> MessageList = new ObservableCollection<Message>();

        /// <summary>A conversation in the chat list: the other user and the last message.</summary>
        public class Users
        {
            /// <summary>
            /// Every field is a string, counts and flags included, so values must be parsed before
            /// any numeric comparison.
            /// </summary>
            public string user_id { get; set; }
            public string username { get; set; }
            public string name { get; set; }
            public string profile_picture { get; set; }
            public string cover_picture { get; set; }
            public string verified { get; set; }
            public string lastseen { get; set; }
            public string lastseen_unix_time { get; set; }
            public string lastseen_time_text { get; set; }
            public string url { get; set; }
            /// <summary>
            /// The M_ fields hold the conversation's last message. Last_Messages_Fragment copies
            /// them from the user's nested last_message object, and the prefix keeps them apart
            /// from the user's own fields.
            /// </summary>
            public string M_id { get; set; }
            public string M_from_id { get; set; }
            public string M_group_id { get; set; }
            public string M_to_id { get; set; }
            public string M_text { get; set; }
            public string M_media { get; set; }
            public string M_mediaFileName { get; set; }
            public string M_mediaFileNames { get; set; }
            public string M_time { get; set; }
            public string M_seen { get; set; }
            public string M_deleted_one { get; set; }
            public string M_deleted_two { get; set; }
            public string M_sent_push { get; set; }
            public string M_notification_id { get; set; }
            public string M_type_two { get; set; }
            public string M_stickers { get; set; }
            public string M_date_time { get; set; }
        }

        /// <summary>
        /// Stored in the local SQLite database through sqlite-net, whose attributes mark the key
        /// column.
        /// </summary>
        public class UserContacts
        {
            /// <summary>
            /// One row per user_id: sqlite-net's Insert fails on an id that already exists, while
            /// InsertOrReplace overwrites that row.
            /// </summary>
            [PrimaryKey]
            public string user_id { get; set; }
            public string username { get; set; }
            public string email { get; set; }
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string avatar { get; set; }
            public string cover { get; set; }
            public string relationship_id { get; set; }
            public string address { get; set; }
            public string working { get; set; }
            public string working_link { get; set; }
            public string about { get; set; }
            public string school { get; set; }
            public string gender { get; set; }
            public string birthday { get; set; }
            public string website { get; set; }
            public string facebook { get; set; }
            public string google { get; set; }
            public string twitter { get; set; }
            public string linkedin { get; set; }
            public string youtube { get; set; }
            public string vk { get; set; }
            public string instagram { get; set; }
            public string language { get; set; }
            public string ip_address { get; set; }
            public string follow_privacy { get; set; }
            public string friend_privacy { get; set; }
            public string post_privacy { get; set; }
            public string message_privacy { get; set; }
            public string confirm_followers { get; set; }
            public string show_activities_privacy { get; set; }
            public string birth_privacy { get; set; }
            public string visit_privacy { get; set; }
            public string verified { get; set; }
            public string lastseen { get; set; }
            public string showlastseen { get; set; }
            public string e_sentme_msg { get; set; }
            public string e_last_notif { get; set; }
            public string status { get; set; }
            public string active { get; set; }
            public string admin { get; set; }
            public string registered { get; set; }
            public string phone_number { get; set; }
            public string is_pro { get; set; }
            public string pro_type { get; set; }
            public string joined { get; set; }
            public string timezone { get; set; }
            public string referrer { get; set; }
            public string balance { get; set; }
            public string paypal_email { get; set; }
            public string notifications_sound { get; set; }
            public string order_posts_by { get; set; }
            public string social_login { get; set; }
            public string device_id { get; set; }
            public string web_device_id { get; set; }
            public string wallet { get; set; }
            public string lat { get; set; }
            public string lng { get; set; }
            public string last_location_update { get; set; }
            public string share_my_location { get; set; }
            public string url { get; set; }
            public string name { get; set; }
            public string lastseen_unix_time { get; set; }
            public string lastseen_time_text { get; set; }
            public string user_platform { get; set; }
            public string ChatColor { get; set; }
        }

        /// <summary>
        /// A chat message as the database and the shared MessageList hold it.
        /// </summary>
        public class Message
        {
            /// <summary>
            /// The message id is the key, so the same message saved twice is one row under
            /// InsertOrReplace and an error under Insert.
            /// </summary>
            [PrimaryKey]
            public string M_id { get; set; }
            public string from_id { get; set; }
            public string group_id { get; set; }
            public string to_id { get; set; }
            public string text { get; set; }
            public string media { get; set; }
            public string mediaFileName { get; set; }
            public string mediaFileNames { get; set; }
            public string time { get; set; }
            public string seen { get; set; }
            public string deleted_one { get; set; }
            public string deleted_two { get; set; }
            public string sent_push { get; set; }
            public string notification_id { get; set; }
            public string type_two { get; set; }
            public string stickers { get; set; }
            public string time_text { get; set; }
            public string position { get; set; }
            public string type { get; set; }
            public string file_size { get; set; }
            public string avatar { get; set; }
            public string ContactName { get; set; }
            public string ContactNumber { get; set; }
        }

        /// <summary>
        /// Filled by Last_Stories_Fragment; Story_id comes from the story's "id" key, and name and
        /// avatar come from its user_data.
        /// </summary>
        public class Userstories
        {
            public string Story_id { get; set; }
            public string user_id { get; set; }
            public string name { get; set; }
            public string avatar { get; set; }
            public string title { get; set; }
            public string description { get; set; }
            /// <summary>
            /// Holds a colour string for the avatar ring; Last_Stories_Fragment sets it to
            /// Settings.MainColor for every story.
            /// </summary>
            public string Profile_indicator { get; set; }
        }

        /// <summary>
        /// Filled by both the blocked users screen and the search screen from keys of the same
        /// names. Any field may be null when the server leaves its key out.
        /// </summary>
        public class SearchUser
        {
            public string user_id { get; set; }
            public string name { get; set; }
            public string profile_picture { get; set; }
            public string lastseen_time_text { get; set; }
        }
    }
}
