// Stand-in for Android.Content, Android.App, Android.OS and Android.Net as the app uses them.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;

namespace Android
{
    public class Resource
    {
        public class Id { public const int Home = 16908332; }

        public class Color
        {
            public const int HoloBlueBright = 17170450;
            public const int HoloBlueLight = 17170451;
            public const int HoloGreenLight = 17170452;
            public const int HoloOrangeLight = 17170456;
            public const int HoloRedLight = 17170454;
        }
    }
}

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object { }

    public class Resources : Java.Lang.Object
    {
        public AssetManager Assets { get; } = new AssetManager();
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        private static readonly Res.Resources resources = new Res.Resources();
        public virtual Context ApplicationContext => Android.App.Application.Context;
        public virtual Res.Resources Resources => resources;
        public string GetText(int resId) => Host.GetString(resId);
        public string GetString(int resId) => Host.GetString(resId);
        public virtual void StartActivity(Intent intent) => Host.StartActivity(intent);
        public Java.IO.File FilesDir => new Java.IO.File(Host.DataDir);
        /// <summary>
        /// Only "connectivity" gives a service here; every other name gives null, whereas Android
        /// returns managers for its other services too.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name == ConnectivityService ? new Android.Net.ConnectivityManager() : null;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraText = "android.intent.extra.TEXT";
        private readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent(Context context, Type type) { Component = type; }
        public Intent(string action) { Action = action; }
        public Type Component { get; }
        public string Action { get; }
        public string Type { get; private set; }

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
        public Intent SetType(string type) { Type = type; return this; }
        /// <summary>
        /// Gives back the target intent itself, whereas Android wraps the target in a separate
        /// chooser intent.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) => target;

        public override string ToString() =>
            Action + (Type != null ? " type=" + Type : "") + string.Concat(extras.Select(e => " " + e.Key + "=\"" + e.Value + "\""));
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        public string Path { get; private set; }
        public static Uri FromFile(Java.IO.File file) => new Uri { Path = file.AbsolutePath };
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => Host.Online;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Host.Online ? new NetworkInfo() : null;
    }
}

namespace Android.App
{
    using Android.Content;
    using Android.OS;
    using Android.Views;

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Application : Context
    {
        public static Context Context => Host.AppContext;
    }

    public class Activity : Context
    {
        public Intent Intent { get; set; }
        public bool IsFinishing { get; internal set; }
        public View ContentView { get; private set; }
        public IMenu Menu { get; private set; }
        public MenuInflater MenuInflater => new MenuInflater();

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnBackPressed() => Finish();

        public void SetContentView(int layoutResID) => ContentView = LayoutInflater.From(this).Inflate(layoutResID, null, false);
        public View FindViewById(int id) => ContentView?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public void Finish() => Host.Finish(this);
        /// <summary>
        /// Always queues the action, whereas Android runs it at once when the caller is already on
        /// the UI thread.
        /// </summary>
        public void RunOnUiThread(Action action) => Host.Post(action);

        internal void PerformCreate()
        {
            OnCreate(null);
            OnStart();
            OnResume();
            Menu = new AndroidHost.Menu();
            OnCreateOptionsMenu(Menu);
        }

        internal void PerformPause() => OnPause();
        internal void PerformResume() => OnResume();
        /// <summary>
        /// Goes straight from OnPause to OnDestroy with no stop step, whereas Android calls onStop
        /// between the two.
        /// </summary>
        internal void PerformDestroy() { OnPause(); OnDestroy(); }
    }
}
