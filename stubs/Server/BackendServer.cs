// The backend stand-in: HTTP host, routing, request parsing and static files.
using System.Net;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend;

public sealed class BackendServer : IAsyncDisposable
{
    internal static readonly JsonSerializerOptions Json = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    // A 1x1 transparent PNG.
    internal static readonly byte[] BlankPng = Convert.FromHexString(
        "89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C489" +
        "0000000B49444154789C6360000200000500017A5EAB3F" + "0000000049454E44AE426082");

    private readonly WebApplication _app;
    private readonly Api _api;
    private bool _stopped;

    public string Url { get; }
    public ServerState State { get; }

    private BackendServer(WebApplication app, ServerState state, string url)
    {
        _app = app;
        State = state;
        Url = url;
        _api = new Api(state);
    }

    /// <summary>Starts listening on 127.0.0.1 (port 0 picks a free port) and returns once it listens.</summary>
    public static BackendServer Start(int port, TextWriter? log = null)
    {
        var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port));
        var app = builder.Build();

        var state = new ServerState();
        if (log != null) state.Logger = line => { lock (log) log.WriteLine($"[{DateTime.Now:HH:mm:ss}] {line}"); };

        BackendServer? server = null;
        app.Use(async (http, next) =>
        {
            try { await next(http); }
            catch (Exception e) when (e is not OperationCanceledException)
            {
                state.Log($"error on {http.Request.Path}{http.Request.QueryString}: {e.Message}");
                if (!http.Response.HasStarted) http.Response.StatusCode = 500;
            }
        });
        app.MapMethods("/app_api.php", ["GET", "POST"], http => server!.HandleApi(http));
        app.MapGet("/json/{**rest}", TimeZoneLookup);
        app.MapGet("/stickers/{name}", (HttpContext http) => server!.Sticker(http));
        app.MapGet("/upload/{**path}", (HttpContext http) => server!.Upload(http));

        app.StartAsync().GetAwaiter().GetResult();
        var url = app.Urls.First().TrimEnd('/').Replace("localhost", "127.0.0.1");
        state.BaseUrl = url;
        server = new BackendServer(app, state, url);
        state.Trace($"listening on {url}");
        return server;
    }

    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public void Stop() => StopAsync().GetAwaiter().GetResult();

    public async Task StopAsync()
    {
        if (_stopped) return;
        _stopped = true;
        await _app.StopAsync();
    }

    public async ValueTask DisposeAsync()
    {
        await StopAsync();
        await _app.DisposeAsync();
    }

    internal static string LocalTimeZoneId()
    {
        var tz = TimeZoneInfo.Local;
        if (tz.HasIanaId) return tz.Id;
        return TimeZoneInfo.TryConvertWindowsIdToIanaId(tz.Id, out var iana) ? iana : "UTC";
    }

    private static Task TimeZoneLookup(HttpContext http) =>
        WriteJson(http, new JsonObject { ["status"] = "success", ["timezone"] = LocalTimeZoneId() });

    private async Task HandleApi(HttpContext http)
    {
        var req = http.Request;
        var type = req.Query["type"].ToString();
        var fields = new Dictionary<string, string>();
        var files = new List<Upload>();
        if (req.HasFormContentType)
        {
            var form = await req.ReadFormAsync();
            foreach (var f in form) fields[f.Key] = f.Value.ToString();
            foreach (var file in form.Files)
            {
                using var ms = new MemoryStream();
                await file.CopyToAsync(ms);
                files.Add(new Upload(file.Name, Path.GetFileName(file.FileName ?? "file"), file.ContentType ?? "", ms.ToArray()));
            }
        }
        foreach (var q in req.Query)
            if (q.Key != "type" && q.Key != "application" && !fields.ContainsKey(q.Key)) fields[q.Key] = q.Value.ToString();

        JsonNode reply;
        lock (State.Sync)
        {
            var ctx = new Ctx(State, fields, files);
            reply = JsonSerializer.SerializeToNode(_api.Run(type, ctx), Json)!;
            var status = reply["api_status"] ?? reply["status"];
            State.Trace($"{req.Method} {type} -> {status}{(ctx.Me != null ? $" (user {ctx.Me.Id})" : "")}");
        }
        await WriteJson(http, reply);
    }

    private static Task WriteJson(HttpContext http, JsonNode node)
    {
        http.Response.ContentType = "application/json; charset=utf-8";
        return http.Response.WriteAsync(node.ToJsonString(Json));
    }

    private Task Sticker(HttpContext http)
    {
        var name = http.Request.RouteValues["name"]?.ToString() ?? "";
        // Every sticker from 1.png to 60.png gets the same blank 1x1 transparent PNG, where a real
        // server would send that sticker's own picture. Any other name gives 404.
        if (name.EndsWith(".png") && int.TryParse(name[..^4], out var n) && n is >= 1 and <= 60)
            return Results.Bytes(BlankPng, "image/png").ExecuteAsync(http);
        return Results.NotFound().ExecuteAsync(http);
    }

    private Task Upload(HttpContext http)
    {
        var path = "/upload/" + http.Request.RouteValues["path"];
        // The default avatar and cover paths also get the blank 1x1 PNG, with a PNG content type
        // despite the .jpg name. Other paths are served only if this process stored them.
        if (path is "/upload/photos/d-avatar.jpg" or "/upload/photos/d-cover.jpg")
            return Results.Bytes(BlankPng, "image/png").ExecuteAsync(http);
        StoredFile? file;
        lock (State.Sync) State.Files.TryGetValue(path, out file);
        return file == null ? Results.NotFound().ExecuteAsync(http) : Results.Bytes(file.Data, file.ContentType).ExecuteAsync(http);
    }
}
