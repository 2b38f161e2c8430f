// The backend stand-in: one handler per `type=` of /app_api.php.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Backend;

internal sealed record Upload(string Name, string FileName, string ContentType, byte[] Data);

internal sealed class Ctx(ServerState state, Dictionary<string, string> fields, List<Upload> files)
{
    public ServerState S { get; } = state;
    public List<Upload> Files { get; } = files;
    public User? Me { get; set; }
    public int MyId => Me!.Id;
    public string this[string key] => fields.GetValueOrDefault(key) ?? "";
    public int Int(string key) => int.TryParse(this[key].Trim(), out var i) ? i : 0;
}

internal sealed class Api
{
    public static readonly string[] UserKeys =
    [
        "user_id", "username", "email", "first_name", "last_name", "avatar", "cover", "relationship_id", "address",
        "working", "working_link", "about", "school", "gender", "birthday", "website", "facebook", "google", "twitter",
        "linkedin", "youtube", "vk", "instagram", "language", "ip_address", "follow_privacy", "friend_privacy",
        "post_privacy", "message_privacy", "confirm_followers", "show_activities_privacy", "birth_privacy",
        "visit_privacy", "verified", "lastseen", "showlastseen", "e_sentme_msg", "e_last_notif", "status", "active",
        "admin", "registered", "phone_number", "is_pro", "pro_type", "joined", "timezone", "referrer", "balance",
        "paypal_email", "notifications_sound", "order_posts_by", "social_login", "device_id", "web_device_id", "wallet",
        "lat", "lng", "last_location_update", "share_my_location", "url", "name", "lastseen_unix_time",
        "lastseen_time_text", "user_platform",
    ];

    private static readonly string[] ProfileKeys =
    [
        "first_name", "last_name", "about", "website", "gender", "phone_number", "address", "working", "working_link",
        "school", "facebook", "google", "twitter", "linkedin", "youtube", "vk", "instagram", "birthday",
        "relationship_id", "language",
    ];

    private static readonly string[] PrivacyKeys =
    [
        "follow_privacy", "friend_privacy", "message_privacy", "birth_privacy", "visit_privacy", "confirm_followers",
        "show_activities_privacy", "showlastseen", "share_my_location", "e_sentme_msg", "notifications_sound",
    ];

    private static readonly string[] LastMessageKeys =
    [
        "id", "from_id", "group_id", "to_id", "text", "media", "mediaFileName", "mediaFileNames", "time", "seen",
        "deleted_one", "deleted_two", "sent_push", "notification_id", "type_two", "stickers",
    ];

    private static readonly HashSet<string> NoSession = ["get_settings", "user_login", "user_registration", "reset_pass"];
    private static readonly HashSet<string> StatusKey = ["create_video_call", "create_audio_call", "create_agora_call", "call_agora_actions"];

    private readonly ServerState S;
    private readonly Dictionary<string, Func<Ctx, object>> _handlers;

    public Api(ServerState state)
    {
        S = state;
        _handlers = new()
        {
            ["get_settings"] = GetSettings, ["user_login"] = Login, ["logout"] = Logout,
            ["user_registration"] = Register, ["get_users_list"] = GetUsersList, ["get_user_list_info"] = GetUserListInfo,
            ["get_user_data"] = GetUserData, ["get_stories"] = GetStories, ["follow_user"] = FollowUser,
            ["search_public_users"] = SearchUsers, ["get_blocked_users"] = GetBlockedUsers, ["block_user"] = BlockUser,
            ["get_user_messages"] = GetUserMessages, ["new_message"] = NewMessage, ["insert_new_message"] = NewMessage,
            ["delete_messages"] = DeleteMessages, ["u_user_data"] = UpdateProfile, ["update_user_data"] = UpdateSetting,
            ["change_color"] = ChangeColor, ["reset_pass"] = ResetPassword, ["create_story"] = CreateStory,
            ["delete_story"] = DeleteStory,
            ["create_video_call"] = c => CreateTwilioCall(c, "video"), ["create_audio_call"] = c => CreateTwilioCall(c, "audio"),
            ["check_for_answer"] = c => CheckAnswer(c, "twilio"), ["check_agora_for_answer"] = c => CheckAnswer(c, "agora"),
            ["video_call_answer"] = AnswerTwilioCall, ["audio_call_answer"] = AnswerTwilioCall,
            ["create_agora_call"] = CreateAgoraCall, ["call_agora_actions"] = AgoraAction,
        };
    }

    public object Run(string type, Ctx c)
    {
        if (!_handlers.TryGetValue(type, out var handler))
            return new { api_status = "404", errors = new { error_id = "1", error_text = "Unknown type" } };
        if (!NoSession.Contains(type))
        {
            var uid = c.Int("user_id");
            if (!S.Sessions.TryGetValue(c["s"], out var owner) || owner != uid || S.FindUser(uid) is not { } me)
            {
                var errors = new { error_id = "6", error_text = "Session id is wrong." };
                return StatusKey.Contains(type) ? new { status = "400", errors } : new { api_status = "400", errors };
            }
            c.Me = me;
            me.LastSeen = S.Now;
        }
        return handler(c);
    }

    private static object Ok() => new { api_status = "200" };
    private static object Err(string id, string text) => new { api_status = "400", errors = new { error_id = id, error_text = text } };

    // ---- account ----

    private object GetSettings(Ctx c) => new
    {
        api_status = "200",
        config = new Dictionary<string, string>
        {
            ["siteName"] = "Backend stand-in", ["siteTitle"] = "Backend stand-in", ["siteUrl"] = S.BaseUrl,
            ["siteEmail"] = "admin@127.0.0.1", ["users_count"] = S.Users.Count.ToString(),
            ["messages_count"] = S.Messages.Count.ToString(), ["stories_count"] = S.Stories.Count.ToString(),
            ["timezone"] = BackendServer.LocalTimeZoneId(), ["server_time"] = S.Now.ToString(),
            ["user_registration"] = "1", ["message_seen"] = "1", ["video_chat"] = "1", ["audio_chat"] = "1",
        },
    };

    private string Bind(string s, User u)
    {
        if (s.Length == 0) s = ServerState.RandomToken(70);
        S.Sessions[s] = u.Id;
        return s;
    }

    private object Login(Ctx c)
    {
        string name = c["username"].Trim(), password = c["password"];
        if (name == "" || password == "") return Err("3", "Please check your details");
        var u = S.FindUser(name);
        if (u == null) return Err("1", "Username not found");
        if (u.Password != password) return Err("2", "Incorrect username or password");
        if (c["timezone"] != "") u["timezone"] = c["timezone"];
        if (c["device_id"] != "") u["device_id"] = c["device_id"];
        u.LastSeen = S.Now;
        var s = Bind(c["s"], u);
        S.Log($"user {u.Id} ({u.Username}) logged in");
        return new { api_status = "200", user_id = u.Id.ToString(), cookie = s, timezone = u["timezone"] };
    }

    private object Register(Ctx c)
    {
        string name = c["username"].Trim(), password = c["password"], email = c["email"].Trim();
        if (name == "" || password == "" || c["confirm_password"] == "" || email == "") return Err("3", "Please check your details");
        if (!Regex.IsMatch(name, @"^[A-Za-z0-9_.]{3,32}$")) return Err("4", "Invalid username characters");
        if (S.Users.Any(u => u.Username.Equals(name, StringComparison.OrdinalIgnoreCase))) return Err("5", "Username is already taken");
        if (!Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) return Err("7", "This e-mail is invalid");
        if (S.Users.Any(u => u.Email.Equals(email, StringComparison.OrdinalIgnoreCase))) return Err("8", "This e-mail is already in use");
        if (password != c["confirm_password"]) return Err("9", "Password not match");
        var gender = c["gender"].Trim().ToLowerInvariant() == "female" ? "female" : "male";
        var u = S.AddUser(name, password, email, gender);
        u["device_id"] = c["device_id"];
        var s = Bind(c["s"], u);
        S.Log($"user {u.Id} registered: {u.Username} <{u.Email}>");
        return new { api_status = "200", user_id = u.Id.ToString(), cookie = s, message = "Successfully joined" };
    }

    private object Logout(Ctx c)
    {
        S.Sessions.Remove(c["s"]);
        S.Log($"user {c.MyId} logged out");
        return Ok();
    }

    /// <summary>
    /// Only looks up the e-mail and logs the request. Nothing is sent, and the password and
    /// sessions stay as they were, so the app sees a success without any reset taking place.
    /// </summary>
    private object ResetPassword(Ctx c)
    {
        var u = S.Users.FirstOrDefault(x => x.Email.Equals(c["email"].Trim(), StringComparison.OrdinalIgnoreCase));
        if (u == null || c["email"].Trim() == "") return Err("3", "Email not found");
        S.Log($"password reset requested for user {u.Id}");
        return Ok();
    }

    private object UpdateProfile(Ctx c)
    {
        JsonObject? data;
        try { data = JsonNode.Parse(c["user_data"]) as JsonObject; } catch { data = null; }
        if (data == null) return Err("3", "Invalid user data");
        foreach (var (key, node) in data)
        {
            if (!ProfileKeys.Contains(key)) continue;
            var value = node is JsonValue v ? v.ToString() : "";
            if (key == "gender" && value is not ("male" or "female")) continue;
            c.Me![key] = key == "about" ? ServerState.Encode(value) : value;
        }
        S.Log($"user {c.MyId} updated the profile");
        return Ok();
    }

    private object UpdateSetting(Ctx c)
    {
        static object Fail(string message) => new { api_status = "500", errors = new[] { message } };
        string type = c["type"], value = c["user_data"].Trim();
        var me = c.Me!;
        if (type is "user_gender" or "gender")
        {
            if (value is not ("male" or "female")) return Fail("Invalid gender");
            me["gender"] = value;
        }
        else if (type == "password")
        {
            JsonObject? data;
            try { data = JsonNode.Parse(value) as JsonObject; } catch { data = null; }
            var current = data?["current_password"]?.ToString();
            var next = data?["new_password"]?.ToString() ?? "";
            if (current != me.Password) return Fail("Your current password is invalid");
            if (next.Length == 0) return Fail("Please enter a new password");
            me.Password = next;
        }
        else if (PrivacyKeys.Contains(type))
        {
            if (value is not ("0" or "1" or "2")) return Fail("Invalid value");
            me[type] = value;
        }
        else return Fail("Unknown setting");
        S.Log($"user {me.Id} changed setting {type}");
        return Ok();
    }

    // ---- users ----

    private object GetUserData(Ctx c)
    {
        var u = c.Int("user_profile_id") == 0 ? c.Me! : S.FindUser(c.Int("user_profile_id"));
        if (u == null) return Err("1", "User not found");
        var o = S.UserJson(u);
        o["is_following"] = S.Follows.Contains((c.MyId, u.Id)) ? "1" : "0";
        o["is_following_me"] = S.Follows.Contains((u.Id, c.MyId)) ? "1" : "0";
        o["is_blocked"] = S.Blocks.Contains((c.MyId, u.Id)) ? "1" : "0";
        return new { api_status = "200", user_data = o };
    }

    private object GetUserListInfo(Ctx c)
    {
        var me = c.MyId;
        var after = c.Int("after_user_id");
        var users = S.Follows.Where(f => f.From == me).Select(f => f.To)
            .Concat(S.Follows.Where(f => f.To == me).Select(f => f.From))
            .Distinct().Where(id => !S.Blocked(me, id) && (after <= 0 || id > after)).Order()
            .Select(S.FindUser).OfType<User>().Select(S.UserJson).ToList();
        return new { api_status = "200", users };
    }

    private object FollowUser(Ctx c)
    {
        var other = S.FindUser(c.Int("recipient_id"));
        if (other == null || other.Id == c.MyId) return Err("1", "User not found");
        if (S.Blocked(c.MyId, other.Id)) return Err("2", "You can't follow this user");
        var followed = S.Follows.Add((c.MyId, other.Id));
        if (!followed) S.Follows.Remove((c.MyId, other.Id));
        S.Log($"user {c.MyId} {(followed ? "followed" : "unfollowed")} user {other.Id}");
        return new { api_status = "200", follow_status = followed ? "followed" : "unfollowed" };
    }

    private object SearchUsers(Ctx c)
    {
        var me = c.MyId;
        var key = c["search_key"].Trim();
        string gender = c["gender"].Trim().ToLowerInvariant(), image = c["image"].Trim().ToLowerInvariant(), status = c["status"].Trim().ToLowerInvariant();
        var found = S.Users.Where(u => u.Id != me && !S.Blocked(me, u.Id))
            .Where(u => key == "" || new[] { u.Username, u.Name, u.Email }.Any(f => f.Contains(key, StringComparison.OrdinalIgnoreCase)))
            .Where(u => gender is not ("male" or "female") || u["gender"] == gender)
            .Where(u => image is not ("1" or "yes") || u["avatar"] != S.DefaultAvatar)
            .Where(u => status != "on" || S.Now - u.LastSeen < ServerState.OnlineSeconds)
            .ToList();
        if (key == "") Random.Shared.Shuffle(System.Runtime.InteropServices.CollectionsMarshal.AsSpan(found));
        return new { api_status = "200", users = found.Select(S.UserJson).ToList() };
    }

    private object GetBlockedUsers(Ctx c)
    {
        var blocked = S.Blocks.Where(b => b.By == c.MyId).Select(b => b.Target).Order()
            .Select(S.FindUser).OfType<User>().Select(S.UserJson).ToList();
        return new { api_status = "200", blocked_users = blocked };
    }

    private object BlockUser(Ctx c)
    {
        var other = S.FindUser(c.Int("recipient_id"));
        if (other == null || other.Id == c.MyId) return Err("1", "User not found");
        var type = c["block_type"].Trim().ToLowerInvariant();
        if (type == "block")
        {
            S.Blocks.Add((c.MyId, other.Id));
            S.Follows.Remove((c.MyId, other.Id));
            S.Follows.Remove((other.Id, c.MyId));
        }
        else if (type is "un-block" or "unblock") S.Blocks.Remove((c.MyId, other.Id));
        else return Err("2", "Invalid block type");
        var result = type == "block" ? "blocked" : "unblocked";
        S.Log($"user {c.MyId} {result} user {other.Id}");
        return new { api_status = "200", block_status = result };
    }

    // ---- messages ----

    private static bool VisibleTo(Message m, int me) => (m.From == me && !m.DeletedByFrom) || (m.To == me && !m.DeletedByTo);
    private static bool Between(Message m, int a, int b) => (m.From == a && m.To == b) || (m.From == b && m.To == a);

    private object GetUsersList(Ctx c)
    {
        var me = c.MyId;
        var users = S.Messages.Where(m => VisibleTo(m, me))
            .GroupBy(m => m.From == me ? m.To : m.From)
            .Select(g => g.MaxBy(m => m.Id)!).OrderByDescending(m => m.Id)
            .Select(last =>
            {
                var other = S.FindUser(last.From == me ? last.To : last.From);
                if (other == null) return null;
                var o = S.UserJson(other);
                var full = S.MessageJson(last, me);
                var lm = new JsonObject();
                foreach (var key in LastMessageKeys) lm[key] = full[key]!.DeepClone();
                lm["date_time"] = ServerState.Ago(S.Now - last.Time);
                o["last_message"] = lm;
                o["chat_color"] = S.ChatColors.GetValueOrDefault(ServerState.Pair(me, other.Id)) ?? "";
                return o;
            }).OfType<JsonObject>().ToList();
        return new { api_status = "200", users };
    }

    private object GetUserMessages(Ctx c)
    {
        var me = c.MyId;
        var other = S.FindUser(c.Int("recipient_id"));
        if (other == null) return Err("1", "User not found");
        int before = c.Int("before_message_id"), after = c.Int("after_message_id");
        var list = S.Messages.Where(m => Between(m, me, other.Id) && VisibleTo(m, me)
                && (before <= 0 || m.Id < before) && (after <= 0 || m.Id > after))
            .OrderBy(m => m.Id).ToList();
        if (list.Count > 50) list = list.Skip(list.Count - 50).ToList();
        foreach (var m in list.Where(m => m.To == me && m.Seen == 0)) m.Seen = S.Now;
        return new
        {
            api_status = "200",
            color = S.ChatColors.GetValueOrDefault(ServerState.Pair(me, other.Id)) ?? "",
            messages = list.Select(m => S.MessageJson(m, me)).ToList(),
        };
    }

    private object NewMessage(Ctx c)
    {
        var me = c.MyId;
        var to = S.FindUser(c.Int("recipient_id"));
        if (to == null || to.Id == me) return Err("1", "Recipient not found");
        if (S.Blocked(me, to.Id)) return Err("2", "You can't message this user");
        var file = c.Files.FirstOrDefault(f => f.Name == "message_file") ?? c.Files.FirstOrDefault();
        var m = new Message { From = me, To = to.Id, Time = S.Now, SendTime = c["send_time"], Text = ServerState.Encode(c["text"]) };
        if (c["contact"] != "")
        {
            m.Kind = "contact";
            m.Text = ServerState.Encode(c["contact"]);
        }
        else if (c["image_url"] != "")
        {
            m.Kind = "sticker";
            m.Media = m.Stickers = c["image_url"];
        }
        else if (file != null)
        {
            m.Kind = FileKind(file);
            m.Media = S.SaveFile("files", file.FileName, file.ContentType, file.Data);
            m.MediaFileName = file.FileName;
            m.FileSize = ServerState.HumanSize(file.Data.Length);
        }
        else if (c["text"].Trim() == "") return Err("3", "Message is empty");
        S.AddMessage(m);
        S.Log($"message {m.Id}: user {me} -> user {to.Id} ({m.Kind})");
        return new { api_status = "200", messages = new[] { S.MessageJson(m, me) } };
    }

    private static string FileKind(Upload file)
    {
        var type = file.ContentType.ToLowerInvariant();
        if (type is "" or "application/octet-stream")
            type = Path.GetExtension(file.FileName).ToLowerInvariant() switch
            {
                ".jpg" or ".jpeg" or ".png" or ".gif" or ".webp" or ".bmp" => "image/",
                ".mp4" or ".3gp" or ".mkv" or ".webm" or ".mov" => "video/",
                ".mp3" or ".wav" or ".ogg" or ".m4a" or ".aac" or ".amr" => "audio/",
                _ => type,
            };
        return type.StartsWith("image/") ? "image" : type.StartsWith("video/") ? "video" : type.StartsWith("audio/") ? "audio" : "file";
    }

    private object DeleteMessages(Ctx c)
    {
        var me = c.MyId;
        var other = S.FindUser(c.Int("recipient_id"));
        if (other == null) return Err("1", "User not found");
        foreach (var m in S.Messages.Where(m => Between(m, me, other.Id)))
        {
            if (m.From == me) m.DeletedByFrom = true;
            if (m.To == me) m.DeletedByTo = true;
        }
        S.Log($"user {me} deleted the conversation with user {other.Id}");
        return Ok();
    }

    private object ChangeColor(Ctx c)
    {
        var other = S.FindUser(c.Int("recipient_id"));
        if (other == null) return Err("1", "User not found");
        if (c["color"].Trim() == "") return Err("2", "Color is empty");
        S.ChatColors[ServerState.Pair(c.MyId, other.Id)] = c["color"].Trim();
        S.Log($"chat colour of users {c.MyId} and {other.Id} set to {c["color"].Trim()}");
        return Ok();
    }

    // ---- stories ----

    private object CreateStory(Ctx c)
    {
        var file = c.Files.FirstOrDefault(f => f.Name == "image") ?? c.Files.FirstOrDefault();
        if (file == null || file.Data.Length == 0) return Err("3", "Please choose a file");
        var now = S.Now;
        var story = S.AddStory(new Story
        {
            UserId = c.MyId, Title = ServerState.Encode(c["title"]), Description = ServerState.Encode(c["description"]),
            FileType = c["file_type"], Posted = now, Expire = now + ServerState.StorySeconds,
            FileUrl = S.SaveFile("stories", file.FileName, file.ContentType, file.Data),
        });
        S.Log($"story {story.Id} created by user {c.MyId} ({file.FileName}, {ServerState.HumanSize(file.Data.Length)})");
        return new { api_status = "200", story_id = story.Id.ToString() };
    }

    private object GetStories(Ctx c)
    {
        var me = c.MyId;
        var stories = S.Stories
            .Where(s => (s.UserId == me || S.Follows.Contains((me, s.UserId))) && s.Expire > S.Now)
            .OrderByDescending(s => s.Posted).ThenByDescending(s => s.Id)
            .Select(s =>
            {
                var owner = S.FindUser(s.UserId);
                return new
                {
                    id = s.Id.ToString(), user_id = s.UserId.ToString(), title = s.Title, description = s.Description,
                    posted = s.Posted.ToString(), expire = s.Expire.ToString(), thumbnail = s.FileUrl,
                    user_data = new
                    {
                        user_id = s.UserId.ToString(), username = owner?.Username ?? "", name = owner?.Name ?? "",
                        avatar = owner?["avatar"] ?? S.DefaultAvatar,
                    },
                };
            }).ToList();
        return new { api_status = "200", stories };
    }

    private object DeleteStory(Ctx c)
    {
        var story = S.Stories.FirstOrDefault(s => s.Id == c.Int("story_id"));
        if (story == null || story.UserId != c.MyId) return Err("1", "Story not found");
        S.Stories.Remove(story);
        S.DeleteFile(story.FileUrl);
        S.Log($"story {story.Id} deleted by user {c.MyId}");
        return Ok();
    }

    // ---- calls ----

    private Call? FindCall(Ctx c, string kind) =>
        S.Calls.FirstOrDefault(x => x.Id == c.Int("call_id") && x.Kind == kind && (x.From == c.MyId || x.To == c.MyId));

    private User? Callee(Ctx c)
    {
        var to = S.FindUser(c.Int("recipient_id"));
        return to == null || to.Id == c.MyId || S.Blocked(c.MyId, to.Id) ? null : to;
    }

    private object CreateTwilioCall(Ctx c, string media)
    {
        if (Callee(c) is not { } to) return new { status = "400" };
        var call = S.AddCall("twilio", media, c.MyId, to.Id);
        S.Log($"call {call.Id} created: user {c.MyId} -> user {to.Id} ({media})");
        return new { status = "200", id = call.Id.ToString(), room_name = call.Room, access_token = call.AccessToken, access_token_2 = call.AccessToken2 };
    }

    private object CreateAgoraCall(Ctx c)
    {
        if (Callee(c) is not { } to) return new { status = "400" };
        var media = c["call_type"].Contains("audio", StringComparison.OrdinalIgnoreCase) ? "audio" : "video";
        var call = S.AddCall("agora", media, c.MyId, to.Id);
        S.Log($"call {call.Id} created: user {c.MyId} -> user {to.Id} ({media}, agora)");
        return new { status = "200", id = call.Id.ToString(), room_name = call.Room };
    }

    private object CheckAnswer(Ctx c, string kind)
    {
        var call = FindCall(c, kind);
        if (call == null) return Err("1", "Call not found");
        return new { api_status = "200", call_status = S.CallStatus(call) };
    }

    private object AnswerTwilioCall(Ctx c)
    {
        var call = FindCall(c, "twilio");
        if (call == null || call.To != c.MyId) return Err("1", "Call not found");
        if (S.CallStatus(call) != "calling") return Err("2", "The call is over");
        switch (c["answer_type"].Trim())
        {
            case "answer":
                call.Status = "answered";
                S.Log($"call {call.Id} answered by user {c.MyId}");
                return new { api_status = "200", url = $"{S.BaseUrl}/video_call/{call.Room}" };
            case "decline":
                call.Status = "declined";
                S.Log($"call {call.Id} declined by user {c.MyId}");
                return new { api_status = "400" };
            default:
                return Err("3", "Invalid answer type");
        }
    }

    private object AgoraAction(Ctx c)
    {
        var call = FindCall(c, "agora");
        var action = c["answer_type"].Trim();
        if (call == null) return new { status = "400" };
        var ringing = S.CallStatus(call) == "calling" && call.To == c.MyId;
        string? next = action switch
        {
            "answer" when ringing => "answered",
            "decline" when ringing => "declined",
            "close" when call.Status is "calling" or "answered" => "ended",
            _ => null,
        };
        if (next == null) return new { status = "400" };
        call.Status = next;
        S.Log($"call {call.Id} {next} by user {c.MyId}");
        return new { status = "200" };
    }
}
