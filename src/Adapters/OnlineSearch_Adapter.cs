/*
 * Fills the rows of the online user search list and turns row taps into adapter events. Rows are
 * read from the ObservableCollection passed in by the activity. Binding puts in the user's name, a
 * "last seen" line rebuilt with localized unit words, and the avatar loaded from its URL. Each
 * holder receives three private callbacks. These re-raise ItemClick, ItemLongClick and ImageClick
 * with this adapter as sender, so the activity subscribes to the adapter rather than to each row.
 */
using System;
using System.Collections.ObjectModel;
using Android.Support.V7.Widget;
using Android.Views;
using BriteRio.Resources.Activities.DefaultUser;
using BriteRio.Resources.Functions;
using static BriteRio.Resources.Functions.Classes;

namespace BriteRio.Adapters
{
    public class OnlineSearch_Adapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The caller's collection, kept by reference rather than copied; ItemCount and GetItem
        /// read it live, so changes made by the activity are seen on the next layout pass.
        /// </summary>
        public ObservableCollection<SearchUser> mSearchUser;
        /// <summary>
        /// Set on every bind, so it holds the position most recently bound, not a clicked one.
        /// </summary>
        public int _position;
        OnlineSearch_Activity Activity_Context;
        public event EventHandler<OnlineSearch_AdapterClickEventArgs> ItemClick;
        public event EventHandler<OnlineSearch_AdapterClickEventArgs> ItemLongClick;
        public event EventHandler<OnlineSearch_AdapterClickEventArgs> ImageClick;

        public OnlineSearch_Adapter(OnlineSearch_Activity activity, ObservableCollection<SearchUser> SearchUser)
        {
            mSearchUser = SearchUser;
            Activity_Context = activity;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Every row uses the same layout and viewType is ignored, because the list shows only
            // one kind of item.
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Messenger_Tab_User_View, parent, false);
            OnlineSearch_AdapterViewHolder vh = new OnlineSearch_AdapterViewHolder(itemView, OnClick, OnLongClick, ImageOnClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            try
            {
                OnlineSearch_AdapterViewHolder holder = viewHolder as OnlineSearch_AdapterViewHolder;
                _position = position;
                if (holder != null)
                {
                    // The right-to-left layout is only ever switched on here, never reset. It is
                    // applied on each bind because Settings is global, so every recycled row gets
                    // the same direction.
                    if (Settings.FlowDirection_RightToLeft)
                    {
                        holder.RelativeLayout_main.LayoutDirection = LayoutDirection.Rtl;
                        holder.Txt_Username.TextDirection = TextDirection.Rtl;
                        holder.Txt_Lastseen.TextDirection = TextDirection.Rtl;
                    }

                    holder.Txt_Username.Text = mSearchUser[position].name;
                    var LastSeenTimeText = mSearchUser[position].lastseen_time_text;

                    // Each branch finds the first matching English phrase and swaps just that
                    // phrase for the localized unit, keeping the number in front. For example, "3
                    // hours ago" becomes Lbl_Last_seen + " 3 " + Lbl_hours. Singular phrases such
                    // as "hour ago" are not substrings of their plurals, because the "s" comes
                    // before " ago", so the order of checks never picks the wrong unit.
                    if (LastSeenTimeText.Contains("hours ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("hours ago", Language.Lbl_hours);
                    else if (LastSeenTimeText.Contains("days ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("days ago", Language.Lbl_days);
                    else if (LastSeenTimeText.Contains("month ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("month ago", Language.Lbl_month);
                    else if (LastSeenTimeText.Contains("months ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("months ago", Language.Lbl_month);
                    else if (LastSeenTimeText.Contains("day ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("day ago", Language.Lbl_days);
                    else if (LastSeenTimeText.Contains("minutes ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("minutes ago", Language.Lbl_minutes);
                    else if (LastSeenTimeText.Contains("minute ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("minute ago", Language.Lbl_minutes);
                    else if (LastSeenTimeText.Contains("seconds ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("seconds ago", Language.Lbl_seconds);
                    else if (LastSeenTimeText.Contains("hour ago"))
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText.Replace("hour ago", Language.Lbl_hours);
                    else
                        holder.Txt_Lastseen.Text = Language.Lbl_Last_seen + " " + LastSeenTimeText;

                    // The avatar is loaded last, so if an earlier step throws, this row keeps the
                    // image left over from its previous use.
                    IMethods.Load_Image_From_Url(holder.ImageAvatar, mSearchUser[position].profile_picture);
                }
            }
            catch (Exception e)
            {
                // A null last seen text makes Contains throw; the exception is logged here and the
                // row stays partly bound instead of crashing the list.
                Console.WriteLine(e);
            }
        }

        public override int ItemCount => mSearchUser.Count;

        public SearchUser GetItem(int position)
        {
            return mSearchUser[position];
        }

        /// <summary>
        /// These forwarders are what the holders call; they raise the public events with this
        /// adapter as sender, and do nothing when no one has subscribed.
        /// </summary>
        private void OnClick(OnlineSearch_AdapterClickEventArgs args) => ItemClick?.Invoke(this, args);
        private void OnLongClick(OnlineSearch_AdapterClickEventArgs args) => ItemLongClick?.Invoke(this, args);
        private void ImageOnClick(OnlineSearch_AdapterClickEventArgs args) => ImageClick?.Invoke(this, args);
    }

    public class OnlineSearch_AdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
