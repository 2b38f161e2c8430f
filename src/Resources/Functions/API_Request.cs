/*
 * Wraps the server's app_api.php endpoints as static async methods for settings, login, users,
 * stories, messages, profile updates, calls and file uploads. Each method reads the signed-in
 * identity from the shared static fields User_id and Session and posts them as form fields
 * alongside its own arguments. User_id is only read here, while Login_Request_Async and
 * Register_Request_Async generate a new Session. Each response is parsed into a dictionary and its
 * api_status (or status) is compared with "200". Success yields a parsed piece, the raw text or a
 * fixed word; a refusal or any thrown exception yields null or a marker string. RestSharp calls go
 * through the static client, which some methods replace and others only re-point, while HttpClient
 * calls build and dispose their own client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Android.Util;
using MimeTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace BriteRio.Resources.Functions
{
    /// <summary>
    /// Apart from the Time field every member is static, so all callers share one identity, one
    /// endpoint table and the same static RestSharp client.
    /// </summary>
    public class API_Request
    {
        //##########################################################
        public static RestClient client = new RestClient();
        /// <summary>
        /// Whole seconds since the Unix epoch, evaluated once when the class is first initialized;
        /// the int cast drops the fraction, so 12.9 seconds becomes 12. Nothing here recomputes it,
        /// which is why Sent_New_Message_Async builds its own local value.
        /// </summary>
        public static int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

        /// <summary>
        /// Sent as the "s" form field on every request except the settings, timezone and
        /// password-reset calls. Login and registration overwrite it with a fresh 70-character
        /// random string before contacting the server.
        /// </summary>
        public static string Session = "";
        /// <summary>
        /// Sent as user_id on the authenticated calls, and also as user_profile_id when the user
        /// lists are requested; no method in this class assigns it.
        /// </summary>
        public static string User_id = "";
        public static string Username = "";
        public static string Full_name = "";
        public static string Password = "";
        public static string Email = "";
        public static string Cookie = "";
        public static string Status = "";
        public static string avatar = "";
        public static string cover = "";

        public static string Onesignal_APP_ID = "";
        public static string Device_ID = "";
        public static bool NotificationVibrate { get; set; } = true;
        public static bool NotificationSound { get; set; } = true;
        public static bool NotificationPopup { get; set; } = true;
        public static string NotificationLedColor { get; set; } = Settings.MainColor;
        public static string NotificationLedColorName { get; set; } = "Default";


        //##########################################################

        //########## URL 
        public static string API_Get_Settings = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_settings";
        /// <summary>
        /// All endpoints are the same app_api.php script on Settings.WebsiteUrl, selected by the
        /// type query value. These strings are concatenated once by the static initializer, so a
        /// later change to Settings.WebsiteUrl is not seen unless the fields are reassigned.
        /// </summary>
        public static string API_User_Login = Settings.WebsiteUrl + "/app_api.php?application=phone&type=user_login";
        public static string API_User_logout = Settings.WebsiteUrl + "/app_api.php?application=phone&type=logout";
        public static string API_user_registration = Settings.WebsiteUrl + "/app_api.php?application=phone&type=user_registration";

        public static string API_Get_users_list = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_users_list";
        /// <summary>
        /// Read by Get_users_friends_Async even though its type value is get_user_list_info rather
        /// than a friends type.
        /// </summary>
        public static string API_Get_users_friends = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_user_list_info";
        public static string API_Get_user_data = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_user_data";
        public static string API_Get_Story_Request = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_stories";
        public static string API_Follow_Users = Settings.WebsiteUrl + "/app_api.php?application=phone&type=follow_user";   // Follow, Unfollow, Send Friend Request
        public static string API_Get_search_Users = Settings.WebsiteUrl + "/app_api.php?application=phone&type=search_public_users";
        public static string API_Get_blocked_Users = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_blocked_users";
        public static string API_block_Users = Settings.WebsiteUrl + "/app_api.php?application=phone&type=block_user";   // Block or Unblock _ Type = block - unblock

        /// <summary>
        /// Shared by Get_User_Messages_Async, Updater_Messages_Async and Messages_Loadmore_Async,
        /// which differ in how after_message_id is filled and in what they return.
        /// </summary>
        public static string API_Get_User_Messages = Settings.WebsiteUrl + "/app_api.php?application=phone&type=get_user_messages";
        /// <summary>
        /// Sent_New_Message_Async posts text messages here. CreateAttached_MessageFile_Async
        /// reaches the same type value through a relative path on Settings.WebsiteUrl.
        /// </summary>
        public static string API_Sent_New_Message = Settings.WebsiteUrl + "/app_api.php?application=phone&type=new_message";
        public static string API_Delete_Message = Settings.WebsiteUrl + "/app_api.php?application=phone&type=delete_messages";

         /// <summary>
         /// Update_MyProfile_Async posts here. Update_Settings_Async posts to API_update_user_data
         /// below and additionally reads error codes when the status is 500.
         /// </summary>
         public static string API_UpdateData_myProfile = Settings.WebsiteUrl + "/app_api.php?application=phone&type=u_user_data";
        public static string API_update_user_data = Settings.WebsiteUrl + "/app_api.php?application=phone&type=update_user_data"; // Type 1 user_gender
        public static string API_Change_color = Settings.WebsiteUrl + "/app_api.php?application=phone&type=change_color"; // type color
        public static string API_ForgetPassword = Settings.WebsiteUrl + "/app_api.php?application=phone&type=reset_pass";

        public static string API_Delete_Story = Settings.WebsiteUrl + "/app_api.php?application=phone&type=delete_story";

        //######## Twilio Urls Calls 
        public static string API_Send_Video_Call_Answer = Settings.WebsiteUrl + "/app_api.php?application=phone&type=video_call_answer";
        public static string API_Create_Video_Call_Answer = Settings.WebsiteUrl + "/app_api.php?application=phone&type=create_video_call";
        /// <summary>
        /// A single check URL for this call family. The check method sends call_type with each
        /// request so that both video and audio calls can use it.
        /// </summary>
        public static string API_Check_For_Video_Answer = Settings.WebsiteUrl + "/app_api.php?application=phone&type=check_for_answer";

        public static string API_Send_Audio_Call_Answer = Settings.WebsiteUrl + "/app_api.php?application=phone&type=audio_call_answer";
        public static string API_Create_Audio_Call_Answer = Settings.WebsiteUrl + "/app_api.php?application=phone&type=create_audio_call";

        //######## Agora Urls Calls 

        public static string API_Send_Agora_Call_Action = Settings.WebsiteUrl + "/app_api.php?application=phone&type=call_agora_actions";
        public static string API_Create_Agora_Call_Event = Settings.WebsiteUrl + "/app_api.php?application=phone&type=create_agora_call";
        public static string API_Check_For_Agora_Answer = Settings.WebsiteUrl + "/app_api.php?application=phone&type=check_agora_for_answer";


        /// <summary>
        /// Handed unchanged to MessageController.UpdatelastIdMessage after a successful attachment
        /// upload; nothing in this class assigns it.
        /// </summary>
        public static string filepath;

        //##########################################################


        public string Time = unixTimestamp.ToString();

        //##########################################################


        #region post

        // get Settings
        public static async Task<JObject> Get_Settings_Async()
        {
            try
            {
                // Re-points the shared client rather than creating a new one.
                client.BaseUrl = new Uri(API_Get_Settings);
                var request = new RestRequest();
                request.AddParameter("windows_app_version", "v1.0", ParameterType.UrlSegment);
                var cancellationTokenSource = new CancellationTokenSource();
                // The token source is never cancelled or given a timeout here, so the request ends
                // only when RestSharp finishes.
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                // An empty body deserializes to null, and a body without api_status makes the
                // indexer throw KeyNotFoundException. Both fall into the catch and return null.
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                // The comparison is done on text, so a JSON number 200 and a string "200" both
                // match.
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // Convert Node to JObject
                    return JObject.FromObject(json["config"]);
                }

                // A non-200 status gives the same null as a network or parse failure, so callers
                // cannot tell the two apart.
                return null;
            }
            catch (Exception e)
            {
                // Failures are only written to the console; the caller sees nothing but the null.
                Console.WriteLine(e);
                return null;
            }
        }

        #endregion

        #region Authentication
        //Sign into user account user name or mail
        public static async Task<Dictionary<string, object>> Login_Request_Async(string username, string password, string deviceid)
        {
            try
            {
                // The new token is set before either request goes out. It therefore becomes the
                // session for later calls even if the login is refused.
                Session = IMethods.Fun_String.RandomString(70);

                client = new RestClient();
                // The first of two requests goes to a separate timezone lookup URL, with the
                // username attached as a URL-segment parameter named somedata.
                client.BaseUrl = new Uri(Settings.TimezoneUrl);
                var request = new RestRequest();

                request.AddParameter("somedata", username, ParameterType.UrlSegment);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);


                string timezone = "";
                // If the body did not deserialize, the null-conditional makes status null and the
                // login goes on with an empty timezone. A body that lacks a status key instead
                // throws, and the whole method returns null before the login request is sent.
                string status = json?["status"].ToString();
                if (status == "success")
                {
                    // Only a "success" answer supplies a timezone; any other status keeps the
                    // empty string.
                    timezone = json["timezone"].ToString();
                }



                // A second fresh client, based at Settings.WebsiteUrl, carries the login POST. Its
                // resource is the full login URL.
                client = new RestClient();
                client.BaseUrl = new Uri(Settings.WebsiteUrl);

                request = new RestRequest(API_User_Login, Method.POST);
                request.AddParameter("username", username);
                request.AddParameter("password", password);
                request.AddParameter("timezone", timezone);
                request.AddParameter("device_id", deviceid);
                // The locally generated session is registered with the server as part of the
                // login.
                request.AddParameter("s", Session);

                cancellationTokenSource = new CancellationTokenSource();
                var loginResponse = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                // The whole response dictionary is returned without checking api_status, so the
                // caller must read the status, user and error fields itself. An empty body gives
                // null.
                return JsonConvert.DeserializeObject<Dictionary<string, object>>(loginResponse.Content);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // Logout account user 
        public static async Task<string> Logout_Request_Async()
        {
            try
            {
                // Logout gets its own new client, replacing the shared instance for the methods
                // that only re-point it afterwards.
                client = new RestClient();
                client.BaseUrl = new Uri(API_User_logout);

                var request = new RestRequest(Method.POST);
                // Sends the current User_id and Session. Neither value is cleared here after a
                // "Done" result.
                request.AddParameter("user_id", User_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                // "Done" is the only success value; a refusal and an exception both return null.
                if (api_status == "200")
                {
                    return "Done";
                }

                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // register 
        public static async Task<Dictionary<string, object>> Register_Request_Async(string username, string password, string confirm_password, string email, string gender, string device_id)
        {
            try
            {
                // As with login, a new random session is generated before the request and kept
                // whatever the outcome.
                Session = IMethods.Fun_String.RandomString(70);
                client = new RestClient();
                client.BaseUrl = new Uri(Settings.WebsiteUrl);

                var request = new RestRequest(API_user_registration, Method.POST);
                request.AddParameter("username", username);
                request.AddParameter("password", password);
                request.AddParameter("confirm_password", confirm_password);
                request.AddParameter("email", email);
                request.AddParameter("gender", gender);
                request.AddParameter("device_id", device_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);

                // Returned unchecked, like the login result; the caller decides success from
                // api_status and reads any errors.
                return json;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        //########## Get list of methods

        // Get User List
        public static async Task<string> Get_users_list_Async()
        {
            try
            {
                // A per-call HttpClient is used instead of the shared RestSharp client, and it is
                // disposed when the using block ends.
                using (var client = new HttpClient())
                {
                    // Both user_id and user_profile_id are set to the current user, and list_type
                    // is fixed at "all".
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("user_profile_id", User_id),
                        new KeyValuePair<string, string>("s", Session),
                        new KeyValuePair<string, string>("list_type", "all"),
                    });

                    var response = await client.PostAsync(API_Get_users_list, formContent);
                    // A non-success HTTP status throws HttpRequestException, which the catch turns
                    // into null. The RestSharp methods have no such check and parse whatever body
                    // comes back.
                    response.EnsureSuccessStatusCode();
                    var value = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                    string api_status = json["api_status"].ToString();
                    if (api_status == "200")
                    {
                        // A 200 body without a users token makes Usersinfo null, so the next line
                        // throws and the method returns null. Otherwise the full response text is
                        // returned, not the array.
                        var Usersinfo = JObject.Parse(value).SelectToken("users");
                        var info = JArray.Parse(Usersinfo.ToString());

                        return value;
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        //get users friend
        public static async Task<JArray> Get_users_friends_Async( string Aftercontact)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Get_users_friends);
                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("user_profile_id", User_id);
                request.AddParameter("s", Session);
                // Aftercontact is sent as after_user_id, the only field that differs from the full
                // user-list request.
                request.AddParameter("after_user_id",Aftercontact);
                request.AddParameter("list_type", "all");

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // The content is parsed a second time as a JObject so the users token can be
                    // selected. Re-parsing its text gives a standalone JArray, and a missing or
                    // non-array token throws, which returns null.
                    var Usersinfo = JObject.Parse(content).SelectToken("users");
                    var info = JArray.Parse(Usersinfo.ToString());

                    return info;
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // get user data by id
        public static async Task<JObject> Get_user_data_Async(string recipient_id)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Get_user_data);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                // user_profile_id names the person being looked up, while user_id stays the
                // signed-in user.
                request.AddParameter("user_profile_id", recipient_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // user_data is held as a token inside the dictionary; FromObject turns it into
                    // the JObject handed back.
                    return JObject.FromObject(json["user_data"]);
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // get story
        public static async Task<JArray> Get_Story_Request_Async()
        {
            try
            {
                using HttpClient client = new HttpClient();
                // BaseAddress is set, but PostAsync below receives the absolute story URL, which
                // HttpClient uses as given.
                client.BaseAddress = new Uri(API_Get_Story_Request);
                var formContent = new FormUrlEncodedContent(new[]
                {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("s", Session),
                    });


                // No EnsureSuccessStatusCode here, so an HTTP error is detected only through the
                // body's api_status or a failed parse.
                var response = await client.PostAsync(API_Get_Story_Request, formContent);
                var value = await response.Content.ReadAsStringAsync();
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // A 200 without a stories array throws on the next line and returns null
                    // instead of an empty list.
                    var stories = JObject.Parse(value).SelectToken("stories");

                    var info = JArray.Parse(stories.ToString());
                    return info;
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        #endregion

        #region Follow Users
        // Follow,Unfollow user _ Send Friend Request 
        public static async Task<string> Send_FriendorFollowUser_Async(string recipient_id)
        {
            try
            {
                // Re-points the shared client; the follow, unfollow or friend-request outcome is
                // decided by the server from the two user ids.
                client.BaseUrl = new Uri(API_Follow_Users);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("recipient_id", recipient_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // A 200 returns the literal "Succes", and anything else returns null, so
                    // callers must compare against this exact spelling.
                    return "Succes";
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // user search
        public static async Task<JArray> Get_SearchRequest_Async(string search_key, string Filter_gender, string Filter_image, string Filter_status)
        {
            try
            {
                // Re-points the shared client, like the follow method above.
                client.BaseUrl = new Uri(API_Get_search_Users);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("search_key", search_key);
                request.AddParameter("s", Session);
                // The filter arguments are posted as gender, image and status with no checks, so
                // empty strings go out as empty fields.
                request.AddParameter("gender", Filter_gender);
                request.AddParameter("image", Filter_image);
                request.AddParameter("status", Filter_status);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // A missing users token throws on the next line, so a 200 without results
                    // gives null rather than an empty array.
                    var search = JObject.Parse(content).SelectToken("users");
                    var searchinfo = JArray.Parse(search.ToString());

                    return searchinfo;
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // get blocked users
        public static async Task<JArray> Get_blocked_Users_Async()
        {
            try
            {
                // Re-points the shared client; only the signed-in identity is sent.
                client.BaseUrl = new Uri(API_Get_blocked_Users);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // The list is read from blocked_users, not users, unlike the other user-list
                    // methods.
                    var blocked = JObject.Parse(content).SelectToken("blocked_users");
                    var blockedUsers = JArray.Parse(blocked.ToString());

                    return blockedUsers;
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // Block Or UnBlock User
        public static async Task<string> Send_blockOrUnblockUsers_Async(string recipient_id, string type)
        {
            try
            {
                // Re-points the shared client; type is forwarded unchanged as block_type.
                client.BaseUrl = new Uri(API_block_Users);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("recipient_id", recipient_id);
                request.AddParameter("block_type", type);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return "Succes";
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        #endregion

        #region Messages

        //Get User Messages
        public static async Task<JArray> Get_User_Messages_Async(string recipient_id, string before_message_id, string LastMessage_id)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // before_message_id and after_message_id are both sent as given.
                    // Messages_Loadmore_Async fixes after_message_id at "0", and
                    // Updater_Messages_Async sends the same fields but returns the raw text.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("recipient_id", recipient_id),
                        new KeyValuePair<string, string>("before_message_id", before_message_id),
                        new KeyValuePair<string, string>("after_message_id", LastMessage_id),
                        new KeyValuePair<string, string>("s", Session),
                    });

                    var response = await client.PostAsync(API_Get_User_Messages, formContent);
                    // A non-success HTTP status throws before parsing and yields null through the
                    // catch.
                    response.EnsureSuccessStatusCode();
                    var value = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                    string api_status = json["api_status"].ToString();

                    if (api_status == "200")
                    {
                        // Success requires both a 200 api_status and a messages array; without the
                        // array the next line throws and null is returned.
                        var messages = JObject.Parse(value).SelectToken("messages");
                        var info = JArray.Parse(messages.ToString());

                        return info;
                    }

                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        //Insert New Message
        public static async Task<JArray> Sent_New_Message_Async(string recipient_id, string text, string contact, string image_url, string stickerid)
        {
            try
            {
                // This local timestamp shadows the static unixTimestamp, so send_time is the
                // moment of sending rather than the moment the class loaded.
                int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                using (var client = new HttpClient())
                {
                    // contact, image_url and sticker_id are sent on every call; the fields a
                    // message does not use are passed by the caller as whatever value it has.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("recipient_id", recipient_id),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("send_time", unixTimestamp.ToString()),
                        new KeyValuePair<string, string>("contact", contact),
                        new KeyValuePair<string, string>("image_url", image_url),
                        new KeyValuePair<string, string>("sticker_id", stickerid),
                        new KeyValuePair<string, string>("s", Session),
                    });

                    var response = await client.PostAsync(API_Sent_New_Message, formContent);
                    response.EnsureSuccessStatusCode();
                    var value = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                    string api_status = json["api_status"].ToString();

                    if (api_status == "200")
                    {
                        // As with fetching, a 200 reply without a messages array throws and makes
                        // the result null.
                        var messages = JObject.Parse(value).SelectToken("messages");
                        var info = JArray.Parse(messages.ToString());
                        return info;
                    }

                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // Updater real-time messages
        public static async Task<string> Updater_Messages_Async(string recipient_id, string before_message_id, string LastMessage_id)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("recipient_id", recipient_id),
                        new KeyValuePair<string, string>("before_message_id", before_message_id),
                        new KeyValuePair<string, string>("after_message_id", LastMessage_id),
                        new KeyValuePair<string, string>("s", Session),
                    });

                    // Same endpoint and fields as Get_User_Messages_Async; only the return value
                    // differs.
                    var response = await client.PostAsync(API_Get_User_Messages, formContent);
                    response.EnsureSuccessStatusCode();
                    var value = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                    string api_status = json["api_status"].ToString();
                    if (api_status == "200")
                    {
                        // The full response text is returned, not just the messages array, leaving
                        // the caller to extract messages and any other fields.
                        return value;
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Fetches messages before a given id. after_message_id is fixed at "0", so only
        /// before_message_id limits the request. The messages array is returned, or null on a
        /// non-200 status, a missing array, an HTTP error or any exception.
        /// </summary>
        public static async Task<JArray> Messages_Loadmore_Async(string recipient_id, string before_message_id)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("recipient_id", recipient_id),
                        new KeyValuePair<string, string>("before_message_id", before_message_id),
                        new KeyValuePair<string, string>("after_message_id", "0"),
                        new KeyValuePair<string, string>("s", Session),
                    });

                    var response = await client.PostAsync(API_Get_User_Messages, formContent);
                    response.EnsureSuccessStatusCode();
                    var value = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                    string api_status = json["api_status"].ToString();
                    if (api_status == "200")
                    {
                        var messages = JObject.Parse(value).SelectToken("messages");
                        var info = JArray.Parse(messages.ToString());
                        return info;
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        //Deleted Messages
        public static async Task<string> Delete_Messages_Async(string recipient_id)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // Only user_id, recipient_id and Session are sent; no message id goes with the
                    // request.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("recipient_id", recipient_id),
                        new KeyValuePair<string, string>("s", Session),
                    });

                    var response = await client.PostAsync(API_Delete_Message, formContent);
                    response.EnsureSuccessStatusCode();
                    var value = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                    string api_status = json["api_status"].ToString();
                    if (api_status == "200")
                    {
                        // The literal "Deleted" marks success; every failure path returns null.
                        return "Deleted";
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        #region Update Profile

        // Update My Profile
        public static async Task<string> Update_MyProfile_Async(string Data, string type)
        {
            try
            {
                // Re-points the shared client; type and user_data are forwarded unchanged, without
                // validation.
                client.BaseUrl = new Uri(API_UpdateData_myProfile);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("type", type);
                request.AddParameter("user_data", Data);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return "Updated";
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // Update Settings Profile Gender
        public static async Task<string> Update_Settings_Async(string Data, string type)
        {
            try
            {
                // Re-points the shared client and posts to a different endpoint from
                // Update_MyProfile_Async, with the same field names.
                client.BaseUrl = new Uri(API_update_user_data);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("type", type);
                request.AddParameter("user_data", Data);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return "Updated";
                }
                else if (api_status == "500")
                {
                    // errors_id starts empty and is overwritten on each pass, so it ends as the
                    // text of the last element: ["4","7"] yields "7", and an empty array yields
                    // "". A 500 without an errors array throws and gives null.
                    string errors_id = "";
                    var errors = JObject.Parse(content).SelectToken("errors");
                    var info = JArray.Parse(errors.ToString());
                    foreach (var error in info)
                    {
                        errors_id = error.ToString();
                    }

                    return errors_id;
                }

                // Any status other than 200 or 500 returns null, unlike the error text returned
                // for 500.
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // Update Chat color
        public static async Task<string> Change_color_Async(string recipient_id, string color)
        {
            try
            {
                // Gets a fresh client; recipient_id identifies the conversation whose color is set
                // to the given value.
                client = new RestClient();
                client.BaseUrl = new Uri(API_Change_color);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("recipient_id", recipient_id);
                request.AddParameter("color", color);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return "Updated";
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        // ForgetPassword make request 
        public static async Task<string> ForgetPassword_Async(string Email)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_ForgetPassword);

                // Only email is sent; no user_id or Session goes with this request.
                var request = new RestRequest(Method.POST);
                request.AddParameter("email", Email);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    // Success returns this fixed sentence, so callers see either it or the
                    // server's error text.
                    return "Email Has Been Send";
                }
                else
                {
                    //Convert Node to JObject                 
                    var errors = JObject.FromObject(json["errors"]);

                    // The server's error_text is returned as the result. A body without
                    // errors.error_text throws, and the catch returns null.
                    return errors["error_text"].ToString();

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Deletes a story by id for the signed-in user. It returns "Done" on a 200 api_status and
        /// null on any other status or exception, using a freshly assigned shared client.
        /// </summary>
        public static async Task<string> Delete_Story_Async(string Story_Id)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Delete_Story);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("s", Session);
                request.AddParameter("story_id", Story_Id);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return "Done";
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }


        #endregion Post

        #region Twilio Calls 

        /// <summary>
        /// Posts the callee's answer_type for a call_id. It returns the response url on a 200,
        /// "Decline" on any other status and null on an exception, so callers see three distinct
        /// outcomes.
        /// </summary>
        public static async Task<string> Send_Twilio_Video_Call_Answer_Async(string Answer_Type, string call_id)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Send_Video_Call_Answer);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("answer_type", Answer_Type);
                request.AddParameter("call_id", call_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return json["url"].ToString();
                }
                else
                {
                    return "Decline";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Asks the server to create a video call to recipient_id and returns a Call_User with the
        /// tokens, id and room name, or null on failure.
        /// </summary>
        public static async Task<Call_User> Create_Twilio_Video_Call_Answer_Async(string recipient_id)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Create_Video_Call_Answer);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("recipient_id", recipient_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                // This endpoint is judged by a status key, not api_status. A body without status
                // throws and returns null.
                string api_status = json["status"].ToString();
                if (api_status == "200")
                {
                    // Each field comes from the top-level response, and a missing one throws and
                    // gives null. type is a fixed string marking this as the video variant.
                    return new Call_User
                    {
                        access_token = json["access_token"].ToString(),
                        access_token_2 = json["access_token_2"].ToString(),
                        id = json["id"].ToString(),
                        room_name = json["room_name"].ToString(),
                        type = "Twilio_video_call"
                    };
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Polls for the state of a call. A 200 returns the server's call_status text unchanged,
        /// any other status returns "400", and an exception returns null.
        /// </summary>
        public static async Task<string> Check_Twilio_Call_Answer_Async(string Call_id, string Call_type)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Check_For_Video_Answer);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("call_id", Call_id);
                request.AddParameter("call_type", Call_type);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return json["call_status"].ToString();
                }
                return "400";
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        //==============================================================================================================

        public static async Task<string> Send_Twilio_Audio_Call_Answer_Async(string Answer_Type, string call_id)
        {
            try
            {
                // Same request fields and result rules as the video answer method; only the
                // endpoint differs.
                client = new RestClient();
                client.BaseUrl = new Uri(API_Send_Audio_Call_Answer);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("answer_type", Answer_Type);
                request.AddParameter("call_id", call_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return json["url"].ToString();
                }
                else
                {
                    return "Decline";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Mirrors the video create method against the audio endpoint, with the same status key and
        /// fields; it differs only in the fixed type string set on the result.
        /// </summary>
        public static async Task<Call_User> Create_Twilio_Audio_Call_Answer_Async(string recipient_id)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Create_Audio_Call_Answer);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("recipient_id", recipient_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["status"].ToString();
                if (api_status == "200")
                {
                    return new Call_User
                    {
                        access_token = json["access_token"].ToString(),
                        access_token_2 = json["access_token_2"].ToString(),
                        id = json["id"].ToString(),
                        room_name = json["room_name"].ToString(),
                        type = "Twilio_audio_call"
                    };
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        #endregion

        #region Agora Call 

        /// <summary>
        /// Posts an answer_type for a call_id to the call-action endpoint and returns the raw
        /// status value. No comparison is made, so interpreting it is left to the caller.
        /// </summary>
        public static async Task<string> Send_Agora_Call_Action_Async(string Answer_Type, string call_id)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Send_Agora_Call_Action);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("answer_type", Answer_Type);
                request.AddParameter("call_id", call_id);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                // A body without a status key throws here and returns null; any present value,
                // including an error code, is returned as text.
                string api_status = json["status"].ToString();
                return api_status;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Follows the same rules as the other check method: call_status on a 200, "400" for any
        /// other api_status, and null on an exception.
        /// </summary>
        public static async Task<string> Check_Agora_Call_Answer_Async(string Call_id, string Call_type)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Check_For_Agora_Answer);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("call_id", Call_id);
                request.AddParameter("call_type", Call_type);
                request.AddParameter("s", Session);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return json["call_status"].ToString();
                }
                return "400";
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Creates a call of the given call_type and returns a Call_User holding only id, room_name
        /// and that type, or null. Unlike the other create methods, no access tokens are read.
        /// </summary>
        public static async Task<Call_User> Create_Agora_Call_Event_Async(string recipient_id,string call_type)
        {
            try
            {
                client = new RestClient();
                client.BaseUrl = new Uri(API_Create_Agora_Call_Event);

                var request = new RestRequest(Method.POST);
                request.AddParameter("user_id", User_id);
                request.AddParameter("recipient_id", recipient_id);
                request.AddParameter("s", Session);
                // call_type is both sent to the server and copied into the returned Call_User's
                // type.
                request.AddParameter("call_type", call_type);

                var cancellationTokenSource = new CancellationTokenSource();
                var response = await client.ExecuteTaskAsync(request, cancellationTokenSource.Token);

                var content = response.Content;
                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
                string api_status = json["status"].ToString();
                if (api_status == "200")
                {
                    return new Call_User
                    {
                        id = json["id"].ToString(),
                        room_name = json["room_name"].ToString(),
                        type = call_type
                    };
                }
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        #endregion

        #region Attached File 

        /// <summary>
        /// Uploads a story as multipart form data: text fields become string parts and the file
        /// becomes a part named image. The method returns "200" on a 200 api_status and "Error" for
        /// every other outcome, including a missing file.
        /// </summary>
        public static async Task<string> CreateStory_Async(string Title, string Description, string File_Path,string Story_type)
        {
            try
            {
                // The text fields are gathered as pairs and added later as separate string parts
                // of the multipart form.
                var formContent = new[]
  {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("s", Session),
                        new KeyValuePair<string, string>("title", Title),
                        new KeyValuePair<string, string>("description", Description),
                        new KeyValuePair<string, string>("file_type", Story_type),
                    };


                // The using declaration keeps the stream open until the method returns, which
                // covers the awaited upload. A missing file throws here and ends in "Error".
                using var fileStream = File.OpenRead(File_Path);
                // The name is taken after the last '/' and the extension after the last '.';
                // "/storage/a/pic.jpg" gives "pic.jpg" and "jpg". A name without a dot passes the
                // whole name on as the extension.
                var filename = File_Path.Split('/').Last();
                string ext = filename.Split('.').Last();

                // MimeTypeMap looks up the media type from the extension alone, without reading
                // the file.
                string mediaType = MimeTypeMap.GetMimeType(ext);
                var fileContent = new StreamContent(fileStream);
                fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mediaType);
                fileContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                {
                    Name = "image",
                    FileName = filename
                };

                // A new GUID string serves as the multipart boundary.
                var multiForm = new MultipartFormDataContent(Guid.NewGuid().ToString());

                using HttpClient client = new HttpClient();
                foreach (var item in formContent)
                {
                    multiForm.Add(new StringContent(item.Value), item.Key);
                }
                multiForm.Add(fileContent);
                // BaseAddress plus the relative path below forms the create_story URL, unlike the
                // methods above that pass an absolute URL.
                client.BaseAddress = new Uri(Settings.WebsiteUrl);

                var response = await client.PostAsync("/app_api.php?application=phone&type=create_story", multiForm);

                // ConfigureAwait(false) lets the rest of the method continue off the caller's
                // synchronization context.
                var value = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    return "200";
                }
                return "Error";
            }
            catch (Exception e)
            {
                // The exception is discarded without logging, so file, network and parse failures
                // all look the same as a refused upload.
                return "Error";
            }




        }

        /// <summary>
        /// Sends a text with an attached file to the insert_new_message endpoint. On success it
        /// updates MessageController with the returned messages and returns "200"; otherwise it
        /// returns "Error".
        /// </summary>
        public static async Task<string> CreateAttached_Message_Async(string Text_Message, string Recipient_id, string File_Path, string time_text)
        {
            try
            {

                var formContent = new[]
                {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("s", Session),
                        new KeyValuePair<string, string>("recipient_id", Recipient_id),
                        new KeyValuePair<string, string>("text", Text_Message),
                        new KeyValuePair<string, string>("send_time", time_text),
                    };

                using var fileStream = File.OpenRead(File_Path);
                // The file is read in full so IMethods.MimeType.GetMimeType can judge the type
                // from its bytes and path. The separately opened stream is what gets uploaded.
                var bytes = File.ReadAllBytes(File_Path);
                var mediaType = IMethods.MimeType.GetMimeType(bytes, File_Path);
                var filename = File_Path.Split('/').Last();
                var fileContent = new StreamContent(fileStream);
                fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mediaType);
                // The file goes in a form part named message_file, carrying the name found after
                // the last '/'.
                fileContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                {
                    Name = "message_file",
                    FileName = filename
                };

                var multiForm = new MultipartFormDataContent(Guid.NewGuid().ToString());

                using HttpClient client = new HttpClient();
                foreach (var item in formContent)
                {
                    multiForm.Add(new StringContent(item.Value), item.Key);
                }
                multiForm.Add(fileContent);
                client.BaseAddress = new Uri(Settings.WebsiteUrl);

                // Posts to insert_new_message. CreateAttached_MessageFile_Async sends the same
                // form to new_message and otherwise matches this method.
                var response = await client.PostAsync("/app_api.php?application=phone&type=insert_new_message", multiForm);

                // With ConfigureAwait(false), the MessageController call below may run on a
                // thread-pool thread rather than the caller's context.
                var value = await response.Content.ReadAsStringAsync().ConfigureAwait(false);


                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    var messages = JObject.Parse(value).SelectToken("messages");
                    var info = JArray.Parse(messages.ToString());
                    // The returned messages array and the static filepath are handed over before
                    // "200" is returned. A 200 without a messages array throws first and yields
                    // "Error".
                    MessageController.UpdatelastIdMessage(info, filepath);
                    return "200";
                }
                return "Error";
            }
            catch (Exception e)
            {
                return "Error";
            }


        }

        /// <summary>
        /// Same upload as CreateAttached_Message_Async, with identical fields, content sniffing and
        /// MessageController update, but posted to the new_message endpoint.
        /// </summary>
        public static async Task<string> CreateAttached_MessageFile_Async(string Text_Message, string Recipient_id, string File_Path, string time_text)
        {
            try
            {

                var formContent = new[]
        {
                        new KeyValuePair<string, string>("user_id", User_id),
                        new KeyValuePair<string, string>("s", Session),
                        new KeyValuePair<string, string>("recipient_id", Recipient_id),
                        new KeyValuePair<string, string>("text", Text_Message),
                        new KeyValuePair<string, string>("send_time", time_text),
                    };

                using var fileStream = File.OpenRead(File_Path);
                var bytes = File.ReadAllBytes(File_Path);
                var filename = File_Path.Split('/').Last();

                var mediaType = IMethods.MimeType.GetMimeType(bytes , File_Path);
                var fileContent = new StreamContent(fileStream);
                fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mediaType);
                fileContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                {
                    Name = "message_file",
                    FileName =filename
                };

                var multiForm = new MultipartFormDataContent(Guid.NewGuid().ToString());

                using HttpClient client = new HttpClient();
                foreach (var item in formContent)
                {
                    multiForm.Add(new StringContent(item.Value), item.Key);
                }
                multiForm.Add(fileContent);
                client.BaseAddress = new Uri(Settings.WebsiteUrl);

                // The relative path resolves against Settings.WebsiteUrl to the same type value
                // that API_Sent_New_Message names.
                var response = await client.PostAsync("/app_api.php?application=phone&type=new_message", multiForm);

                var value = await response.Content.ReadAsStringAsync().ConfigureAwait(false);


                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(value);
                string api_status = json["api_status"].ToString();
                if (api_status == "200")
                {
                    var messages = JObject.Parse(value).SelectToken("messages");
                    var info = JArray.Parse(messages.ToString());

                    // Runs only after a 200 with a messages array, with the same thread caveat as
                    // the ConfigureAwait(false) above.
                    MessageController.UpdatelastIdMessage(info, filepath);
                    return "200";
                }
                return "Error";
            }
            catch (Exception e)
            {
                // As in the other upload methods, the exception is swallowed and reported only as
                // "Error".
                return "Error";
            }


        }
        #endregion 

    }

}
