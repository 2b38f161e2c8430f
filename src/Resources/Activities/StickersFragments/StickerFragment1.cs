/*
 * Shows one tab of stickers as a grid and turns a tap into an outgoing sticker message.
 * OnCreateView builds the grid from Stickers.StickerList1 and subscribes to the adapter's click
 * event. The handler reads the tapped sticker, appends it to the chat list held statically on
 * ChatWindow_Activity, starts the send when online, and then collapses the sticker panel on the
 * host activity. The recipient and the chat adapter are read from static members of
 * ChatWindow_Activity, so a chat window must have set them before any sticker is tapped.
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
    public class StickerFragment1 : Android.Support.V4.App.Fragment
    {
        //==============  View ==========
        private Android.Views.View FirstTabPage;
        //==============  View ==========

        public RecyclerView StickerRecylerview;

        public BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter StickerAdapter;
        private RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// The 12-hour "hh:mm" time of the latest tap; the click handler sets it and copies it into
        /// time_text.
        /// </summary>
        public string TimeNow = DateTime.Now.ToString("hh:mm");

        //==============================================

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) //Fired when the fragment is ready to show your UI.
        {
            try
            {
                //Here we set the Layout design for this fragment 
                FirstTabPage = inflater.Inflate(Resource.Layout.Chat_StuckerFragment1, container, false);

                StickerRecylerview = (RecyclerView)FirstTabPage.FindViewById(Resource.Id.stickerRecylerview);

                // The span count is Settings.StickersOnEachRow, so with a value of 4 the stickers
                // fill rows of four, left to right.
                mLayoutManager = new GridLayoutManager(Activity.ApplicationContext, Settings.StickersOnEachRow);
                StickerRecylerview.SetLayoutManager(mLayoutManager);

                // StickerList1 is the only thing that sets this tab apart from the other sticker
                // fragments, which inflate the same layout.
                StickerAdapter = new BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter(Stickers.StickerList1);
                StickerRecylerview.SetAdapter(StickerAdapter);

                //Event
                StickerAdapter.OnItemClick += StickerAdapterOnItemClick;

                return FirstTabPage;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // Any failure while building the view is logged and null is returned, so this tab
                // then shows no view of its own.
                return null;
            }
        }

        private void StickerAdapterOnItemClick(object sender, AdapterClickEvents adapterClickEvents)
        {
            try
            {
                string sticker = StickerAdapter.GetItem(adapterClickEvents.Position);
                TimeNow = DateTime.Now.ToString("hh:mm");

                // 1- Add Data to Chat List
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                // The id is the count of seconds since 1970 in UTC, cut down by the int cast (12.9
                // seconds becomes 12) and turned into text. Position "right" and type
                // "right_sticker" mark the message as the user's own sticker.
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

                // The message is added before the connectivity check, so it shows in the chat even
                // when offline. When online, the send task is started but not awaited, so the
                // panel closes at once. The extra argument is "sticker" plus the index, for
                // example "sticker3".
                BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.mAdapter.Add(itemMessage);

                // 2- Send Sticker Request
                if (IMethods.CheckConnectivity(Activity))
                    MessageController.SendMessageTask(BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.userid, "", "", sticker, "sticker" + adapterClickEvents.Position).ConfigureAwait(false);
                else
                    Toast.MakeText(Context, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();


                // 3- Close Tabs Holder
                try
                {
                    // Throws if the host is not a ChatWindow_Activity; the inner catch logs this
                    // and leaves the panel open, and the message stays added.
                    var chatWindow = (BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity)Activity;
                    var interpolator = new FastOutSlowInInterpolator();

                    chatWindow.Chat_stickerButton.Tag = "Closed";
                    chatWindow.ResetButtonTags();
                    chatWindow.Chat_stickerButton.Drawable.SetTint(Color.ParseColor("#888888"));

                    // Slides the holder down 1200 pixels over 300 ms on a fast-out, slow-in curve;
                    // the animation starts by itself and runs alongside the removal below.
                    chatWindow.TopFragmentHolder.Animate().SetInterpolator(interpolator).TranslationY(1200).SetDuration(300);
                    // Commit schedules the removal of the sticker box fragment; it does not run
                    // immediately.
                    chatWindow.SupportFragmentManager.BeginTransaction().Remove(chatWindow.Chat_StickersTab_BoxFragment).Commit();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            catch (Exception e)
            {
                // Any other failure during the tap is only logged, and the user is shown nothing.
                Console.WriteLine(e);
            }
        }
    }
}
