// Stand-in for the outside UI libraries the app imports (FFImageLoading, Refractored.Controls,
// AutoLinkTextView, Lottie, Ads) and for the Android namespaces it imports without using them.
// Images are not drawn: a view records the address or file loaded into it.
using System;
using Android.Content;
using Android.Widget;
using AndroidHost;

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();
        /// <summary>
        /// No image is fetched or cached here, and the cache duration is ignored.
        /// </summary>
        public Work.TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null) => new Work.TaskParameter(url);
        public Work.TaskParameter LoadFile(string filepath) => new Work.TaskParameter(filepath);
    }
}

namespace FFImageLoading.Work
{
    public enum ImageSource { Url, Filepath, CompiledResource, ApplicationBundle, Stream }

    public interface ITransformation { }

    public class TaskParameter
    {
        private readonly string source;
        public TaskParameter(string source) { this.source = source; }
        /// <summary>
        /// Returns the same object unchanged, and so do the four calls below, where FFImageLoading
        /// records the placeholder, transformation or fade setting.
        /// </summary>
        public TaskParameter LoadingPlaceholder(string path, ImageSource source) => this;
        public TaskParameter ErrorPlaceholder(string path, ImageSource source) => this;
        public TaskParameter TransformPlaceholders(bool transform) => this;
        public TaskParameter Transform(ITransformation transformation) => this;
        public TaskParameter FadeAnimation(bool enabled) => this;
        /// <summary>
        /// Sets Source at once, where FFImageLoading loads and decodes the image asynchronously.
        /// </summary>
        public void Into(Views.ImageViewAsync imageView) => imageView.Source = source;
    }
}

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : Work.ITransformation
    {
        /// <summary>
        /// The border size and color are ignored.
        /// </summary>
        public CircleTransformation(double borderSize, string borderHexColor) { }
    }
}

namespace FFImageLoading.Views
{
    public class ImageViewAsync : ImageView { public ImageViewAsync(Context context) : base(context) { } }
}

namespace Refractored.Controls
{
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context) : base(context) { }
        public int BorderColor { get; set; }
    }
}

namespace Com.Luseen.Autolinklibrary
{
    public class AutoLinkTextView : TextView { public AutoLinkTextView(Context context) : base(context) { } }
}

namespace Com.Airbnb.Lottie
{
    public class LottieAnimationView : ImageView { public LottieAnimationView(Context context) : base(context) { } }
}

namespace Android.Gms.Ads
{
    public class AdView : Android.Views.ViewGroup { public AdView(Context context) : base(context) { } }
}

namespace Android.Media
{
    /// <summary>Plays nothing: it prints the sound asked for.</summary>
    public class MediaPlayer : Java.Lang.Object
    {
        private string source;
        public void SetDataSource(string path) => source = path;
        public void Prepare() { }
        public void Start() => Host.Print("[sound] " + source);
    }
}

namespace Android.Util { public static class Log { } }
namespace Android.Webkit { public class WebView : Android.Views.View { public WebView(Context context) : base(context) { } } }
namespace Android.Text.Util { public static class Linkify { } }
namespace Android.Text.Method { public class LinkMovementMethod : Java.Lang.Object { } }
namespace Android.Annotation { public class TargetApiAttribute : Attribute { } }
