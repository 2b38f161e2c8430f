/*
 * Binds the blocked users to the rows of a RecyclerView: name, avatar and an unblock button whose
 * tap is raised as UnBlockClick with the row's position.
 */
using System;
using System.Collections.ObjectModel;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;
using BriteRio.Resources.Functions;

namespace BriteRio.Adapters
{
    /// <summary>
    /// Holds the caller's collection itself, and this adapter never calls a Notify method, so code
    /// that removes an unblocked user from mBlockedUsers must notify the RecyclerView.
    /// </summary>
    public class BlockedUsers_Adapter : RecyclerView.Adapter
    {
        public ObservableCollection<Classes.SearchUser> mBlockedUsers;
        public event EventHandler<AdapterClickEvents> UnBlockClick;

        public BlockedUsers_Adapter(ObservableCollection<Classes.SearchUser> blockedUsers)
        {
            mBlockedUsers = blockedUsers;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.BlockedUsers_view, parent, false);
            // The lambda reads UnBlockClick at tap time, so handlers attached after the row is
            // created still receive its taps.
            return new BlockedUsers_AdapterViewHolder(itemView, args => UnBlockClick?.Invoke(this, args));
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            try
            {
                if (viewHolder is BlockedUsers_AdapterViewHolder holder)
                {
                    // The name is shown as stored, with no fallback when it is null or empty.
                    holder.Txt_Username.Text = mBlockedUsers[position].name;
                    IMethods.Load_Image_From_Url(holder.ImageAvatar, mBlockedUsers[position].profile_picture);
                }
            }
            catch (Exception e)
            {
                // Errors while binding are only logged, so a reused row keeps the previous user's
                // name and picture.
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Count is read with no null check, so the constructor must receive a non-null collection.
        /// </summary>
        public override int ItemCount => mBlockedUsers.Count;

        /// <summary>
        /// Valid only for 0 to ItemCount - 1; the indexer throws for anything else, including
        /// RecyclerView.NoPosition (-1).
        /// </summary>
        public Classes.SearchUser GetItem(int position)
        {
            return mBlockedUsers[position];
        }

        public class BlockedUsers_AdapterViewHolder : RecyclerView.ViewHolder
        {
            public TextView Txt_Username { get; private set; }
            public ImageViewAsync ImageAvatar { get; private set; }
            public Button UnBlockUser_Button { get; private set; }

            public BlockedUsers_AdapterViewHolder(View itemView, Action<AdapterClickEvents> unBlockClick) : base(itemView)
            {
                Txt_Username = (TextView)itemView.FindViewById(Resource.Id.Txt_Username);
                ImageAvatar = (ImageViewAsync)itemView.FindViewById(Resource.Id.ImageAvatar);
                UnBlockUser_Button = (Button)itemView.FindViewById(Resource.Id.UnBlockUser_Button);

                // The event carries the whole row view, not the button, and AdapterPosition as it
                // is when the tap happens.
                UnBlockUser_Button.Click += (sender, e) => unBlockClick(new AdapterClickEvents { View = itemView, Position = AdapterPosition });
            }
        }
    }
}
