// Stand-in for Android.Views, Android.Widget and Android.Graphics: views keep their state (text,
// visibility, tag, image, click handlers) and find each other by id; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using AndroidHost;

namespace Android.Animation
{
    public interface ITimeInterpolator { }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Android.Animation.ITimeInterpolator { }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum LayoutDirection { Ltr, Rtl, Inherit, Locale }
    public enum TextDirection { Inherit, FirstStrong, AnyRtl, Ltr, Rtl, Locale, FirstStrongLtr, FirstStrongRtl }
    [Flags] public enum GravityFlags { NoGravity = 0, Center = 17, Bottom = 80, Top = 48 }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public Java.Lang.Object Tag { get; set; }
        public LayoutDirection LayoutDirection { get; set; }
        public TextDirection TextDirection { get; set; }
        public float TranslationY { get; set; }
        public ViewGroup Parent { get; internal set; }
        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;

        public bool PerformClick()
        {
            // Disabled views refuse the click here, as touch does, though Android's PerformClick
            // calls the listener anyway.
            if (!Enabled || Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public bool PerformLongClick()
        {
            // Returns true without reading Handled, where Android returns what the listener
            // reports.
            if (!Enabled || LongClick == null) return false;
            LongClick(this, new LongClickEventArgs());
            return true;
        }

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public void Invalidate() { }
        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public class LongClickEventArgs : EventArgs
        {
            public bool Handled { get; set; } = true;
        }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
        public readonly List<View> Children = new List<View>();
        public int ChildCount => Children.Count;
        public View GetChildAt(int index) => Children[index];

        public virtual void AddView(View child)
        {
            // A child that already has a parent is moved here, where Android throws instead.
            child.Parent?.RemoveView(child);
            child.Parent = this;
            Children.Add(child);
        }

        public void RemoveView(View child)
        {
            if (Children.Remove(child)) child.Parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (var child in Children) child.Parent = null;
            Children.Clear();
        }

        public override View FindViewById(int id) =>
            base.FindViewById(id) ?? Children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);
    }

    public class ViewPropertyAnimator
    {
        private readonly View view;
        public ViewPropertyAnimator(View view) { this.view = view; }
        public ViewPropertyAnimator SetInterpolator(Android.Animation.ITimeInterpolator interpolator) => this;
        /// <summary>
        /// Sets the value at once, without waiting for Start or the duration.
        /// </summary>
        public ViewPropertyAnimator TranslationY(float value) { view.TranslationY = value; return this; }
        public ViewPropertyAnimator SetDuration(long duration) => this;
        public void Start() { }
    }

    public class LayoutInflater
    {
        private readonly Context context;
        private LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Host.Inflate(resource, context ?? root?.Context);
            // Returns the inflated view even when it is attached, where Android then returns root.
            if (root != null && attachToRoot) root.AddView(view);
            return view;
        }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    public class MenuInflater
    {
        public void Inflate(int menuRes, IMenu menu) => Host.InflateMenu(menuRes, menu);
    }
}

namespace Android.Graphics
{
    public enum TypefaceStyle { Normal, Bold, Italic, BoldItalic }

    public class Typeface : Java.Lang.Object
    {
        public static Typeface Default { get; } = new Typeface();
        /// <summary>
        /// The asset is not read.
        /// </summary>
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path) => new Typeface();
    }

    public struct Color
    {
        public int ToArgb() => argb;
        private readonly int argb;
        public Color(int argb) { this.argb = argb; }

        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            // Color names such as red, which Android also accepts, are rejected here.
            if (colorString[0] != '#' || (hex.Length != 6 && hex.Length != 8)) throw new ArgumentException("Unknown color " + colorString);
            var value = Convert.ToUInt32(hex, 16);
            return new Color((int)(hex.Length == 6 ? 0xFF000000 | value : value));
        }

        public static implicit operator int(Color color) => color.argb;
        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public int Tint { get; private set; }
        public void SetTint(int tintColor) => Tint = tintColor;
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public string Text { get; set; } = "";
        public string Hint { get; set; }
        public Typeface Typeface { get; set; }
        public Color TextColor { get; private set; }
        public void SetTextColor(Color color) => TextColor = color;
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; TypefaceStyle = style; }
        public TypefaceStyle TypefaceStyle { get; private set; }
    }

    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        /// <summary>What the view shows: a drawable's name or the address of an image loaded into it.</summary>
        public string Source { get; set; }
        public Android.Graphics.Drawables.Drawable Drawable { get; } = new Android.Graphics.Drawables.Drawable();
        public void SetImageResource(int resId) => Source = "@drawable/" + Host.Name("Drawable", resId);
    }

    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }
    public class ProgressBar : View { public ProgressBar(Context context) : base(context) { } }
    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }

    public enum ToastLength { Short, Long }

    public class Toast : Java.Lang.Object
    {
        private string text;
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        /// <summary>
        /// Gravity is ignored.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public void Show() => Host.Toast(text);
    }

    public interface IFilterable
    {
        Filter Filter { get; }
    }

    /// <summary>Filters on the caller's turn and publishes the results on the UI thread, as Android does.</summary>
    public abstract class Filter : Java.Lang.Object
    {
        public void InvokeFilter(string constraint)
        {
            var text = constraint == null ? null : new Java.Lang.String(constraint);
            // Every request is filtered and published, where Android cancels earlier requests that
            // have not run yet.
            var results = PerformFiltering(text);
            Host.Post(() => PublishResults(text, results));
        }

        protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);
        protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

        public class FilterResults : Java.Lang.Object
        {
            public Java.Lang.Object Values { get; set; }
            public int Count { get; set; }
        }
    }
}
