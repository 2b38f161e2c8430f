// Stand-in for the Android host itself: the UI thread, the app's resources (strings, layouts, menus
// read through the app's Resource class), the activity stack with its lifecycle calls, toasts,
// outside intents and the network switch.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;

namespace AndroidHost
{
    public static class Host
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static readonly UiContext context = new UiContext();
        private static int httpInFlight, asyncVoidPending;
        private static Assembly app;
        private static Dictionary<string, string> strings;

        public static readonly List<Activity> Stack = new List<Activity>();
        public static readonly List<string> Log = new List<string>();
        public static bool Online { get; set; } = true;
        public static string DataDir { get; set; } = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".android-stand-in", "data");
        public static Context AppContext { get; } = new Context();
        public static Activity Top => Stack.LastOrDefault(a => !a.IsFinishing);

        static Host() => new HttpWatch();

        /// <summary>Counts the HTTP requests in flight, from the runtime's own HTTP events.</summary>
        private sealed class HttpWatch : EventListener
        {
            protected override void OnEventSourceCreated(EventSource source)
            {
                if (source.Name == "System.Net.Http") EnableEvents(source, EventLevel.Informational);
            }

            protected override void OnEventWritten(EventWrittenEventArgs e)
            {
                if (e.EventName == "RequestStart") Interlocked.Increment(ref httpInFlight);
                else if (e.EventName == "RequestStop") Interlocked.Decrement(ref httpInFlight);
            }
        }

        /// <summary>The app's assembly: the one holding a Resource class with a String kind.</summary>
        public static Assembly App
        {
            get => app ??= AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetTypes().Any(IsResourceClass));
            set => app = value;
        }

        private static bool IsResourceClass(Type t) => t.Name == "Resource" && t.GetNestedType("String") != null && t.Assembly != typeof(Host).Assembly;

        public static void Print(string line)
        {
            lock (Log) Log.Add(line);
            Console.WriteLine(line);
        }

        // ---------------------------------------------------------------- resources

        private static Type Kind(string kind) => App.GetTypes().First(IsResourceClass).GetNestedType(kind);

        public static string Name(string kind, int id) =>
            Kind(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;

        public static int Id(string kind, string name)
        {
            var field = Kind(kind)?.GetField(name);
            if (field == null) throw new InvalidOperationException($"No resource {kind}.{name}");
            return (int)field.GetRawConstantValue();
        }

        public static XElement Xml(string path)
        {
            using var stream = App.GetManifestResourceStream(path) ?? throw new FileNotFoundException("No resource file " + path);
            return XElement.Load(stream);
        }

        public static string GetString(int id)
        {
            strings ??= Xml("values/strings.xml").Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value.Replace("\\'", "'").Replace("\\n", "\n"));
            var name = Name("String", id);
            if (name == null || !strings.TryGetValue(name, out var value)) throw new InvalidOperationException("String resource not found: " + (name ?? id.ToString()));
            return value;
        }

        public static string Text(string value) =>
            value != null && value.StartsWith("@string/") ? GetString(Id("String", value.Substring(8))) : value;

        // ---------------------------------------------------------------- UI thread

        public static void Post(Action action) => queue.Add(action);

        /// <summary>Runs posted work and async continuations on the calling thread, as the UI thread,
        /// until nothing is queued, nothing is <see cref="Busy"/> and nothing came for quietMs since the
        /// last work ended (longer while an async void handler has not finished).</summary>
        public static void Settle(int quietMs = 300, int maxMs = 30000)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(context);
            var watch = Stopwatch.StartNew();
            try
            {
                while (watch.ElapsedMilliseconds < maxMs)
                {
                    var busy = Busy();
                    var wait = busy ? 50 : Volatile.Read(ref asyncVoidPending) > 0 ? Math.Max(quietMs, 1500) : quietMs;
                    if (queue.TryTake(out var action, wait)) Run(action);
                    // work that ended during a short wait still owes its answer: wait quietly for it
                    else if (!busy && !Busy()) break;
                }
            }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
        }

        /// <summary>An HTTP request is in flight, or work waits for a thread-pool thread (which a blocked
        /// test thread can hold up on a cold process): what a command started is still under way.</summary>
        private static bool Busy() => Volatile.Read(ref httpInFlight) > 0 || ThreadPool.PendingWorkItemCount > 0;

        private static void Run(Action action)
        {
            try { action(); }
            catch (Exception e) { Print("[crash] " + e); }
        }

        private sealed class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => d(state);
            public override void OperationStarted() => Interlocked.Increment(ref asyncVoidPending);
            public override void OperationCompleted() => Interlocked.Decrement(ref asyncVoidPending);
        }

        // ---------------------------------------------------------------- activities

        /// <summary>Starts the app: the activity named, or the one marked MainLauncher.</summary>
        public static void Launch(string activityName = null)
        {
            var type = App.GetTypes().First(t => typeof(Activity).IsAssignableFrom(t) && (activityName == null
                ? t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true
                : t.Name == activityName || t.FullName == activityName));
            StartActivity(new Intent(AppContext, type));
        }

        public static void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                // An intent with no component class is only printed, whereas Android would resolve
                // it to another app's activity.
                Print("[intent] " + intent);
                return;
            }
            Post(() =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                activity.Intent = intent;
                Top?.PerformPause();
                Stack.Add(activity);
                activity.PerformCreate();
            });
        }

        public static void Finish(Activity activity)
        {
            if (activity.IsFinishing) return;
            activity.IsFinishing = true;
            Post(() =>
            {
                var wasTop = Stack.LastOrDefault() == activity;
                Stack.Remove(activity);
                activity.PerformDestroy();
                if (wasTop) Top?.PerformResume();
            });
        }

        /// <summary>
        /// The toast is only printed and added to Log, not shown on screen as an Android toast is.
        /// </summary>
        public static void Toast(string text) => Print("[toast] " + text);

        // ---------------------------------------------------------------- layouts and menus

        private static Dictionary<string, Type> viewTypes;

        public static View Inflate(int layoutId, Context context)
        {
            var name = Name("Layout", layoutId) ?? throw new InvalidOperationException("No layout " + layoutId);
            return Build(Xml("layout/" + name + ".xml"), context);
        }

        /// <summary>The view class a layout tag names: a full class name, or a plain widget name.</summary>
        private static Type ViewType(string tag)
        {
            viewTypes ??= typeof(Host).Assembly.GetTypes().Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract)
                .SelectMany(t => new[] { (t.FullName.ToLowerInvariant(), t), (t.Name.ToLowerInvariant(), t) })
                .GroupBy(p => p.Item1).ToDictionary(g => g.Key, g => g.First().t);
            return viewTypes.TryGetValue(tag.ToLowerInvariant(), out var type) ? type : throw new InvalidOperationException("Unknown view " + tag);
        }

        /// <summary>The id an "@+id/name" or "@id/name" reference stands for.</summary>
        private static int IdOf(string reference) => Id("Id", reference.Substring(reference.IndexOf('/') + 1));

        private static View Build(XElement element, Context context)
        {
            var view = (View)Activator.CreateInstance(ViewType(element.Name.LocalName), context);
            // Only the id, text, hint and visibility attributes are read; Android's inflater also
            // applies all other attributes, such as sizes and colours.
            foreach (var attribute in element.Attributes())
            {
                var value = attribute.Value;
                switch (attribute.Name.LocalName)
                {
                    case "id": view.Id = IdOf(value); break;
                    case "text": if (view is Android.Widget.TextView t) t.Text = Text(value); break;
                    case "hint": if (view is Android.Widget.TextView h) h.Hint = Text(value); break;
                    case "visibility": view.Visibility = Enum.Parse<ViewStates>(value, true); break;
                }
            }
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(child, context));
            return view;
        }

        public static void InflateMenu(int menuId, IMenu menu)
        {
            var name = Name("Menu", menuId) ?? throw new InvalidOperationException("No menu " + menuId);
            foreach (var item in Xml("menu/" + name + ".xml").Elements().Where(e => e.Name.LocalName == "item"))
            {
                // Only id, title and actionViewClass are read from each item. Android's inflater
                // also reads other item attributes, such as icons and when an item shows as an
                // action.
                var attr = item.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
                var menuItem = new Menu.Item(IdOf(attr["id"]), Text(attr.GetValueOrDefault("title")));
                if (attr.TryGetValue("actionViewClass", out var viewClass))
                    menuItem.ActionView = (View)Activator.CreateInstance(ViewType(viewClass), (Context)Top ?? AppContext);
                ((Menu)menu).Items.Add(menuItem);
            }
        }
    }

    /// <summary>The options menu of an activity.</summary>
    public class Menu : IMenu
    {
        public readonly List<Item> Items = new List<Item>();
        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);

        public class Item : IMenuItem
        {
            public Item(int id, string title) { ItemId = id; Title = title; }
            public int ItemId { get; }
            public string Title { get; }
            public View ActionView { get; set; }
        }
    }
}
