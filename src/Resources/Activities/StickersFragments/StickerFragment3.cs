/*
 * Builds the third sticker tab, a RecyclerView grid bound to Stickers.StickerList3, and reacts to
 * taps on it. Each tap turns the chosen sticker into a right-aligned Message and appends it to
 * ChatWindow_Activity's static adapter. It then calls MessageController to send it, or warns the
 * user when there is no connection. Finally it collapses the sticker panel of the host activity.
 * Everything past the grid depends on ChatWindow_Activity: its static userid and mAdapter, and the
 * host cast to that type.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V4.View.Animation;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;
using Message = BriteRio.Resources.Functions.Classes.Message;

namespace BriteRio.Resources.Activities.StickersFragments
{
    public class StickerFragment3 : Android.Support.V4.App.Fragment
    {
        //==============  View ==========
        private Android.Views.View TabPage;
        //==============  View ==========

        public RecyclerView StickerRecylerview;

        /// <summary>
        /// Created in OnCreateView and read again in the click handler to turn a position back into
        /// a sticker string.
        /// </summary>
        public BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter StickerAdapter;
        private RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// Taken again in "hh:mm" form at each tap, so taps made minutes apart get their own time.
        /// </summary>
        public string TimeNow = DateTime.Now.ToString("hh:mm");

        //==============================================

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) //Fired when the fragment is ready to show your UI.
        {
            try
            {
                //Here we set the Layout design for this fragment 
                TabPage = inflater.Inflate(Resource.Layout.Chat_StuckerFragment1, container, false);

                StickerRecylerview = (RecyclerView)TabPage.FindViewById(Resource.Id.stickerRecylerview);

                // Settings.StickersOnEachRow sets the span count. With 4 columns, 10 stickers take
                // three rows, the last holding two.
                mLayoutManager = new GridLayoutManager(Activity.ApplicationContext, Settings.StickersOnEachRow);
                StickerRecylerview.SetLayoutManager(mLayoutManager);

                // StickerList3 is the data for this tab; the layout resource is shared with the
                // other sticker tabs.
                StickerAdapter = new BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter(Stickers.StickerList3);
                StickerRecylerview.SetAdapter(StickerAdapter);

                //Event
                StickerAdapter.OnItemClick += StickerAdapterOnItemClick;

                return TabPage;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // A failure here is logged and null is returned, leaving the tab without content.
                return null;
            }
        }

        /// <summary>
        /// Order matters here: the message is shown locally first, then the send is started, and
        /// the panel is closed last, so a failure in closing cannot undo the message.
        /// </summary>
        private void StickerAdapterOnItemClick(object sender, AdapterClickEvents adapterClickEvents)
        {
            try
            {
                string sticker = StickerAdapter.GetItem(adapterClickEvents.Position);
                TimeNow = DateTime.Now.ToString("hh:mm");

                // 1- Add Data to Chat List
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                // M_id holds whole seconds since 1970 in UTC, with the fraction dropped by the int
                // cast. The "right" and "right_sticker" values mark the bubble as the user's own.
                Message itemMessage = new Message
                {
                    M_id = unixTimestamp.ToString(),
                    from_id = API_Request.User_id,
                    to_id = BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.userid,
                    media = sticker,
                    time_text = TimeNow,
                    position = "right",
                    type = "right_sticker"
                };

                // The message is added even when offline. When online, the send task is not
                // awaited, and its last argument joins "sticker" with the index, so position 5
                // gives "sticker5".
                BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.mAdapter.Add(itemMessage);

                // 2- Send Sticker Request
                if (IMethods.CheckConnectivity(Activity))
                    MessageController.SendMessageTask(BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.userid, "", "", sticker, "sticker" + adapterClickEvents.Position).ConfigureAwait(false);
                else
                    Toast.MakeText(Context, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();


                // 3- Close Tabs Holder
                try
                {
                    // If the host activity is another type, this cast throws and the inner catch
                    // only logs it.
                    var chatWindow = (BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity)Activity;
                    var interpolator = new FastOutSlowInInterpolator();

                    chatWindow.Chat_stickerButton.Tag = "Closed";
                    chatWindow.ResetButtonTags();
                    chatWindow.Chat_stickerButton.Drawable.SetTint(Color.ParseColor("#888888"));

                    // A 300 ms slide of 1200 pixels downward with FastOutSlowIn easing, running
                    // while the removal is committed.
                    chatWindow.TopFragmentHolder.Animate().SetInterpolator(interpolator).TranslationY(1200).SetDuration(300);
                    // Removes the sticker box fragment held by the chat window; the commit is
                    // scheduled, not run at once.
                    chatWindow.SupportFragmentManager.BeginTransaction().Remove(chatWindow.Chat_StickersTab_BoxFragment).Commit();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            catch (Exception e)
            {
                // Failures outside the close step are logged only, with no message to the user.
                Console.WriteLine(e);
            }
        }
    }
}
