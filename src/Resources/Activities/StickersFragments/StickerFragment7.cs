/*
 * Drives the seventh sticker tab, listing Stickers.StickerList7 in a grid and sending whichever
 * sticker is tapped. The click handler shows the sticker right away as the user's own message in
 * ChatWindow_Activity's static adapter. It then starts the send when the device is online, or
 * shows a toast when it is not. Afterwards it closes the sticker panel on the host. The recipient
 * id and the chat adapter are static members of ChatWindow_Activity, which must already hold the
 * open chat's values.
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
    public class StickerFragment7 : Android.Support.V4.App.Fragment
    {
        //==============  View ==========
        private Android.Views.View TabPage;
        //==============  View ==========

        public RecyclerView StickerRecylerview;
        /// <summary>
        /// Holds the adapter built over StickerList7; the click handler reads stickers back from it
        /// by position.
        /// </summary>
        public BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter StickerAdapter;
        private RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// Assigned at each tap in 12-hour "hh:mm" form and copied into the message this tab
        /// creates.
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

                // Settings.StickersOnEachRow columns per row; with 4 columns, 9 stickers need
                // three rows.
                mLayoutManager = new GridLayoutManager(Activity.ApplicationContext, Settings.StickersOnEachRow);
                StickerRecylerview.SetLayoutManager(mLayoutManager);

                // StickerList7 supplies this tab's stickers; the layout is the one all sticker
                // tabs share.
                StickerAdapter = new BriteRio.Adapters.StickerRecylerAdapter.Sticker_Adapter(Stickers.StickerList7);
                StickerRecylerview.SetAdapter(StickerAdapter);

                //Event
                StickerAdapter.OnItemClick += StickerAdapterOnItemClick;

                return TabPage;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // Setup errors are logged and the method returns null, so no grid is shown.
                return null;
            }
        }

        private void StickerAdapterOnItemClick(object sender, AdapterClickEvents adapterClickEvents)
        {
            try
            {
                // The adapter position of the tapped cell picks the matching sticker string.
                string sticker = StickerAdapter.GetItem(adapterClickEvents.Position);
                TimeNow = DateTime.Now.ToString("hh:mm");

                // 1- Add Data to Chat List
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                // The id is the whole number of UTC seconds since 1970, with the fraction dropped
                // by the cast. "right" and "right_sticker" make it render as the user's own
                // sticker.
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

                // Shown before the connectivity check, so an offline tap still adds the sticker.
                // The online send is not awaited and carries "sticker" plus the index, for example
                // "sticker6".
                BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.mAdapter.Add(itemMessage);

                // 2- Send Sticker Request
                if (IMethods.CheckConnectivity(Activity))
                    MessageController.SendMessageTask(BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity.userid, "", "", sticker, "sticker" + adapterClickEvents.Position).ConfigureAwait(false);
                else
                    Toast.MakeText(Context, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();


                // 3- Close Tabs Holder
                try
                {
                    // Casting fails for any other host type, and the inner catch then leaves the
                    // panel open.
                    var chatWindow = (BriteRio.Resources.Activities.ChatWindow.ChatWindow_Activity)Activity;
                    var interpolator = new FastOutSlowInInterpolator();

                    chatWindow.Chat_stickerButton.Tag = "Closed";
                    chatWindow.ResetButtonTags();
                    chatWindow.Chat_stickerButton.Drawable.SetTint(Color.ParseColor("#888888"));

                    // Slides the holder 1200 pixels down in 300 ms; the fragment removal is
                    // committed in parallel.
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
                // Errors from earlier steps are logged only.
                Console.WriteLine(e);
            }
        }
    }
}
