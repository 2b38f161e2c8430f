/*
 * Presents the fourth sticker tab: a grid whose cells come from Stickers.StickerList4. A tap looks
 * up the sticker at that position and builds an outgoing Message addressed to
 * ChatWindow_Activity.userid. It adds the message to the chat window's static adapter, then sends
 * it when connectivity is available or shows a short toast otherwise. The tap ends by resetting
 * the sticker button and removing the sticker panel from the hosting ChatWindow_Activity.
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
    public class StickerFragment4 : Android.Support.V4.App.Fragment
    {
        //==============  View ==========
        private Android.Views.View TabPage;
        //==============  View ==========

        public RecyclerView StickerRecylerview;
        /// <summary>
        /// Kept as a field because the click handler needs GetItem to map the tapped position back
        /// to its sticker.
        /// </summary>
        public BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter StickerAdapter;
        private RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// Set in "hh:mm" form at each tap; each message from this instance takes the time it was sent.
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

                // The column count is Settings.StickersOnEachRow, so a value of 3 places index 4
                // in the second row, second column.
                mLayoutManager = new GridLayoutManager(Activity.ApplicationContext, Settings.StickersOnEachRow);
                StickerRecylerview.SetLayoutManager(mLayoutManager);

                // Only the list differs between sticker tabs; here it is StickerList4.
                StickerAdapter = new BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter(Stickers.StickerList4);
                StickerRecylerview.SetAdapter(StickerAdapter);

                //Event
                StickerAdapter.OnItemClick += StickerAdapterOnItemClick;

                return TabPage;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // On any setup exception the fragment logs it and hands back null as its view.
                return null;
            }
        }

        private void StickerAdapterOnItemClick(object sender, AdapterClickEvents adapterClickEvents)
        {
            try
            {
                // The tapped position indexes the same list the adapter was built with.
                string sticker = StickerAdapter.GetItem(adapterClickEvents.Position);
                TimeNow = DateTime.Now.ToString("hh:mm");

                // 1- Add Data to Chat List
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                // Seconds elapsed since 1970 in UTC, truncated to an int, give the id. The
                // right-side position and type show the sticker as the user's own message.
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

                // Adding first means the sticker is visible even when the device is offline. When
                // online, the send is started without awaiting it and tagged "sticker" plus the
                // index, such as "sticker2".
                BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.mAdapter.Add(itemMessage);

                // 2- Send Sticker Request
                if (IMethods.CheckConnectivity(Activity))
                    MessageController.SendMessageTask(BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.userid, "", "", sticker, "sticker" + adapterClickEvents.Position).ConfigureAwait(false);
                else
                    Toast.MakeText(Context, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();


                // 3- Close Tabs Holder
                try
                {
                    // Requires the host to be a ChatWindow_Activity; otherwise the inner catch
                    // logs the failure and the panel stays open.
                    var chatWindow = (BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity)Activity;
                    var interpolator = new FastOutSlowInInterpolator();

                    // The "Closed" tag and the reset tint mark the button as closed, matching the
                    // removal that follows.
                    chatWindow.Chat_stickerButton.Tag = "Closed";
                    chatWindow.ResetButtonTags();
                    chatWindow.Chat_stickerButton.Drawable.SetTint(Color.ParseColor("#888888"));

                    // Starts a 300 ms, 1200-pixel downward slide of the holder; the fragment
                    // removal below does not wait for it to finish.
                    chatWindow.TopFragmentHolder.Animate().SetInterpolator(interpolator).TranslationY(1200).SetDuration(300);
                    chatWindow.SupportFragmentManager.BeginTransaction().Remove(chatWindow.Chat_StickersTab_BoxFragment).Commit();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            catch (Exception e)
            {
                // Any other exception during the tap is written to the console and otherwise
                // ignored.
                Console.WriteLine(e);
            }
        }
    }
}
