// Stand-in for the device screen and touch: prints the top activity's visible views as an indented
// tree and runs the commands a person gives (tap, type, menu, search, tab, back, offline...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static class Shell
    {
        public const string Help = "tap ID | tap LISTID ROW [ID] | longtap ... | type ID TEXT | menu ITEMID | search TEXT | submit TEXT | tab N | back | offline | online | screen | quit";

        /// <summary>Runs one command on the UI thread, lets it settle and returns an error text or null.</summary>
        public static string Run(string line)
        {
            string error = null;
            Host.Post(() => error = Execute(line));
            Host.Settle();
            return error;
        }

        private static string Execute(string line)
        {
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return null;
            var top = Host.Top;
            try
            {
                switch (words[0])
                {
                    case "tap":
                    case "longtap":
                        var view = Target(top, words.Skip(1).SelectMany(w => w.Split(' ')).ToArray());
                        if (!(words[0] == "tap" ? view.PerformClick() : view.PerformLongClick())) return "nothing happens on " + line;
                        break;
                    case "type":
                        ((TextView)Find(top, words[1])).Text = words.Length > 2 ? words[2] : "";
                        break;
                    case "menu":
                        var item = words[1] == "home" ? new Menu.Item(Android.Resource.Id.Home, "home") : (Menu.Item)top.Menu?.FindItem(Host.Id("Id", words[1]));
                        if (item == null) return "no menu item " + words[1];
                        top.OnOptionsItemSelected(item);
                        break;
                    case "search":
                    case "submit":
                        var search = ((Menu)top.Menu)?.Items.Select(i => i.ActionView).OfType<SearchView>().FirstOrDefault()
                            ?? All(top.ContentView).OfType<SearchView>().FirstOrDefault();
                        if (search == null) return "no search box";
                        search.SetQuery(string.Join(" ", words.Skip(1)), words[0] == "submit");
                        break;
                    case "tab":
                        var pager = All(top.ContentView).OfType<ViewPager>().FirstOrDefault();
                        if (pager == null) return "no tabs";
                        pager.CurrentItem = int.Parse(words[1]);
                        break;
                    case "back": top.OnBackPressed(); break;
                    case "offline": Host.Online = false; break;
                    case "online": Host.Online = true; break;
                    case "screen": break;
                    default: return "unknown command; commands: " + Help;
                }
            }
            catch (Exception e) when (e is InvalidOperationException || e is IndexOutOfRangeException || e is NullReferenceException || e is FormatException || e is InvalidCastException || e is ArgumentException)
            {
                return "cannot " + line + ": " + e.Message;
            }
            return null;
        }

        private static View Target(Activity top, string[] path)
        {
            var view = Find(top, path[0]);
            if (path.Length == 1) return view;
            var row = ((ViewGroup)view).GetChildAt(int.Parse(path[1]));
            return path.Length > 2 ? row.FindViewById(Host.Id("Id", path[2])) ?? throw new InvalidOperationException("no " + path[2] + " in that row") : row;
        }

        /// <summary>The first view with that id among those the screen shows, as a person sees them.</summary>
        public static View Find(Activity top, string idName)
        {
            var id = Host.Id("Id", idName);
            // Unlike Android's FindViewById, which also returns views that are hidden or off
            // screen, this matches only the views Shown yields: visible ones, and of a pager only
            // its current page. So a tap or type on anything a person could not see fails with "no
            // view" instead of reaching it.
            return Shown(top?.ContentView).FirstOrDefault(v => v.Id == id) ?? throw new InvalidOperationException("no view " + idName + " on this screen");
        }

        /// <summary>The visible views, and of a pager only its current page: what <see cref="Screen"/> prints.</summary>
        private static IEnumerable<View> Shown(View view) =>
            view == null || view.Visibility != ViewStates.Visible ? Enumerable.Empty<View>() : new[] { view }.Concat(ShownChildren(view).SelectMany(Shown));

        /// <summary>A group's children, and of a pager only its current page.</summary>
        private static IEnumerable<View> ShownChildren(View view) =>
            view is ViewPager pager ? (pager.ChildCount > pager.CurrentItem ? new[] { pager.GetChildAt(pager.CurrentItem) } : Enumerable.Empty<View>())
            : view is ViewGroup group ? group.Children : Enumerable.Empty<View>();

        private static IEnumerable<View> All(View view) =>
            view == null ? Enumerable.Empty<View>() : new[] { view }.Concat(view is ViewGroup g ? g.Children.SelectMany(All) : Enumerable.Empty<View>());

        /// <summary>The top activity's visible views as an indented tree.</summary>
        public static string Screen()
        {
            var top = Host.Top;
            if (top == null) return "(no activity)\n";
            var text = new StringBuilder("== " + top.GetType().Name + "\n");
            Print(top.ContentView, 1, text);
            var items = ((Menu)top.Menu)?.Items.Select(i => Host.Name("Id", i.ItemId) + (i.Title != null ? " \"" + i.Title + "\"" : "")).ToList();
            if (items?.Count > 0) text.Append("  menu: " + string.Join(", ", items) + "\n");
            return text.ToString();
        }

        private static void Print(View view, int depth, StringBuilder text)
        {
            if (view == null || view.Visibility != ViewStates.Visible) return;
            var indent = new string(' ', depth * 2);
            var id = view.Id != 0 ? Host.Name("Id", view.Id) ?? view.Id.ToString() : null;
            var line = indent + (id != null ? id + " " : "") + view.GetType().Name + Describe(view);
            text.Append(line + "\n");
            var row = 0;
            foreach (var child in ShownChildren(view))
            {
                if (view is RecyclerView) text.Append(indent + "  row " + row++ + ":\n");
                Print(child, depth + (view is RecyclerView ? 2 : 1), text);
            }
        }

        private static string Describe(View view)
        {
            var parts = new List<string>();
            switch (view)
            {
                case TextView t:
                    if (!string.IsNullOrEmpty(t.Text)) parts.Add("\"" + Escape(t.Text) + "\"");
                    else if (t is EditText && t.Hint != null) parts.Add("(hint: " + t.Hint + ")");
                    break;
                case ImageView i when i.Source != null: parts.Add("<" + i.Source + ">"); break;
                case Toolbar bar when bar.Title != null: parts.Add("\"" + bar.Title + "\""); break;
                case SwipeRefreshLayout s when s.Refreshing: parts.Add("(refreshing)"); break;
                case TabLayout tabs when tabs.Pager?.Adapter != null:
                    var adapter = tabs.Pager.Adapter;
                    parts.Add(string.Join(" | ", Enumerable.Range(0, adapter.Count).Select(n =>
                        (n == tabs.Pager.CurrentItem ? "[" : "") + n + ":" + adapter.GetPageTitleFormatted(n) + (n == tabs.Pager.CurrentItem ? "]" : ""))));
                    break;
            }
            if (!view.Enabled) parts.Add("(disabled)");
            return parts.Count > 0 ? " " + string.Join(" ", parts) : "";
        }

        private static string Escape(string text) =>
            string.Concat(text.Select(c => c == '\n' ? "\\n" : c >= '\ue000' && c <= '\uf8ff' ? "\\u" + ((int)c).ToString("x4") : c.ToString()));
    }
}
