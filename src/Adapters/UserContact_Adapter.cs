/*
 * Binds a list of contacts to the rows of a RecyclerView. OnCreateViewHolder inflates a row and
 * wires its tap to OnClick, which raises it again as OnItemClick with the row view and its
 * position. OnBindViewHolder fills the name, about text, avatar, online icon and platform label
 * from Contacts. Filtering uses two lists: currentList keeps the list given at construction and is
 * handed to FilterHelper, while Contacts is the list that is shown and counted, and setContacts
 * can replace it. A static set of names, shared by every instance, makes each contact's online
 * toast appear at most once per process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using BriteRio.Resources.Activities.DefaultUser;
using static BriteRio.Resources.Functions.Classes;
using static BriteRio.Resources.Functions.IMethods;
using Refractored.Controls;

namespace BriteRio.Adapters
{
    public class UserContact_Adapter : RecyclerView.Adapter , IFilterable 
    {
        /// <summary>
        /// Static, so the RecyclerView passed to the most recently constructed adapter is seen by
        /// every instance and from outside the class.
        /// </summary>
        public static RecyclerView Recylercontrol;

        public event EventHandler<int> ItemClick;

        /// <summary>
        /// Names already announced as online. It is static and nothing in this class clears it, so
        /// a name is toasted at most once while the process lives, across adapter instances and
        /// rebinds.
        /// </summary>
        private static List<string> listOnline = new List<string>();
        /// <summary>
        /// The list currently displayed; ItemCount, OnBindViewHolder and GetItem all read it.
        /// </summary>
        private JavaList<UserContacts> Contacts;

        /// <summary>
        /// The unfiltered source. At construction Contacts refers to this same object, so the two
        /// only differ after setContacts.
        /// </summary>
        private readonly JavaList<UserContacts> currentList; 

        public event EventHandler<AdapterClickEvents> OnItemClick;
        UserContacts_Activity  Activity_Context;

        public UserContact_Adapter(UserContacts_Activity activity ,JavaList<UserContacts> UserContactsList , RecyclerView _Recylercontrol)
        {
            currentList = UserContactsList;
            Contacts = UserContactsList;
            Activity_Context = activity;
            Recylercontrol = _Recylercontrol;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.UserContact_view, parent, false);

            // The holder gets OnClick as its listener, so a row tap flows from the holder to
            // OnClick and then to OnItemClick.
            UserContact_AdapterViewHolder vh = new UserContact_AdapterViewHolder(itemView, OnClick );

            return vh; 
        }

        // Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder , int position)
        {
            // Any exception during binding is written to the console, and the row is left partly
            // bound.
            try
            {
                UserContact_AdapterViewHolder holder = viewHolder as UserContact_AdapterViewHolder;

                // Read before the holder null check, so an out-of-range position throws into the
                // catch below.
                UserContacts item = Contacts[position];

                if (holder != null)
                {
                    // In right-to-left mode the row layout is mirrored, and text direction follows
                    // the first strong right-to-left character.
                    if (Settings.FlowDirection_RightToLeft)
                    {
                        holder.RelativeLayout_main.LayoutDirection = LayoutDirection.Rtl;

                        holder.Txt_Username.TextDirection = TextDirection.FirstStrongRtl;
                        holder.Txt_About.TextDirection = TextDirection.FirstStrongRtl;
                    }
                    // A non-empty display name is decoded twice, first for enter markers and then
                    // generally; a null or empty name falls back to the login username.
                    if (!string.IsNullOrEmpty(item.name))
                    {
                        holder.Txt_Username.Text = Fun_String.DecodeString(Fun_String.DecodeStringWithEnter(item.name));
                    }
                    else
                    {
                        holder.Txt_Username.Text = item.username;
                    }

                    // The literal "Empty" marks a missing about text. It is replaced by a default
                    // label, a space and the application name.
                    if (item.about != "Empty")
                    {
                        holder.Txt_About.Text = item.about;
                    }
                    else
                    {
                        holder.Txt_About.Text = Resources.Functions.Language.Lbl_DefaultAbout + " " + Settings.Application_Name;
                    }
                    // Only the last path segment is used, both to detect the default avatar and as
                    // the cache file name; for example ".../photos/abc.jpg" gives "abc.jpg".
                    string imageName = item.avatar.Split('/').Last();
                    // The server's default avatar is swapped for the bundled placeholder, drawn as
                    // a circle with a white border of width 5.
                    if (imageName == "d-avatar.jpg")
                    {
                        TaskParameter taskParameter = ImageService.Instance.LoadUrl("no_profile_image.png");
                        taskParameter.LoadingPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                        taskParameter.ErrorPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                        taskParameter.TransformPlaceholders(true);
                        taskParameter.Transform(new CircleTransformation(5, "#ffffff"));
                        taskParameter.Into(holder.Img_Avatar);
                    }
                    else
                    {
                        string OtherUsersImageFile = MultiMedia.GetMediaFrom_Disk(Settings.Application_Name + "/Images/", imageName);
                        // This sentinel string means there is no cached copy. The download to disk
                        // starts without being awaited, and meanwhile the row loads straight from
                        // the URL, so a later bind can find the file on disk.
                        if (OtherUsersImageFile == "File Dont Exists")
                        {
                            MultiMedia.DownloadMediaTo_DiskAsync(Settings.Application_Name + "/Images/", item.avatar);

                            Methods.Load_Image_From_Url(holder.Img_Avatar, item.avatar);
                        }
                        else
                        {
                            // The cached file goes through FFImageLoading with the same
                            // placeholders and the same circular white border as the default case.
                            Android.Net.Uri OtherUsersImageFileUri = Android.Net.Uri.FromFile(new Java.IO.File(OtherUsersImageFile));

                            TaskParameter taskParameter = ImageService.Instance.LoadFile(OtherUsersImageFileUri.Path);
                            taskParameter.LoadingPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                            taskParameter.ErrorPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                            taskParameter.TransformPlaceholders(true);
                            taskParameter.Transform(new CircleTransformation(5, "#ffffff"));
                            taskParameter.Into(holder.Img_Avatar);
                        }
                    }

                    // Only the exact value "on" counts as online; any other value shows the
                    // offline icon.
                    if (item.lastseen == "on")
                    {
                        holder.Img_Lastseen.SetImageResource(Resource.Drawable.online);

                        if (Settings.Show_Online_Oflline_Message)
                        {
                            // Keyed by display name, so contacts that share a name also share one
                            // announcement.
                            bool check = listOnline.Contains(item.name);
                            if (!check)
                            {
                                listOnline.Add(item.name);

                                Toast toast = Toast.MakeText(Activity_Context, item.name + " " + Resources.Functions.Language.Lbl_Online, ToastLength.Short);
                                toast.SetGravity(Android.Views.GravityFlags.Center, 0, 0);
                                toast.Show();
                            }
                        }
                    }
                    else
                    {
                        holder.Img_Lastseen.SetImageResource(Resource.Drawable.offline);
                    }

                    // Order matters here. A value containing both "phone" and "web" shows the
                    // phone label. Other non-empty values are shown with a capital first letter,
                    // for example "android" becomes "Android". An empty value falls back to the
                    // web label, as does a null one.
                    if (item.user_platform?.Contains("phone") == true)
                    {
                        holder.Txt_user_platform.Text = Resources.Functions.Language.Lbl_Phone;
                    }
                    else if (item.user_platform?.Contains("web") == true)
                    {
                        holder.Txt_user_platform.Text = Resources.Functions.Language.Lbl_Web;
                    }
                    else if (!string.IsNullOrEmpty(item.user_platform))
                    {
                        holder.Txt_user_platform.Text = Fun_String.UppercaseFirst(item.user_platform);
                    }
                    else
                    {
                        holder.Txt_user_platform.Text = Resources.Functions.Language.Lbl_Web;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void OnClick(AdapterClickEvents args)
        {
            OnItemClick?.Invoke(this, args); 
        }


        public override int ItemCount
        {
            get
            {
                try
                {
                    // A null or empty list gives zero rows.
                    if (Contacts == null || Contacts.Count <= 0)
                    {
                        return 0;
                    }

                    return Contacts.Count;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Each access builds a new filter over currentList, so every search starts from the full
        /// contact set and not from the previous result.
        /// </summary>
        public Filter Filter
        {
            get
            {
                return FilterHelper.newInstance(currentList, this);
            }
        }

        /// <summary>
        /// Replaces only the displayed list and raises no change notification, so the view updates
        /// only when a refresh is triggered elsewhere.
        /// </summary>
        public void setContacts(JavaList<UserContacts> filtereddata)
        {
            Contacts = filtereddata;
        }

        /// <summary>
        /// Reads the displayed list, so a position refers to the currently displayed rows.
        /// </summary>
        public UserContacts GetItem(int position)
        {
            return Contacts[position];
        }


        public class UserContact_AdapterViewHolder : RecyclerView.ViewHolder
        {
            public View MainView { get; private set; }

            public RelativeLayout RelativeLayout_main { get; private set; }
            public TextView Txt_Username { get; private set; }
            public TextView Txt_About { get; private set; }
            public TextView Txt_user_platform { get; private set; }


            public FFImageLoading.Views.ImageViewAsync Img_Avatar { get; private set; }
            public CircleImageView Img_Lastseen { get; private set; }
            public UserContact_AdapterViewHolder(View itemView, Action<AdapterClickEvents> listener) : base(itemView)
            {
                MainView = itemView;

                RelativeLayout_main = (RelativeLayout)MainView.FindViewById(Resource.Id.Mainiteam);

                Txt_Username = (TextView)MainView.FindViewById(Resource.Id.namenearpage);
                Txt_About = (TextView)MainView.FindViewById(Resource.Id.textunderlikenumberpage);
                Txt_user_platform = (TextView)MainView.FindViewById(Resource.Id.user_platform);

                Img_Avatar = (FFImageLoading.Views.ImageViewAsync)MainView.FindViewById(Resource.Id.Iconimage);
                Img_Lastseen = (CircleImageView)MainView.FindViewById(Resource.Id.status_icon_lastseen);

                // AdapterPosition is read at tap time, not when the holder is built, so a recycled
                // holder reports the row it currently shows.
                itemView.Click += (sender, e) => listener(new AdapterClickEvents { View = itemView, Position = AdapterPosition });
            }


        }

    }
}
