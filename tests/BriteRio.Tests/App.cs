// Starts the backend stand-in once for the test run, points the app's settings at it, and gives
// each test a fresh device: a new data folder, an empty activity stack and empty shared lists.
global using Xunit;
using AndroidHost;
using Backend;
using BriteRio.Resources.Functions;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BriteRio.Tests
{
    public static class App
    {
        private static BackendServer server;
        private static int users;

        public static BackendServer Server
        {
            get
            {
                if (server != null) return server;
                server = BackendServer.Start(0);
                BriteRio.Settings.WebsiteUrl = server.Url;
                BriteRio.Settings.TimezoneUrl = server.Url + "/json/";
                Host.App = typeof(BriteRio.Settings).Assembly;
                return server;
            }
        }

        /// <summary>A fresh device: new data folder, no activities, online, empty shared lists.</summary>
        public static void Reset()
        {
            _ = Server;
            Host.Settle(50, 2000);
            Host.Stack.Clear();
            Host.Log.Clear();
            Host.Online = true;
            Host.DataDir = Directory.CreateTempSubdirectory("briterio-").FullName;
            Classes.UserContactsList = new System.Collections.ObjectModel.ObservableCollection<Classes.UserContacts>();
            Classes.MessageList = new System.Collections.ObjectModel.ObservableCollection<Classes.Message>();
        }

        /// <summary>Registers a new user through the app's own call; returns its name (also its password's prefix).</summary>
        public static async Task<(string Name, string Id)> NewUser(string prefix = "user")
        {
            _ = Server;
            var name = prefix + Interlocked.Increment(ref users) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var answer = await API_Request.Register_Request_Async(name, name + "pw", name + "pw", name + "@example.com", "male", "test");
            Assert.Equal("200", answer["api_status"].ToString());
            return (name, answer["user_id"].ToString());
        }

        /// <summary>Signs in as the user through the app's own call, as the log-in screen does.</summary>
        public static async Task SignIn((string Name, string Id) user)
        {
            var answer = await API_Request.Login_Request_Async(user.Name, user.Name + "pw", "test");
            Assert.Equal("200", answer["api_status"].ToString());
            API_Request.User_id = answer["user_id"].ToString();
        }

        /// <summary>Starts an activity of the app as the device does and lets it settle.</summary>
        public static void Start(string activity)
        {
            Host.Launch(activity);
            Host.Settle();
        }

        /// <summary>Runs a device command (see Shell.Help) and returns the screen after it.</summary>
        public static string Do(string command)
        {
            var error = Shell.Run(command);
            Assert.Null(error);
            return Shell.Screen();
        }

        public static string Screen => Shell.Screen();
        public static string Log => string.Join("\n", Host.Log);
    }
}
