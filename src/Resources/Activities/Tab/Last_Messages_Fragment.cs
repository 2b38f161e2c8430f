/*
 * The Chats page of the main screen: the user's conversations, newest first, each with the other
 * user and the last message. It loads them from the server into the collection the static mAdapter
 * shows, so other classes can update the list; with none it shows the empty view. Tapping a row
 * opens the chat with that user.
 */
using System;
using System.Collections.ObjectModel;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.ChatWindow;
using BriteRio.Resources.Functions;
using Newtonsoft.Json.Linq;
using static BriteRio.Resources.Functions.Classes;

namespace BriteRio.Resources.Activities.Tab
{
    public class Last_Messages_Fragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Static and replaced each time a view is created, so it points at the adapter of the
        /// latest view. Other classes reach the chat list through it.
        /// </summary>
        public static Last_Messages_Adapter.RecylerMessageAdapter mAdapter;
        /// <summary>
        /// The rows' collection is handed to the adapter; the visibility lines at the end of the
        /// load read its Count.
        /// </summary>
        public ObservableCollection<Users> mUsers = new ObservableCollection<Users>();

        private RecyclerView LastMessagesRecyler;
        private LinearLayout LastMessages_Empty;
        private SwipeRefreshLayout swipeRefreshLayout;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.Last_Messages_Fragment, container, false);
            try
            {
                LastMessagesRecyler = view.FindViewById<RecyclerView>(Resource.Id.lastmessagesrecyler);
                LastMessages_Empty = view.FindViewById<LinearLayout>(Resource.Id.lastmessages_LinerEmpty);
                swipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.lastmessages_swipeRefreshLayout);
                // Texts for the empty view are set here from the language strings rather than kept
                // in the layout.
                view.FindViewById<TextView>(Resource.Id.Txt_LabelEmpty).Text = Language.Lbl_Empty_Lastmessages;
                view.FindViewById<TextView>(Resource.Id.Txt_LabelStart).Text = Language.Lbl_Start_Lastmessages;

                mAdapter = new Last_Messages_Adapter.RecylerMessageAdapter(this, mUsers);
                mAdapter.ItemClick += MAdapter_OnItemClick;
                LastMessagesRecyler.SetLayoutManager(new LinearLayoutManager(Activity));
                LastMessagesRecyler.SetAdapter(mAdapter);

                // Runs each time the view is created, and is started after mAdapter is assigned,
                // because the load adds rows through it.
                Get_LastMessages();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
            return view;
        }

        private async void Get_LastMessages()
        {
            try
            {
                // When offline it shows a toast and returns before the refresh spinner starts and
                // before either view changes.
                if (!IMethods.CheckConnectivity(Activity))
                {
                    Toast.MakeText(Activity, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    return;
                }

                // The spinner is shown only for the length of the request; it is not bound to a
                // swipe handler here.
                swipeRefreshLayout.Refreshing = true;
                var result = await API_Request.Get_users_list_Async();
                swipeRefreshLayout.Refreshing = false;
                if (result != null)
                {
                    // The reply is a JSON string. It is parsed here, and its "users" array is
                    // walked in the order the server sends.
                    foreach (var user in JObject.Parse(result)["users"])
                    {
                        // Each user carries its last message as a nested object; the M_ fields
                        // below are copied from it.
                        var message = user["last_message"];
                        // Plain ToString() is used with no ?., so a missing key or a missing
                        // last_message throws. The catch below only logs it: users added before
                        // the throw stay, and the visibility lines are skipped.
                        mAdapter.Add(new Users
                        {
                            user_id = user["user_id"].ToString(),
                            username = user["username"].ToString(),
                            name = user["name"].ToString(),
                            profile_picture = user["profile_picture"].ToString(),
                            cover_picture = user["cover_picture"].ToString(),
                            verified = user["verified"].ToString(),
                            lastseen = user["lastseen"].ToString(),
                            lastseen_unix_time = user["lastseen_unix_time"].ToString(),
                            lastseen_time_text = user["lastseen_time_text"].ToString(),
                            url = user["url"].ToString(),
                            M_id = message["id"].ToString(),
                            M_from_id = message["from_id"].ToString(),
                            M_group_id = message["group_id"].ToString(),
                            M_to_id = message["to_id"].ToString(),
                            M_text = message["text"].ToString(),
                            M_media = message["media"].ToString(),
                            M_mediaFileName = message["mediaFileName"].ToString(),
                            M_mediaFileNames = message["mediaFileNames"].ToString(),
                            M_time = message["time"].ToString(),
                            M_seen = message["seen"].ToString(),
                            M_deleted_one = message["deleted_one"].ToString(),
                            M_deleted_two = message["deleted_two"].ToString(),
                            M_sent_push = message["sent_push"].ToString(),
                            M_notification_id = message["notification_id"].ToString(),
                            M_type_two = message["type_two"].ToString(),
                            M_stickers = message["stickers"].ToString(),
                            M_date_time = message["date_time"].ToString(),
                        });
                    }
                }

                // Exactly one of the list and the empty view is visible, based on how many
                // conversations mUsers holds.
                LastMessagesRecyler.Visibility = mUsers.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
                LastMessages_Empty.Visibility = mUsers.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// This adapter's event hands over the position as a plain int.
        /// </summary>
        private void MAdapter_OnItemClick(object sender, int position)
        {
            try
            {
                var item = mAdapter.GetItem(position);
                // A null item opens nothing.
                if (item != null)
                {
                    Intent intent = new Intent(Activity, typeof(ChatWindow_Activity));
                    // "UserID" is the same extra key the search screen uses to open a chat.
                    intent.PutExtra("UserID", item.user_id);
                    Activity.StartActivity(intent);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
