/*
 * Fills the second sticker tab with a grid of the entries in Stickers.StickerList2. When a cell is
 * tapped, the fragment builds a Message for the current chat partner and adds it to the chat
 * window's shared adapter. It then sends the sticker if the device is online, or shows a warning
 * if not. Last, it closes the sticker panel through fields and methods of the hosting
 * ChatWindow_Activity. The chat partner id and the message adapter are static on that activity and
 * must be set before a tap.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.View.Animation;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;
using Message = BriteRio.Resources.Functions.Classes.Message;

namespace BriteRio.Resources.Activities.StickersFragments
{
    public class StickerFragment2 : Android.Support.V4.App.Fragment
    {
        private Android.Views.View SecoundTabPage;

        public RecyclerView StickerRecylerview;

        public BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter StickerAdapter;
        private RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// Taken again at each tap, so every sticker sent from it carries its own time_text.
        /// </summary>
        public string TimeNow = DateTime.Now.ToString("hh:mm");

        //==============================================
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) //Fired when the fragment is ready to show your UI.
        {
            try
            {
                //Here we set the Layout design for this fragment 
                SecoundTabPage = inflater.Inflate(Resource.Layout.Chat_StuckerFragment1, container, false);

                StickerRecylerview = (RecyclerView)SecoundTabPage.FindViewById(Resource.Id.stickerRecylerview);

                // The grid's column count comes from Settings.StickersOnEachRow. With 5 columns,
                // index 7 sits in the second row, third column.
                mLayoutManager = new GridLayoutManager(Activity.ApplicationContext, Settings.StickersOnEachRow);
                StickerRecylerview.SetLayoutManager(mLayoutManager);

                // This tab differs from its siblings only in the list passed here; the layout is
                // the same one the first tab inflates.
                StickerAdapter = new BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter(Stickers.StickerList2);
                StickerRecylerview.SetAdapter(StickerAdapter);

                //Event
                StickerAdapter.OnItemClick += StickerAdapterOnItemClick;

                return SecoundTabPage;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // If inflation or setup throws, the error is logged and the fragment returns null
                // instead of a view.
                return null;
            }
        }

        private void StickerAdapterOnItemClick(object sender, AdapterClickEvents adapterClickEvents)
        {
            try
            {
                // The click position is the adapter index, so this string is the list entry drawn
                // in the tapped cell.
                string sticker = StickerAdapter.GetItem(adapterClickEvents.Position);
                TimeNow = DateTime.Now.ToString("hh:mm");

                // 1- Add Data to Chat List
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                // The truncated seconds since 1970 (UTC) become the message id. The "right"
                // position and "right_sticker" type render it as sent by the user.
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

                // Adding before the send makes the sticker appear immediately. The send call is
                // fire-and-forget, tagged "sticker" plus the index, so index 0 gives "sticker0".
                // Offline taps still leave the message in the list.
                BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.mAdapter.Add(itemMessage);

                // 2- Send Sticker Request
                if (IMethods.CheckConnectivity(Activity))
                    MessageController.SendMessageTask(BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.userid, "", "", sticker, "sticker" + adapterClickEvents.Position).ConfigureAwait(false);
                else
                    Toast.MakeText(Context, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();


                // 3- Close Tabs Holder
                try
                {
                    // A host that is not a ChatWindow_Activity makes this cast fail, and the inner
                    // catch keeps the panel open.
                    var chatWindow = (BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity)Activity;
                    var interpolator = new FastOutSlowInInterpolator();

                    // Tagging the button "Closed" and resetting its tint keeps the button state in
                    // line with the panel being removed below.
                    chatWindow.Chat_stickerButton.Tag = "Closed";
                    chatWindow.ResetButtonTags();
                    chatWindow.Chat_stickerButton.Drawable.SetTint(Color.ParseColor("#888888"));

                    // Moves the holder 1200 pixels down over 300 ms; the fragment removal is
                    // committed without waiting for this animation.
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
                // Outer failures, such as a bad index, are logged and nothing else happens.
                Console.WriteLine(e);
            }
        }
    }
}
