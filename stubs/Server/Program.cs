// The backend stand-in: `dotnet run --project stubs/Server -- --port 5080` serves until Ctrl+C.
namespace Backend;

internal static class Program
{
    private static async Task Main(string[] args)
    {
        var port = 5080;
        for (var i = 0; i < args.Length - 1; i++)
            if (args[i] == "--port") port = int.Parse(args[i + 1]);

        await using var server = BackendServer.Start(port, Console.Out);
        Console.WriteLine($"backend stand-in listening on {server.Url} (Ctrl+C to stop)");
        await server.WaitForShutdownAsync();
        Console.WriteLine("backend stand-in stopped");
    }
}
