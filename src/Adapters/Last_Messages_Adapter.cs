/*
 * Fills each row of the recent-conversations list from a Users entry and keeps that list in step
 * with changes. MessageViewHolder finds the row's views once and turns taps and long presses into
 * the row's current position. RecylerMessageAdapter passes that position on through its own
 * ItemClick and ItemLongClick events. OnBindViewHolder writes the name, message preview, localized
 * time, avatar, online dot and read marks. Add, Insert, Move, Remove and Update first change the
 * shared collection, then send the matching notify call so the RecyclerView redraws the affected
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Transformations;
using FFImageLoading.Views;
using Refractored.Controls;
using BriteRio.Resources.Activities.Tab;
using BriteRio.Resources.Functions;
using static BriteRio.Resources.Functions.Classes;
using CircleTransformation = FFImageLoading.Transformations.CircleTransformation;
using TaskParameter = FFImageLoading.Work.TaskParameter;
using Toast = Android.Widget.Toast;

namespace BriteRio.Adapters
{
    public class Last_Messages_Adapter
    {
        /// <summary>
        /// Holds the views of one conversation row so binding does not search the layout again each
        /// time the row is shown.
        /// </summary>
        public class MessageViewHolder : RecyclerView.ViewHolder
        {
            public View MainView { get; private set; }
            public event EventHandler<int> ItemClick;

            public RelativeLayout RelativeLayout_main { get; private set; }
            public AppCompatTextView checkicon { get; private set; }
            public AppCompatTextView LastMessagesIcon { get; private set; }
            public TextView Txt_Username { get; private set; }
            public TextView Txt_LastMessages { get; private set; }
            public TextView Txt_timestamp { get; private set; }

            public ImageViewAsync ImageAvatar { get; private set; }
            public CircleImageView ImageLastseen { get; private set; }

            public MessageViewHolder(View itemView, string type, Action<int> listener, Action<int> longClickListener) : base(itemView)
            {
                // Any failure while looking up views is printed and swallowed, so the properties
                // not yet assigned stay null.
                try
                {
                    // Find Elements and Assign Variables 
                    MainView = itemView;
                    RelativeLayout_main = MainView.FindViewById<RelativeLayout>(Resource.Id.main);
                    checkicon = MainView.FindViewById<AppCompatTextView>(Resource.Id.checkicon);
                    LastMessagesIcon = MainView.FindViewById<AppCompatTextView>(Resource.Id.iconhedesign);

                    Txt_Username = MainView.FindViewById<TextView>(Resource.Id.usernamehendsign);
                    Txt_LastMessages = MainView.FindViewById<TextView>(Resource.Id.lastmessagehedesign);
                    Txt_timestamp = MainView.FindViewById<TextView>(Resource.Id.hourhedesign);
                    ImageAvatar = MainView.FindViewById<ImageViewAsync>(Resource.Id.imhedesign);
                    ImageLastseen = MainView.FindViewById<CircleImageView>(Resource.Id.onlineStatus);

                    // Create an Event for type of Adapter
                    itemView.Click += (sender, e) => listener(base.Position);
                    itemView.LongClick += (sender, e) => longClickListener(base.Position);
                }
                catch (Exception exception)
                {
                    Console.WriteLine(exception + "Error");
                }
            }
        }
        public class RecylerMessageAdapter : RecyclerView.Adapter
        {
            /// <summary>
            /// This is the caller's collection itself, not a copy, so Add, Insert, Move, Remove and
            /// Update also change the list the fragment holds.
            /// </summary>
            public ObservableCollection<Users> mUsers;
            /// <summary>
            /// Set to the position of the most recent bind.
            /// </summary>
            public int _position;
            /// <summary>
            /// Names already announced with an online toast. Because it is static, it outlives any
            /// single adapter instance. Names are only ever added, so each name is toasted at most
            /// once while the process runs, even if that contact goes offline and comes back.
            /// </summary>
            private static List<string> listOnline = new List<string>();
            Last_Messages_Fragment Activity_Context;
            public event EventHandler<int> ItemClick;
            public event EventHandler<int> ItemLongClick;
            public RecylerMessageAdapter(Last_Messages_Fragment activity, ObservableCollection<Users> user)
            {
                mUsers = user;
                Activity_Context = activity;
            }
            /// <summary>
            /// Sets each view's content together with the visibility or typeface that depends on
            /// it, so a rebind after Update or Move replaces everything an earlier bind wrote. Any
            /// exception is printed, and the views after the failing step keep their previous
            /// values. A null text field on the Users entry is one example.
            /// </summary>
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                try
                {
                    var recyclerHolder = holder as MessageViewHolder;
                    _position = position;
                    if (recyclerHolder != null)
                    {
                        // Mirrors the row and both text views for right-to-left languages.
                        if (Settings.FlowDirection_RightToLeft)
                        {
                            recyclerHolder.RelativeLayout_main.LayoutDirection = LayoutDirection.Rtl;
                            recyclerHolder.Txt_Username.TextDirection = TextDirection.Rtl;
                            recyclerHolder.Txt_LastMessages.TextDirection = TextDirection.Rtl;
                        }

                        recyclerHolder.Txt_Username.Text =IMethods.Fun_String.DecodeString(mUsers[_position].name);

                        // The message kind is picked by the first substring that matches, in this
                        // order, so the media field is checked before the stickers field and plain
                        // text is used only when neither matches. For example, a media value
                        // containing both image and video shows as an image. Each kind shows an
                        // icon glyph and a localized label instead of the content.
                        if (mUsers[_position].M_media.Contains("image"))
                        {
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                            IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "2", recyclerHolder.LastMessagesIcon, "\uF302");
                            recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendImageFile;
                        }
                        else if (mUsers[_position].M_media.Contains("video"))
                        {
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                            IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "3", recyclerHolder.LastMessagesIcon, "\uF03D");
                            recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendVideoFile;
                        }
                        else if (mUsers[_position].M_media.Contains("sticker"))
                        {
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                            IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "3", recyclerHolder.LastMessagesIcon, "\uF118");
                            recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendStickerFile;
                        }
                        else if (mUsers[_position].M_media.Contains("sounds"))
                        {
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                            IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "3", recyclerHolder.LastMessagesIcon, "\uF001");
                            recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendAudioFile;
                        }
                        else if (mUsers[_position].M_media.Contains("file"))
                        {
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                            IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "3", recyclerHolder.LastMessagesIcon, "\uF15B");
                            recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendFile;
                        }
                        else if (mUsers[_position].M_stickers.Contains("gif"))
                        {
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                            IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "3", recyclerHolder.LastMessagesIcon, "\uF06B");
                            recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendGifFile;
                        }
                        else
                        {
                            // Plain text hides the icon, except for shared contacts below, which
                            // turn it back on.
                            recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Gone;

                            // Text containing a link is cut to 30 characters and shown without
                            // decoding.
                            if (mUsers[_position].M_text.Contains("http"))
                            {
                                recyclerHolder.Txt_LastMessages.Text = IMethods.Fun_String.SubStringCutOf(mUsers[_position].M_text, 30);
                            }
                            else if (mUsers[_position].M_text.Contains("{Key"))
                            {
                                recyclerHolder.LastMessagesIcon.Visibility = ViewStates.Visible;
                                IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets, "3", recyclerHolder.LastMessagesIcon, "\uF2BD");

                                recyclerHolder.Txt_LastMessages.Text = Language.Lbl_SendContactnumber;
                            }
                            else
                            {
                                // The text is cut to 30 characters first, then
                                // DecodeStringWithEnter and DecodeString run on that shortened
                                // piece, so the decoding sees at most those 30 characters.
                                recyclerHolder.Txt_LastMessages.Text = IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(IMethods.Fun_String.SubStringCutOf(mUsers[_position].M_text, 30)   ));
                            }
                        }
 
                        // The English relative phrase from the server is replaced by a localized
                        // unit while the number stays, so 3 hours ago becomes 3 followed by
                        // Lbl_hours. Singular and plural are separate checks. Because hours ago
                        // does not contain hour ago, each phrase reaches only its own branch, and
                        // both month forms map to Lbl_month. Text with no known phrase is shown
                        // unchanged.
                        string lastseen_time = mUsers[_position].lastseen_time_text;

                        if (mUsers[_position].lastseen_time_text.Contains("hours ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("hours ago", Language.Lbl_hours);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("days ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("days ago", Language.Lbl_days);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("month ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("month ago", Language.Lbl_month);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("months ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("months ago", Language.Lbl_month);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("day ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("day ago", Language.Lbl_days);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("minutes ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("minutes ago", Language.Lbl_minutes);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("minute ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("minute ago", Language.Lbl_minutes);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("seconds ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("seconds ago", Language.Lbl_seconds);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("hour ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("hour ago", Language.Lbl_hours);
                        }
                        else if (mUsers[_position].lastseen_time_text.Contains("year ago"))
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time.Replace("year ago", Language.Lbl_year);
                        }
                        else
                        {
                            recyclerHolder.Txt_timestamp.Text = lastseen_time;
                        }

                        // Only the file name after the last slash is used, both to detect the
                        // default avatar and as the key into the local image folder.
                        var imageName = mUsers[_position].profile_picture.Split('/').Last();
                        // The server's default avatar is replaced by the bundled placeholder,
                        // drawn as a circle with a 5-wide white border like the real avatars.
                        if (imageName == "d-avatar.jpg")
                        {
                            var imageCircle = ImageService.Instance.LoadUrl("no_profile_image.png");
                            imageCircle.LoadingPlaceholder("no_profile_image.png", FFImageLoading.Work.ImageSource.CompiledResource);
                            imageCircle.ErrorPlaceholder("no_profile_image.png", FFImageLoading.Work.ImageSource.CompiledResource);
                            imageCircle.TransformPlaceholders(true);
                            imageCircle.Transform(new CircleTransformation(5, "#ffffff"));
                            imageCircle.Into(recyclerHolder.ImageAvatar);
                        }
                        else
                        {
                            // GetMediaFrom_Disk returns either a local path or the text File Dont
                            // Exists, which is compared below as a marker.
                            var check = IMethods.MultiMedia.GetMediaFrom_Disk(Settings.Application_Name + "/Images", imageName);
                            if (check == "File Dont Exists")
                            {
                                // Not stored yet: the download is started without awaiting it, and
                                // the avatar is meanwhile loaded straight from the URL, so binding
                                // never waits on the disk copy.
                                IMethods.MultiMedia.DownloadMediaTo_DiskAsync(Settings.Application_Name + "/Images",
                                    mUsers[_position].profile_picture);
                                IMethods.Load_Image_From_Url(recyclerHolder.ImageAvatar,
                                    mUsers[_position].profile_picture);
                            }
                            else
                            {
                                // Stored: the local file loads with the same placeholders and
                                // circle as the default case, with fading turned off.
                                Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(check));
                                var imageCircle = ImageService.Instance.LoadFile(uri.Path);
                                imageCircle.LoadingPlaceholder("no_profile_image.png", FFImageLoading.Work.ImageSource.CompiledResource);
                                imageCircle.ErrorPlaceholder("no_profile_image.png", FFImageLoading.Work.ImageSource.CompiledResource);
                                imageCircle.TransformPlaceholders(true);
                                imageCircle.Transform(new CircleTransformation(5, "#ffffff"));
                                imageCircle.FadeAnimation(false);
                                imageCircle.Into(recyclerHolder.ImageAvatar);
                            }
                        }

 
                        // This must stay after the time text. For an online contact it overwrites
                        // the timestamp with the online label; if moved earlier, the time would
                        // replace it.
                        if (mUsers[_position].lastseen == "on")
                        {
                            recyclerHolder.Txt_timestamp.Text = Language.Lbl_Online;
                            recyclerHolder.ImageLastseen.SetImageResource(Resource.Drawable.on_dot);

                            //Control for show message user Online and Offline
                            if (Settings.Show_Online_Oflline_Message)
                            {
                                // The toast fires only the first time a name is seen online. Names
                                // are compared, not user ids, so two contacts with the same name
                                // share one announcement.
                                bool alreadyAnnounced = listOnline.Contains(mUsers[_position].name); 

                                if (!alreadyAnnounced)
                                {
                                    listOnline.Add(mUsers[_position].name);
                                    var toast = Toast.MakeText(Activity_Context.Context, mUsers[_position].name + " "+ Language.Lbl_Online, ToastLength.Short);
                                    toast.SetGravity(GravityFlags.Center, 0, 0);
                                    toast.Show();
                                }
                            }
                        }
                        else
                        {
                            recyclerHolder.ImageLastseen.SetImageResource(Resource.Drawable.off_dot);
                        }

                        // This branch covers a last message the current user sent to someone else:
                        // the check icon appears only once M_seen is something other than 0 or
                        // empty. Otherwise the last message counts as received. An unseen one
                        // makes the name and preview bold and shows a marker icon, while a seen
                        // one hides the icon. Invisible rather than Gone keeps the icon's space,
                        // so the row layout does not shift.
                        if (mUsers[_position].M_to_id != API_Request.User_id && mUsers[_position].M_from_id == API_Request.User_id)
                        {
                            if (mUsers[_position].M_seen == "0" || mUsers[_position].M_seen == "")
                            {
                                recyclerHolder.checkicon.Visibility = ViewStates.Invisible;

                                // Every branch sets the typeface, so a row that was bold turns
                                // normal when it is rebound after being read.
                                recyclerHolder.Txt_Username.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                                recyclerHolder.Txt_LastMessages.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                            }
                            else
                            {
                                recyclerHolder.checkicon.Visibility = ViewStates.Visible;
                                recyclerHolder.Txt_Username.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                                recyclerHolder.Txt_LastMessages.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                                IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets,"1",recyclerHolder.checkicon, "\uF382");
                            }
                        }
                        else
                        {
                            if (mUsers[_position].M_seen == "0" || mUsers[_position].M_seen == "")
                            {
                                recyclerHolder.checkicon.Visibility = ViewStates.Visible;
                                recyclerHolder.Txt_Username.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
                                recyclerHolder.Txt_LastMessages.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
                                IMethods.Set_TextViewIcon(Activity_Context.Resources.Assets,"1",recyclerHolder.checkicon, "\uF11D");
                            }
                            else
                            {
                                recyclerHolder.checkicon.Visibility = ViewStates.Invisible;
                                recyclerHolder.Txt_Username.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                                recyclerHolder.Txt_LastMessages.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                            }
                        }

                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                try
                {
                    // The row is inflated without attaching it to parent, as RecyclerView
                    // requires. On any failure this returns null.
                    View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Sample_Last_Messages_View, parent, false);
                    var recyclerHolder = new MessageViewHolder(itemView, viewType.ToString(), OnClick, OnLongClick);
                    return recyclerHolder;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return null;
                }
            }
            // Add user
            public void Add(Users users)
            {
                try
                {
                    mUsers.Add(users);
                    NotifyItemInserted(mUsers.IndexOf(mUsers.Last()));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            // Insert user in first
            public void Insert(Users users)
            {
                try
                {
                    mUsers.Insert(0, users);

                    NotifyItemInserted(mUsers.IndexOf(mUsers.First()));
                    NotifyItemRangeChanged(0, mUsers.Count);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            // Move user in first

            public void Move(Users users)
            {
                try
                {
                    var item = mUsers.Where(a=>a.user_id == users.user_id).FirstOrDefault();
                    var index = mUsers.IndexOf(item);
                    if (index > -1)
                    {
                        mUsers.Move(index, 0);
                        NotifyItemMoved(index, 0);
                        NotifyItemChanged(0);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            // Remove user
            public void Remove(Users users)
            {
                try
                {
                    var removeIndex = mUsers.IndexOf(mUsers.Where(a => a.user_id == users.user_id).FirstOrDefault());
                    if (removeIndex != -1)
                    {
                        mUsers.RemoveAt(removeIndex);
                        NotifyItemRemoved(removeIndex);

                        NotifyItemRangeChanged(0, ItemCount);

                        System.Threading.Thread.Sleep(500);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            // update user
            public void Update(Users users)
            {
                try
                {
                    var item = mUsers.Where(a => a.user_id == users.user_id).FirstOrDefault();
                    if (item != null)
                    {
                        item.user_id = users.user_id;
                        item.username = users.username;
                        item.name = users.name;
                        item.profile_picture = users.profile_picture;
                        item.cover_picture = users.cover_picture;
                        item.verified = users.verified;
                        item.lastseen = users.lastseen;
                        item.lastseen_unix_time = users.lastseen_unix_time;
                        item.lastseen_time_text = users.lastseen_time_text;
                        item.url = users.url;
                        item.M_id = users.M_id;
                        item.M_from_id = users.M_from_id;
                        item.M_group_id = users.M_group_id;
                        item.M_to_id = users.M_to_id;
                        item.M_text = users.M_text;
                        item.M_media = users.M_media;
                        item.M_mediaFileName = users.M_mediaFileName;
                        item.M_mediaFileNames = users.M_mediaFileNames;
                        item.M_time = users.M_time;
                        item.M_seen = users.M_seen;
                        item.M_deleted_one = users.M_deleted_one;
                        item.M_deleted_two = users.M_deleted_two;
                        item.M_sent_push = users.M_sent_push;
                        item.M_notification_id = users.M_notification_id;
                        item.M_type_two = users.M_type_two;
                        item.M_stickers = users.M_stickers;
                        item.M_date_time = users.M_date_time;
                      

                        NotifyItemChanged(mUsers.IndexOf(item));
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            /// <summary>
            /// Passes the holder's position to ItemClick subscribers; with none attached, the tap
            /// is ignored.
            /// </summary>
            private void OnClick(int position)
            {
                ItemClick?.Invoke(this, position);
            }
            private void OnLongClick(int position)
            {
                ItemLongClick?.Invoke(this, position);
            }
            /// <summary>
            /// Returns the entry at position, or null if there is none.
            /// </summary>
            public Users GetItem(int position)
            {
                try
                {
                    return mUsers[position];
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return null;
                }
            }
            /// <summary>
            /// A null collection counts as empty, so the list shows no rows instead of failing.
            /// </summary>
            public override int ItemCount {
                get
                {
                    try
                    {
                        return mUsers?.Count ?? 0;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        return 0;
                    }
                }
            }
            /// <summary>
            /// Ids equal positions, so they follow the slot rather than the contact and change when
            /// rows move.
            /// </summary>
            public override long GetItemId(int position)
            {
                return position;
            }
            /// <summary>
            /// Each position reports its own view type, so RecyclerView gives a holder back only to
            /// the position it was created for and builds a new holder for every other position.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                return position;
            }
        }

    }
}
