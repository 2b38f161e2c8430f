/*
 * Fills the rows of the new-call screen: each contact's name and avatar, with an audio and a video
 * call button. A tap on either button is raised as AudioCallClick or VideoCallClick with the row
 * position, and the activity reads the contact back with GetItem.
 */
using System;
using System.Collections.ObjectModel;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;
using BriteRio.Resources.Activities.Call;
using BriteRio.Resources.Functions;
using static BriteRio.Resources.Functions.Classes;

namespace BriteRio.Adapters
{
    /// <summary>
    /// Keeps the caller's collection itself rather than a copy, so the activity and the adapter
    /// read the same contacts. Nothing here calls a Notify method, so whoever changes mUserContacts
    /// must tell the RecyclerView.
    /// </summary>
    public class AddNewCall_Adapter : RecyclerView.Adapter
    {
        public event EventHandler<AddNewCall_AdapterClickEventArgs> AudioCallClick;
        public event EventHandler<AddNewCall_AdapterClickEventArgs> VideoCallClick;

        public ObservableCollection<UserContacts> mUserContacts;
        AddNewCall_Activity Activity_Context;

        public AddNewCall_Adapter(AddNewCall_Activity activity, ObservableCollection<UserContacts> contacts)
        {
            mUserContacts = contacts;
            Activity_Context = activity;
        }

        /// <summary>
        /// Every holder gets the two private forwarders instead of the event delegates, so a tap
        /// reaches whichever handlers are attached to AudioCallClick or VideoCallClick when the tap
        /// happens, even ones added after the row was created.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.AddNewCall_view, parent, false);
            AddNewCall_AdapterViewHolder vh = new AddNewCall_AdapterViewHolder(itemView, OnAudioCallClick, OnVideoCallClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            try
            {
                AddNewCall_AdapterViewHolder holder = viewHolder as AddNewCall_AdapterViewHolder;
                if (holder != null)
                {
                    var item = mUserContacts[position];
                    // A non-empty name is decoded before display; a null or empty name falls back
                    // to the username, so a contact with name "" and username "sam" shows "sam".
                    holder.Txt_Username.Text = !string.IsNullOrEmpty(item.name) ? IMethods.Fun_String.DecodeString(item.name) : item.username;
                    IMethods.Load_Image_From_Url(holder.Img_Avatar, item.avatar);
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a position past the end of the collection, is only logged,
                // and the reused row keeps whatever name and avatar it showed before.
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// A null collection counts as an empty list, so the screen shows no rows instead of
        /// failing.
        /// </summary>
        public override int ItemCount => mUserContacts?.Count ?? 0;

        /// <summary>
        /// The position must lie between 0 and ItemCount - 1; the collection indexer throws
        /// otherwise, including for RecyclerView.NoPosition (-1).
        /// </summary>
        public UserContacts GetItem(int position)
        {
            return mUserContacts[position];
        }

        void OnAudioCallClick(AddNewCall_AdapterClickEventArgs args) => AudioCallClick?.Invoke(this, args);
        void OnVideoCallClick(AddNewCall_AdapterClickEventArgs args) => VideoCallClick?.Invoke(this, args);
    }

    public class AddNewCall_AdapterViewHolder : RecyclerView.ViewHolder
    {
        public View MainView { get; private set; }
        public TextView Txt_Username { get; private set; }
        public ImageViewAsync Img_Avatar { get; private set; }
        public View IconAudioCall { get; private set; }
        public View IconVideoCall { get; private set; }

        public AddNewCall_AdapterViewHolder(View itemView, Action<AddNewCall_AdapterClickEventArgs> audioClickListener, Action<AddNewCall_AdapterClickEventArgs> videoClickListener) : base(itemView)
        {
            MainView = itemView;

            Txt_Username = (TextView)MainView.FindViewById(Resource.Id.Txt_Username);
            Img_Avatar = (ImageViewAsync)MainView.FindViewById(Resource.Id.Img_Avatar);
            IconAudioCall = MainView.FindViewById(Resource.Id.IconAudioCall);
            IconVideoCall = MainView.FindViewById(Resource.Id.IconVideoCall);

            // AdapterPosition is read inside the handler, so a holder reused for another contact
            // reports the row it shows at tap time.
            IconAudioCall.Click += (sender, e) => audioClickListener(new AddNewCall_AdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            IconVideoCall.Click += (sender, e) => videoClickListener(new AddNewCall_AdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }

    public class AddNewCall_AdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
