// The backend stand-in: in-memory state and the JSON views of users and messages.
using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Backend;

public sealed class User
{
    public int Id { get; init; }
    public string Password { get; set; } = "";
    public long LastSeen { get; set; }
    /// <summary>Stored profile and settings fields, keyed by their API names.</summary>
    public Dictionary<string, string> Fields { get; } = new();
    public string this[string key] { get => Fields.GetValueOrDefault(key) ?? ""; set => Fields[key] = value; }
    public string Username => this["username"];
    public string Email => this["email"];
    public string Name => (this["first_name"] + " " + this["last_name"]).Trim() is { Length: > 0 } n ? n : Username;
}

public sealed class Message
{
    public int Id { get; set; }
    public int From { get; set; }
    public int To { get; set; }
    public string Kind { get; set; } = "text"; // text, sticker, contact, image, video, audio, file
    public string Text { get; set; } = "";     // HTML-encoded, newlines as <br>
    public string Media { get; set; } = "";
    public string MediaFileName { get; set; } = "";
    public string FileSize { get; set; } = "";
    public string Stickers { get; set; } = "";
    public string SendTime { get; set; } = "";
    public long Time { get; set; }
    public long Seen { get; set; }
    public bool DeletedByFrom { get; set; }
    public bool DeletedByTo { get; set; }
}

public sealed class Story
{
    public int Id { get; set; }
    public int UserId { get; set; }
    public string Title { get; set; } = "";
    public string Description { get; set; } = "";
    public string FileType { get; set; } = "";
    public string FileUrl { get; set; } = "";
    public long Posted { get; set; }
    public long Expire { get; set; }
}

public sealed class Call
{
    public int Id { get; set; }
    public string Kind { get; set; } = "twilio"; // twilio or agora
    public string Media { get; set; } = "video"; // audio or video
    public int From { get; set; }
    public int To { get; set; }
    public string Room { get; set; } = "";
    public string AccessToken { get; set; } = "";
    public string AccessToken2 { get; set; } = "";
    public string Status { get; set; } = "calling"; // calling, answered, declined, no_answer, ended
    public long Created { get; set; }
}

public sealed record StoredFile(string ContentType, byte[] Data);

public sealed class ServerState
{
    public const int RingSeconds = 40, OnlineSeconds = 60, StorySeconds = 24 * 3600;

    private int _messageId, _storyId, _callId, _fileId;

    /// <summary>Every request runs under this lock; lock it too when reading state while the server runs.</summary>
    public object Sync { get; } = new();
    public string BaseUrl { get; internal set; } = "";
    /// <summary>The server's clock; tests may replace it to move time forward.</summary>
    public Func<DateTimeOffset> Clock { get; set; } = () => DateTimeOffset.UtcNow;
    public long Now => Clock().ToUnixTimeSeconds();
    public Action<string>? Logger { get; set; }

    public List<User> Users { get; } = new();
    public Dictionary<string, int> Sessions { get; } = new();          // s token -> user id
    public HashSet<(int From, int To)> Follows { get; } = new();
    public HashSet<(int By, int Target)> Blocks { get; } = new();
    public List<Message> Messages { get; } = new();
    public Dictionary<(int Low, int High), string> ChatColors { get; } = new();
    public List<Story> Stories { get; } = new();
    public List<Call> Calls { get; } = new();
    public Dictionary<string, StoredFile> Files { get; } = new();      // "/upload/..." path -> file
    public List<string> Events { get; } = new();

    public Call? LatestCall => Calls.LastOrDefault();
    public string DefaultAvatar => BaseUrl + "/upload/photos/d-avatar.jpg";
    public string DefaultCover => BaseUrl + "/upload/photos/d-cover.jpg";

    /// <summary>Records a notable event (kept in Events) and logs it.</summary>
    public void Log(string line)
    {
        Events.Add(line);
        Logger?.Invoke(line);
    }

    /// <summary>Logs a line without keeping it (one per request).</summary>
    public void Trace(string line) => Logger?.Invoke(line);

    public User? FindUser(int id) => Users.FirstOrDefault(u => u.Id == id);

    public User? FindUser(string usernameOrEmail) => Users.FirstOrDefault(u =>
        string.Equals(u.Username, usernameOrEmail, StringComparison.OrdinalIgnoreCase) ||
        string.Equals(u.Email, usernameOrEmail, StringComparison.OrdinalIgnoreCase));

    public bool Blocked(int a, int b) => Blocks.Contains((a, b)) || Blocks.Contains((b, a));

    public static (int Low, int High) Pair(int a, int b) => a < b ? (a, b) : (b, a);

    public User AddUser(string username, string password, string email, string gender)
    {
        var now = Now;
        var u = new User { Id = Users.Count + 1, Password = password, LastSeen = now };
        foreach (var key in Api.UserKeys) u[key] = "";
        foreach (var (key, value) in new Dictionary<string, string>
        {
            ["user_id"] = u.Id.ToString(), ["username"] = username, ["email"] = email, ["gender"] = gender,
            ["avatar"] = DefaultAvatar, ["cover"] = DefaultCover, ["relationship_id"] = "0", ["birthday"] = "0000-00-00",
            ["language"] = "english", ["ip_address"] = "127.0.0.1", ["follow_privacy"] = "0", ["friend_privacy"] = "0",
            ["post_privacy"] = "ifollow", ["message_privacy"] = "0", ["confirm_followers"] = "0",
            ["show_activities_privacy"] = "1", ["birth_privacy"] = "0", ["visit_privacy"] = "0", ["verified"] = "0",
            ["showlastseen"] = "1", ["e_sentme_msg"] = "0", ["e_last_notif"] = "0", ["status"] = "0", ["active"] = "1",
            ["admin"] = "0", ["registered"] = DateTimeOffset.FromUnixTimeSeconds(now).ToString("M/yyyy"), ["is_pro"] = "0",
            ["pro_type"] = "0", ["joined"] = now.ToString(), ["timezone"] = "UTC", ["referrer"] = "0", ["balance"] = "0",
            ["notifications_sound"] = "0", ["order_posts_by"] = "0", ["social_login"] = "0", ["wallet"] = "0",
            ["lat"] = "0", ["lng"] = "0", ["last_location_update"] = "0", ["share_my_location"] = "1",
        }) u[key] = value;
        Users.Add(u);
        return u;
    }

    public Message AddMessage(Message m)
    {
        m.Id = ++_messageId;
        Messages.Add(m);
        return m;
    }

    public Story AddStory(Story s)
    {
        s.Id = ++_storyId;
        Stories.Add(s);
        return s;
    }

    public Call AddCall(string kind, string media, int from, int to)
    {
        var call = new Call
        {
            Id = ++_callId, Kind = kind, Media = media, From = from, To = to, Created = Now,
            Room = "room_" + RandomToken(16), AccessToken = RandomToken(48), AccessToken2 = RandomToken(48),
        };
        Calls.Add(call);
        return call;
    }

    /// <summary>The call's status, turning a call still ringing after RingSeconds into "no_answer".</summary>
    public string CallStatus(Call call)
    {
        if (call.Status == "calling" && Now - call.Created >= RingSeconds)
        {
            call.Status = "no_answer";
            Log($"call {call.Id} not answered: user {call.From} -> user {call.To}");
        }
        return call.Status;
    }

    /// <summary>Stores an uploaded file and returns its absolute URL.</summary>
    public string SaveFile(string folder, string fileName, string contentType, byte[] data)
    {
        var safe = new string(fileName.Select(ch => char.IsAsciiLetterOrDigit(ch) || ch is '.' or '-' or '_' ? ch : '_').ToArray());
        var path = $"/upload/{folder}/{++_fileId}_{(safe.Length > 0 ? safe : "file")}";
        Files[path] = new StoredFile(contentType.Length > 0 ? contentType : "application/octet-stream", data);
        return BaseUrl + path;
    }

    public void DeleteFile(string url)
    {
        if (url.StartsWith(BaseUrl)) Files.Remove(url[BaseUrl.Length..]);
    }

    public JsonObject UserJson(User u)
    {
        var o = new JsonObject();
        foreach (var key in Api.UserKeys) o[key] = u[key];
        var online = Now - u.LastSeen < OnlineSeconds;
        o["user_id"] = u.Id.ToString();
        o["lastseen"] = online ? "on" : "off";
        o["url"] = BaseUrl + "/" + u.Username;
        o["name"] = u.Name;
        o["lastseen_unix_time"] = u.LastSeen.ToString();
        o["lastseen_time_text"] = Ago(Now - u.LastSeen);
        o["user_platform"] = "phone";
        o["profile_picture"] = u["avatar"];
        o["cover_picture"] = u["cover"];
        return o;
    }

    public JsonObject MessageJson(Message m, int viewerId)
    {
        var sender = FindUser(m.From);
        var position = m.From == viewerId ? "right" : "left";
        return new JsonObject
        {
            ["id"] = m.Id.ToString(), ["from_id"] = m.From.ToString(), ["group_id"] = "0", ["to_id"] = m.To.ToString(),
            ["text"] = m.Text, ["media"] = m.Media, ["mediaFileName"] = m.MediaFileName, ["mediaFileNames"] = "",
            ["time"] = m.Time.ToString(), ["seen"] = m.Seen.ToString(),
            ["deleted_one"] = m.DeletedByFrom ? "1" : "0", ["deleted_two"] = m.DeletedByTo ? "1" : "0",
            ["sent_push"] = "0", ["notification_id"] = "", ["type_two"] = "", ["stickers"] = m.Stickers,
            ["time_text"] = DateTimeOffset.FromUnixTimeSeconds(m.Time).ToLocalTime().ToString("HH:mm"),
            ["position"] = position, ["type"] = position + "_" + m.Kind, ["file_size"] = m.FileSize,
            ["send_time"] = m.SendTime,
            ["messageUser"] = new JsonObject
            {
                ["user_id"] = m.From.ToString(), ["username"] = sender?.Username ?? "",
                ["name"] = sender?.Name ?? "", ["avatar"] = sender?["avatar"] ?? DefaultAvatar,
            },
        };
    }

    public static string Encode(string text) =>
        WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br>");

    public static string Ago(long seconds)
    {
        seconds = Math.Max(0, seconds);
        static string Unit(long n, string unit) => n == 1 ? $"1 {unit} ago" : $"{n} {unit}s ago";
        return seconds switch
        {
            < 60 => $"{seconds} seconds ago",
            < 3600 => Unit(seconds / 60, "minute"),
            < 86400 => Unit(seconds / 3600, "hour"),
            < 30 * 86400 => Unit(seconds / 86400, "day"),
            < 365 * 86400 => Unit(seconds / (30 * 86400), "month"),
            _ => Unit(seconds / (365 * 86400), "year"),
        };
    }

    public static string HumanSize(long bytes) => bytes switch
    {
        < 1024 => $"{bytes} B",
        < 1024 * 1024 => $"{Math.Round(bytes / 1024.0)} KB",
        _ => $"{bytes / (1024.0 * 1024):0.#} MB",
    };

    public static string RandomToken(int length) =>
        RandomNumberGenerator.GetString("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length);
}
