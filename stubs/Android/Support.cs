// Stand-in for the Android support libraries (v4, v7, design) as the app uses them: fragments and
// their transactions, the pager with its tabs, RecyclerView binding a holder for every row, the
// toolbar, the search view and the swipe-refresh spinner.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Android.Support.V4.Content
{
    public static class ContextCompat { }
}

namespace Android.Support.V4.View.Animation
{
    public class FastOutSlowInInterpolator : Java.Lang.Object, Android.Views.Animations.IInterpolator { }
}

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; private set; }
        public Context Context => Activity;
        public Android.Content.Res.Resources Resources => Activity?.Resources;
        public Android.Views.View View { get; private set; }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        internal Android.Views.View Attach(FragmentActivity activity, ViewGroup container)
        {
            Activity = activity;
            // Only OnCreateView runs, once, with a null saved state; the view is then reused, and
            // no other fragment lifecycle callback is made.
            return View ??= OnCreateView(LayoutInflater.From(activity), container, null);
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        private FragmentManager manager;
        public FragmentManager SupportFragmentManager => manager ??= new FragmentManager(this);
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager(FragmentActivity activity) { Activity = activity; }
        internal FragmentActivity Activity { get; }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    /// <summary>Commit runs the changes later on the UI thread, as Android schedules them.</summary>
    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<Action> steps = new List<Action>();
        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            steps.Add(() =>
            {
                var container = manager.Activity.FindViewById<ViewGroup>(containerViewId);
                var view = fragment.Attach(manager.Activity, container);
                if (view != null) container.AddView(view);
            });
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            // Only detaches the view, which the fragment keeps for a later Add.
            steps.Add(() => fragment.View?.Parent?.RemoveView(fragment.View));
            return this;
        }

        public int Commit()
        {
            var work = steps.ToList();
            Host.Post(() => work.ForEach(step => step()));
            // Always 0, where Android returns a negative number unless AddToBackStack was called.
            return 0;
        }
    }

    public abstract class FragmentPagerAdapter : Java.Lang.Object
    {
        protected FragmentPagerAdapter(FragmentManager fm) { Manager = fm; }
        internal FragmentManager Manager { get; }
        public abstract int Count { get; }
        public abstract Fragment GetItem(int position);
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;

    public static class MenuItemCompat
    {
        public static Android.Views.View GetActionView(IMenuItem item) => ((Menu.Item)item).ActionView;
    }

    /// <summary>Holds a view for every page; only the current one is shown.</summary>
    public class ViewPager : ViewGroup
    {
        private FragmentPagerAdapter adapter;
        public ViewPager(Context context) : base(context) { }
        /// <summary>
        /// Not clamped to the page count as in Android, and OffscreenPageLimit has no effect.
        /// </summary>
        public int CurrentItem { get; set; }
        public int OffscreenPageLimit { get; set; }

        public FragmentPagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                // Creates and attaches a fragment for every page on a later turn, where Android
                // creates only the current page and its offscreen neighbours.
                Host.Post(() =>
                {
                    RemoveAllViews();
                    for (var i = 0; i < adapter.Count; i++)
                        AddView(adapter.GetItem(i).Attach(adapter.Manager.Activity, this) ?? new FrameLayout(Context));
                });
            }
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public bool Refreshing { get; set; }
        public void SetColorSchemeResources(params int[] colorResIds) { }
    }
}

namespace Android.Support.Design.Widget
{
    using Android.Support.V4.View;

    public class TabLayout : ViewGroup
    {
        public TabLayout(Context context) : base(context) { }
        public ViewPager Pager { get; private set; }
        /// <summary>
        /// Only records the pager: no tabs are made from the page titles.
        /// </summary>
        public void SetupWithViewPager(ViewPager viewPager) => Pager = viewPager;
    }

    public class FloatingActionButton : ImageButton { public FloatingActionButton(Context context) : base(context) { } }
}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        public void SetDisplayShowCustomEnabled(bool showCustom) { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void SetHomeButtonEnabled(bool enabled) { }
        public void SetDisplayShowHomeEnabled(bool showHome) { }
    }

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }
        /// <summary>
        /// The toolbar is ignored, and each call makes a new ActionBar whose setters do nothing.
        /// </summary>
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar();
    }
}

namespace Android.Support.V7.Widget.Helper
{
    public class ItemTouchHelper : Java.Lang.Object { }
}

namespace Android.Support.V7.Widget
{
    public class AppCompatTextView : TextView { public AppCompatTextView(Context context) : base(context) { } }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public string Title { get; set; }
    }

    public class SearchView : Android.Views.View
    {
        public SearchView(Context context) : base(context) { }
        public string Query { get; private set; } = "";
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
        public void SetIconifiedByDefault(bool iconified) { }

        public void SetQuery(string query, bool submit)
        {
            Query = query;
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(query));
            // Fires submit even for an empty query, which Android's SetQuery skips.
            if (submit) QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(query));
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(string newText) { NewText = newText; }
            public string NewText { get; }
            public bool Handled { get; set; }
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(string query) { Query = query; }
            public string Query { get; }
            public bool Handled { get; set; }
        }
    }

    /// <summary>Creates and binds a holder for each row through its adapter, again after each Notify*.</summary>
    public class RecyclerView : ViewGroup
    {
        private Adapter adapter;
        private bool layoutPending;
        public RecyclerView(Context context) : base(context) { }

        /// <summary>
        /// Ignored: rows are laid out even with no layout manager set, and the grid span count has
        /// no effect.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout) { }
        public Adapter GetAdapter() => adapter;
        public void ScrollToPosition(int position) { }

        public void SetAdapter(Adapter newAdapter)
        {
            if (adapter != null) adapter.Owner = null;
            adapter = newAdapter;
            if (adapter != null) adapter.Owner = this;
            RequestLayout();
        }

        internal void RequestLayout()
        {
            if (layoutPending) return;
            layoutPending = true;
            Host.Post(() =>
            {
                layoutPending = false;
                RemoveAllViews();
                for (var i = 0; adapter != null && i < adapter.ItemCount; i++)
                {
                    // Every row gets a new holder on each layout, not only the visible rows, and
                    // no holder is recycled.
                    var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                    if (holder == null) continue;
                    holder.AdapterPosition = i;
                    adapter.OnBindViewHolder(holder, i);
                    AddView(holder.ItemView);
                }
            });
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView Owner { get; set; }
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual long GetItemId(int position) => -1;
            public virtual int GetItemViewType(int position) => 0;
            /// <summary>
            /// Each Notify call rebuilds all rows, and calls made before the layout runs share one
            /// pending layout.
            /// </summary>
            public void NotifyDataSetChanged() => Owner?.RequestLayout();
            public void NotifyItemChanged(int position) => Owner?.RequestLayout();
            public void NotifyItemInserted(int position) => Owner?.RequestLayout();
            public void NotifyItemRemoved(int position) => Owner?.RequestLayout();
            public void NotifyItemMoved(int fromPosition, int toPosition) => Owner?.RequestLayout();
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Owner?.RequestLayout();
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Owner?.RequestLayout();
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Owner?.RequestLayout();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(Android.Views.View itemView) { ItemView = itemView; }
            public Android.Views.View ItemView { get; }
            public int AdapterPosition { get; internal set; }
            public int Position => AdapterPosition;
        }

        public abstract class LayoutManager : Java.Lang.Object { }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { }
    }
}
