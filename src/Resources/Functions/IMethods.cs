/*
 * Helpers the screens share: the network check, icon-font text, image loading, text decoding,
 * media kept on disk, file types and sounds.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Views;

namespace BriteRio.Resources.Functions
{
    public static class IMethods
    {
        /// <summary>
        /// A device with no active network has a null ActiveNetworkInfo, so the null check with ??
        /// false turns that case into false rather than throwing. The cast assumes that the
        /// connectivity service gives back a ConnectivityManager.
        /// </summary>
        public static bool CheckConnectivity(Context context)
        {
            var connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            return connectivityManager.ActiveNetworkInfo?.IsConnected ?? false;
        }

        /// <summary>Shows an icon glyph in the view, in the icon font of the given type.</summary>
        public static void Set_TextViewIcon(AssetManager assets, string type, TextView textView, string icon)
        {
            // The font file is picked by splicing the type into a fixed pattern: for example, a
            // type of "2" loads "fonts/icons2.ttf" from the assets. The icon string is then shown
            // as ordinary text in that font.
            textView.SetTypeface(Typeface.CreateFromAsset(assets, "fonts/icons" + type + ".ttf"), TypefaceStyle.Normal);
            textView.Text = icon;
        }

        public static void Load_Image_From_Url(ImageViewAsync image, string url)
        {
            // FFImageLoading loads the image in the background, so this returns before the image
            // is in the view.
            ImageService.Instance.LoadUrl(url).Into(image);
        }

        public static class Methods
        {
            /// <summary>
            /// Forwards to the outer method, so callers that go through Methods get the same
            /// loading.
            /// </summary>
            public static void Load_Image_From_Url(ImageViewAsync image, string url) => IMethods.Load_Image_From_Url(image, url);
        }

        public static class Fun_String
        {
            /// <summary>
            /// One Random is shared by all callers, because new instances made close together can
            /// repeat their values.
            /// </summary>
            private static readonly Random Random = new Random();

            public static string RandomString(int length)
            {
                const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
                // The lock is needed because Random is not thread-safe. Each character is drawn
                // from the 62 letters and digits, so a length of 8 gives 8 such characters. A
                // length of 0 gives an empty string, and a negative length makes Enumerable.Range
                // throw.
                lock (Random) return new string(Enumerable.Range(0, length).Select(_ => chars[Random.Next(chars.Length)]).ToArray());
            }

            /// <summary>Decodes the HTML entities the backend stores text with.</summary>
            public static string DecodeString(string text) => WebUtility.HtmlDecode(text ?? "");

            /// <summary>Turns the backend's line-break markers back into new lines.</summary>
            public static string DecodeStringWithEnter(string text) =>
                (text ?? "").Replace("<br />", "\n").Replace("<br/>", "\n").Replace("<br>", "\n");

            /// <summary>"Empty" stands for a missing value.</summary>
            public static string StringNullRemover(string text) =>
                string.IsNullOrWhiteSpace(text) || text == "null" ? "Empty" : text;

            /// <summary>
            /// Text longer than length is cut and given three dots, so the result is three
            /// characters longer than length: ("abcdef", 4) gives "abcd...". Null text, or text no
            /// longer than length, comes back unchanged.
            /// </summary>
            public static string SubStringCutOf(string text, int length) =>
                text != null && text.Length > length ? text.Substring(0, length) + "..." : text;

            /// <summary>
            /// Null or empty text comes back as it is. Otherwise only the first character is
            /// upper-cased, by the current culture's rules: "hello" gives "Hello".
            /// </summary>
            public static string UppercaseFirst(string text) =>
                string.IsNullOrEmpty(text) ? text : char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>Media kept on disk under the app's data folder.</summary>
        public static class MultiMedia
        {
            /// <summary>
            /// The slashes are trimmed because Path.Combine drops the data folder when the second
            /// part is rooted. With the trim, "/images/" becomes the images folder under the data
            /// folder instead of the root path "/images".
            /// </summary>
            private static string Folder(string folder) =>
                System.IO.Path.Combine(Application.Context.FilesDir.AbsolutePath, folder.Trim('/'));

            public static string GetMediaFrom_Disk(string folder, string fileName)
            {
                var path = System.IO.Path.Combine(Folder(folder), fileName);
                // A missing file gives this fixed text rather than null or an empty string, so
                // callers have to compare against it.
                return File.Exists(path) ? path : "File Dont Exists";
            }

            public static async Task DownloadMediaTo_DiskAsync(string folder, string url)
            {
                try
                {
                    // The file name is the last part of the URL after its final slash:
                    // ".../stickers/5.png" is saved as "5.png". When that file already exists,
                    // nothing is downloaded.
                    var path = System.IO.Path.Combine(Folder(folder), url.Split('/').Last());
                    if (File.Exists(path)) return;
                    using var client = new HttpClient();
                    var bytes = await client.GetByteArrayAsync(url);
                    // The folder is created only after the download succeeds, just before the
                    // bytes are written.
                    Directory.CreateDirectory(Folder(folder));
                    await File.WriteAllBytesAsync(path, bytes);
                }
                catch (Exception e)
                {
                    // Every failure, whether from the network, the disk or the URL, is written to
                    // the console and swallowed. The task still completes normally, so a file that
                    // was not saved shows up only when GetMediaFrom_Disk later returns its fixed
                    // text.
                    Console.WriteLine(e);
                }
            }
        }

        public static class MimeType
        {
            /// <summary>
            /// The MIME type comes only from the file path's extension, looked up in the MimeTypes
            /// map: ".png" maps to "image/png".
            /// </summary>
            public static string GetMimeType(byte[] bytes, string filePath) =>
                MimeTypes.MimeTypeMap.GetMimeType(System.IO.Path.GetExtension(filePath));
        }

        public static class AudioRecorderAndPlayer
        {
            public static void PlayAudioFromAsset(string fileName)
            {
                var player = new MediaPlayer();
                // The name is handed straight to SetDataSource, which treats it as a path or URI.
                player.SetDataSource(fileName);
                // Prepare is the synchronous form, so the calling thread blocks until the source
                // is ready to play.
                player.Prepare();
                player.Start();
            }
        }
    }
}
