/*
 * Shows the messages of one conversation, a row layout and holder per message kind: text,
 * sticker, image, contact, file (also video and audio) and, for any other kind, a "not supported"
 * row. The type of a message ("right_text", "left_sticker", ...) picks the kind and the side:
 * the user's own messages use the Right_* layouts, the other side's the Left_* ones. The adapter
 * works on the list it is given (Classes.MessageList), so messages added here are the ones the
 * MessageController finds and updates when the server confirms them.
 */
using System;
using System.Collections.ObjectModel;
using Android.Support.V7.Widget;
using Android.Views;
using BriteRio.Resources.Functions;

namespace BriteRio.Adapters
{
    public class ChatMessages_Adapter : RecyclerView.Adapter
    {
        public ObservableCollection<Classes.Message> mMessages;

        // Right and left layout of each kind, in the order of the kinds in GetItemViewType.
        private static readonly int[] RowLayouts =
        {
            Resource.Layout.Right_MS_view, Resource.Layout.Left_MS_view,
            Resource.Layout.Right_MS_sticker, Resource.Layout.Left_MS_sticker,
            Resource.Layout.Right_MS_image, Resource.Layout.Left_MS_image,
            Resource.Layout.Right_MS_Contact, Resource.Layout.Left_MS_Contact,
            Resource.Layout.Right_MS_file, Resource.Layout.Left_MS_file,
            Resource.Layout.Right_MS_notsupported, Resource.Layout.Left_MS_notsupported,
        };

        public ChatMessages_Adapter(ObservableCollection<Classes.Message> messages)
        {
            mMessages = messages;
        }

        public void Add(Classes.Message message)
        {
            try
            {
                mMessages.Add(message);
                NotifyItemInserted(mMessages.IndexOf(message));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public override int ItemCount => mMessages?.Count ?? 0;

        /// <summary>
        /// Twice the kind (0 text, 1 sticker, 2 image, 3 contact, 4 file/video/audio, 5 other), plus
        /// one for the other side's messages.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var type = mMessages[position].type ?? "";
            int kind;
            switch (type.Substring(type.IndexOf('_') + 1))
            {
                case "text": kind = 0; break;
                case "sticker": kind = 1; break;
                case "image": kind = 2; break;
                case "contact": kind = 3; break;
                case "file":
                case "video":
                case "audio": kind = 4; break;
                default: kind = 5; break;
            }
            return kind * 2 + (type.StartsWith("right") ? 0 : 1);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(RowLayouts[viewType], parent, false);
                switch (viewType / 2)
                {
                    // Long presses on a text row have no action on this screen.
                    case 0: return new TextViewHolder(itemView, e => { });
                    case 1: return new StickerViewHolder(itemView);
                    case 2: return new ImageViewHolder(itemView);
                    case 3: return new ContactViewHolder(itemView);
                    case 4: return new FileViewHolder(itemView);
                    default: return new NotsupportedViewHolder(itemView);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                var item = mMessages[position];
                switch (holder)
                {
                    case TextViewHolder textHolder:
                        textHolder.AutoLinkTextView.Text = item.text;
                        textHolder.Time.Text = item.time_text;
                        break;
                    case StickerViewHolder stickerHolder:
                        IMethods.Load_Image_From_Url(stickerHolder.ImageViewAsync, item.media);
                        stickerHolder.loadingProgressview.Visibility = ViewStates.Gone;
                        stickerHolder.Time.Text = item.time_text;
                        break;
                    case ImageViewHolder imageHolder:
                        IMethods.Load_Image_From_Url(imageHolder.ImageViewAsync, item.media);
                        imageHolder.loadingProgressview.Visibility = ViewStates.Gone;
                        imageHolder.Time.Text = item.time_text;
                        break;
                    case ContactViewHolder contactHolder:
                        contactHolder.UserContactNameTextView.Text = item.ContactName;
                        contactHolder.UserNumberTextView.Text = item.ContactNumber;
                        contactHolder.MsgTimeTextView.Text = item.time_text;
                        break;
                    case FileViewHolder fileHolder:
                        fileHolder.FileNameTextView.Text = item.mediaFileName;
                        fileHolder.SizeFileTextView.Text = item.file_size;
                        fileHolder.MsgTimeTextView.Text = item.time_text;
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
