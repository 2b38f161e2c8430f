/*
 * Binds the Android views of each chat row type to properties, so an adapter can fill them in when
 * it binds a message. The row types are text, image, contact, sticker, unsupported and file. Each
 * holder looks up its child views once, by resource id, when the row is created; RecyclerView then
 * reuses the holder for other messages. Only the text holder forwards user input, turning long
 * presses into Text_AdapterClickEventArgs for the callback it is given. Every constructor catches
 * and logs its own exceptions, so a layout without an expected id leaves some properties null
 * instead of stopping row creation.
 */
using System;
using Android.Annotation;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Widget;
using Com.Luseen.Autolinklibrary;
using FFImageLoading;
using FFImageLoading.Views;
using Refractored.Controls;
using BriteRio.Resources.Functions;
using Linkify = Android.Text.Util.Linkify;

namespace BriteRio.Adapters
{
    /// <summary>
    /// Holds one text message row: a link-aware text view for the body and a view for the send
    /// time.
    /// </summary>
    public class TextViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public TextView Time { get; private set; }
        public EventHandler ClickHandler { get; set; }
        public AutoLinkTextView AutoLinkTextView { get; set; }

        /// <summary>
        /// longClickListener is invoked on every long press, so the caller must pass a non-null
        /// action; it is not stored, only captured by the handlers below.
        /// </summary>
        public TextViewHolder(View itemView, Action<Text_AdapterClickEventArgs> longClickListener) : base(itemView)
        {
            try
            {
                MainView = itemView;
                AutoLinkTextView = itemView.FindViewById<AutoLinkTextView>(Resource.Id.AutoLinkTextView);
                Time = itemView.FindViewById<TextView>(Resource.Id.Time);
                 
                // Both the text view and the whole row are hooked so that a long press on the
                // message text or anywhere else on the row reports the same row. AdapterPosition
                // is read when the press happens, not when the holder is built, so the callback
                // gets the row's current position even after the holder has been reused.
                AutoLinkTextView.LongClick += (sender, args) => { longClickListener(new Text_AdapterClickEventArgs { View = itemView, Position = AdapterPosition }); };
                itemView.LongClick += (sender, args) => { longClickListener(new Text_AdapterClickEventArgs { View = itemView, Position = AdapterPosition }); };
            }
            catch (Exception exception)
            {
                // If the text view id is missing, subscribing above throws, is logged here, and
                // neither long-press handler is attached.
                Console.WriteLine(exception + "Error");
            }
        }
    }

    /// <summary>
    /// Image rows pair the async image view with a progress bar, so the bind code can show progress
    /// while the image loads.
    /// </summary>
    public class ImageViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public ImageViewAsync ImageViewAsync { get; private set; }
        public ProgressBar loadingProgressview { get; set; }
        public TextView Time { get; private set; }
        public EventHandler ClickHandler { get; set; }

        public ImageViewHolder(View itemView) : base(itemView)
        {
            try
            {
                MainView = itemView;
                ImageViewAsync = itemView.FindViewById<ImageViewAsync>(Resource.Id.ImageViewAsync);
                loadingProgressview = itemView.FindViewById<ProgressBar>(Resource.Id.loadingProgressview);
                Time = itemView.FindViewById<TextView>(Resource.Id.Time);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }

    /// <summary>
    /// The send time is looked up under the same Time id that the other row layouts use, but here
    /// it is exposed as MsgTimeTextView.
    /// </summary>
    public class ContactViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public TextView UserContactNameTextView { get; set; }
        public TextView UserNumberTextView { get; set; }
        public TextView MsgTimeTextView { get; set; }
        public CircleImageView profile_image { get; set; }

        public ContactViewHolder(View itemView) : base(itemView)
        {
            try
            {
                MainView = itemView;
                UserContactNameTextView = itemView.FindViewById<TextView>(Resource.Id.UserContactNameTextView);
                UserNumberTextView = itemView.FindViewById<TextView>(Resource.Id.user_number_textView);
                MsgTimeTextView = itemView.FindViewById<TextView>(Resource.Id.Time);
                profile_image = itemView.FindViewById<CircleImageView>(Resource.Id.profile_image);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }

    /// <summary>
    /// Uses the same view ids as ImageViewHolder, so sticker and image rows can be bound the same
    /// way.
    /// </summary>
    public class StickerViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public ImageViewAsync ImageViewAsync { get; private set; }
        public ProgressBar loadingProgressview { get; set; }
        public TextView Time { get; private set; }
        public EventHandler ClickHandler { get; set; }

        public StickerViewHolder(View itemView) : base(itemView)
        {
            try
            {
                MainView = itemView;
                ImageViewAsync = itemView.FindViewById<ImageViewAsync>(Resource.Id.ImageViewAsync);
                loadingProgressview = itemView.FindViewById<ProgressBar>(Resource.Id.loadingProgressview);
                Time = itemView.FindViewById<TextView>(Resource.Id.Time);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }

    public class NotsupportedViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public EventHandler ClickHandler { get; set; }
        public AutoLinkTextView AutoLinkNotsupportedView { get; set; }

        public NotsupportedViewHolder(View itemView) : base(itemView)
        {
            try
            {
                MainView = itemView;
                AutoLinkNotsupportedView = itemView.FindViewById<AutoLinkTextView>(Resource.Id.AutoLinkTextView);
                // The fallback text is set once at creation, so binding never needs to touch this
                // holder; every reuse shows the same localized message.
                AutoLinkNotsupportedView.Text = Language.Lbl_TextChatNotSupported;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception + "Error");
            }
        }
    }

    /// <summary>
    /// Holds a file message row: the file name, its size, the send time and a text view used as the
    /// type icon.
    /// </summary>
    public class FileViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public TextView FileNameTextView { get; set; }
        public TextView SizeFileTextView { get; set; }
        public TextView MsgTimeTextView { get; set; }
        public Android.Support.V7.Widget.AppCompatTextView Icon_typefile { get; set; }

        public FileViewHolder(View itemView) : base(itemView)
        {
            try
            {
                MainView = itemView;
                FileNameTextView = itemView.FindViewById<TextView>(Resource.Id.FileNameTextView);
                SizeFileTextView = itemView.FindViewById<TextView>(Resource.Id.SizeFileTextView);
                MsgTimeTextView = itemView.FindViewById<TextView>(Resource.Id.Time);
                Icon_typefile = itemView.FindViewById<Android.Support.V7.Widget.AppCompatTextView>(Resource.Id.Icon_typefile);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
